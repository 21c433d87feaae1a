using System;
using System.Collections.Generic;
using System.Data;
using LS;

/// <summary>
/// The active users widget: one row (username, userdomain, img, name, userid) per signed-in
/// account with a running session (Application["runningSessions"]), sorted by name.
/// </summary>
public class Widgets_ActiveClients : LS.BaseControl
{
    public DataTable ActiveClients;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        List<string> accounts = new List<string>();
        lock (Application["lock_runningSessions"])
            foreach (WebUser user in ((Dictionary<string, WebUser>)Application["runningSessions"]).Values)
                if (!accounts.Contains(user.UserDomain + "\\" + user.UserName)) accounts.Add(user.UserDomain + "\\" + user.UserName);
        // WHERE 1 = 0 returns no rows but the same columns, so each looked-up ItemArray fits this
        // table.
        ActiveClients = DB.ExecuteDataset("SELECT username, userdomain, img, name, userid FROM htblusers WHERE 1 = 0");
        foreach (string account in accounts)
        {
            string[] parts = account.Split('\\');
            DataTable dt = DB.ExecuteDataset("SELECT username, userdomain, img, name, userid FROM htblusers WHERE username = @p1 AND userdomain = @p2",
                DB.NewDBParameter("@p1", parts[1]), DB.NewDBParameter("@p2", parts[0]));
            if (dt.Rows.Count > 0) ActiveClients.Rows.Add(dt.Rows[0].ItemArray);
        }
        ActiveClients.DefaultView.Sort = "name ASC";
        // Sort only orders the view; ToTable copies that order into the table.
        ActiveClients = ActiveClients.DefaultView.ToTable();
    }
}
