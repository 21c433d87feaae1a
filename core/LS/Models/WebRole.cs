namespace LS.Models
{
    /// <summary>A web role (tsysroles).</summary>
    public class WebRole
    {
        public int RoleID;
        public string Name = "";
    }
}
