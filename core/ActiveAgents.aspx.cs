/*
 * Builds a name-sorted table of active agents who share a team with the current user and have a
 * running session. Teammates are loaded from the database with accent-free usernames, and the
 * application-wide session map is read under its lock, keeping one session per domain and
 * accent-free username. Each kept session adds at most one matching teammate row to ActiveAgents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.SessionState;
using LS;

public partial class Widgets_ActiveAgents : LS.BaseControl, IReadOnlySessionState
{
    /// <summary>
    /// Filled by Page_Load with matching teammate rows, sorted by name.
    /// </summary>
    public DataTable ActiveAgents;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckAgentRedirect();
        Dictionary<string, WebUser> activeSessions = new Dictionary<string, WebUser>();
        // The subquery finds every team of the current user, so the outer query returns active
        // agents in any of those teams; DISTINCT collapses agents shared through several teams.
        DataTable agents = LS.DB.ExecuteDataset("SELECT DISTINCT u.name, u.username, u.userdomain, u.userid, u.img\n" +
            "FROM            htblagents AS a INNER JOIN\n" +
            "                         htblusers AS u ON a.userid = u.userid INNER JOIN\n" +
            "                         htblagentteam AS at ON at.agentid = a.agentid INNER JOIN\n" +
            "                         htblteams AS t ON t.teamid = at.teamid\n" +
            "WHERE        (a.active = 1) AND (t.teamid IN\n" +
            "                             (SELECT        t.teamid\n" +
            "                               FROM            htblteams AS t INNER JOIN\n" +
            "                                                         htblagentteam AS at ON at.teamid = t.teamid INNER JOIN\n" +
            "                                                         htblagents AS a ON a.agentid = at.agentid INNER JOIN\n" +
            "                                                         htblusers AS u ON u.userid = a.userid\n" +
            "                               WHERE        (u.username = @p1) AND (u.userdomain = @p2))) ",
            new IDbDataParameter[] { LS.DB.NewDBParameter("@p1", LS.User.Current().UserName), LS.DB.NewDBParameter("@p2", LS.User.Current().UserDomain) });

        foreach (DataRow row in agents.Rows)
        {
            // Usernames are made accent-free so they match the accent-free session names used in
            // the filter below.
            row["username"] = RemoveDiacritics(row["username"].ToString());
        }

        // The session map is shared by all requests, so it is read only while holding its shared
        // lock.
        lock (Application["lock_runningSessions"])
        {
            Dictionary<string, WebUser> runningSessions = (Dictionary<string, WebUser>)Application["runningSessions"];
            foreach (KeyValuePair<string, WebUser> session in runningSessions)
            {
                bool isNew = true;
                foreach (KeyValuePair<string, WebUser> known in activeSessions)
                {
                    // The first session seen for a user wins; later ones with the same domain and
                    // accent-free name are dropped.
                    if (known.Value.UserDomain == session.Value.UserDomain && RemoveDiacritics(known.Value.UserName) == RemoveDiacritics(session.Value.UserName))
                    {
                        isNew = false;
                        break;
                    }
                }
                if (isNew)
                {
                    activeSessions.Add(session.Key, session.Value);
                }
            }
        }

        // Clone copies only the columns, giving an empty table with the query's schema.
        ActiveAgents = agents.Clone();
        foreach (KeyValuePair<string, WebUser> session in activeSessions)
        {
            // Quotes are doubled so a name like O'Neil becomes 'O''Neil' in the filter syntax.
            string filter = "username = '" + EscapeFilterValue(RemoveDiacritics(session.Value.UserName)) + "' AND userdomain = '" + EscapeFilterValue(session.Value.UserDomain) + "'";
            DataRow[] matches = agents.Select(filter);
            if (matches.Count() != 0)
            {
                // Skips a user already added, so each agent appears once.
                if (ActiveAgents.Select(filter).Count() == 0)
                {
                    ActiveAgents.Rows.Add(matches[0].ItemArray);
                }
            }
        }

        DataView view = ActiveAgents.DefaultView;
        view.Sort = "name ASC";
        ActiveAgents = view.ToTable();
    }

    private static string EscapeFilterValue(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    public static string RemoveDiacritics(string text)
    {
        // FormD splits é into e plus a combining accent; dropping NonSpacingMark characters and
        // recomposing turns José into Jose.
        string normalized = text.Normalize(NormalizationForm.FormD);
        StringBuilder builder = new StringBuilder();
        foreach (char c in normalized)
        {
            if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
            {
                builder.Append(c);
            }
        }
        return builder.ToString().Normalize(NormalizationForm.FormC);
    }
}
