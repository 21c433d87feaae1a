using System.Data;

namespace LS.WS
{
    /// <summary>A helpdesk user's stored settings (usersettings.aspx).</summary>
    public static class UserSettingsActions
    {
        /// <summary>The user's export options (htblusers.exportoptions): one row for a known user.</summary>
        public static DataTable GetUserExportOptions(int userid)
        {
            return DB.ExecuteDataset("SELECT exportoptions FROM htblusers WHERE userid = @p1", DB.NewDBParameter("@p1", userid));
        }
    }
}
