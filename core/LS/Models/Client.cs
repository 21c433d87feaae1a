namespace LS.Models
{
    /// <summary>A helpdesk user (htblusers): anyone who can open or be named on a ticket.</summary>
    public class Client
    {
        public int ClientID = -1;
        public string Name = "";
        public string Username = "";
        public string Userdomain = "";
        public string Email = "";

        public Client Clone()
        {
            return (Client)MemberwiseClone();
        }
    }
}
