using System.Data;

/// <summary>Code-behind of ~/usersettings.aspx: the settings table of an agent's group.</summary>
public partial class usersettings
{
    /// <summary>The settings of the user's group (his web role, LS.User.GroupID).</summary>
    public DataTable GetUserGroupTable(object groupId)
    {
        return LS.DB.ExecuteDataset("SELECT * FROM tsysroles WHERE roleid = @p1", LS.DB.NewDBParameter("@p1", groupId));
    }
}
