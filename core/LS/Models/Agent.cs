namespace LS.Models
{
    /// <summary>A helpdesk agent (htblagents) and the user it is.</summary>
    public class Agent : Client
    {
        public int AgentID;
        public bool Active;

        public new Agent Clone()
        {
            return (Agent)MemberwiseClone();
        }
    }
}
