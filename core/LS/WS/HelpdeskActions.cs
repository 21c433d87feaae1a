using System;
using System.Collections.Generic;
using System.Data;

namespace LS.WS
{
    public partial class HelpdeskActions
    {
        /// <summary>
        /// The condition that limits a ticket query to the tickets of the current agent's teams (and
        /// those of no team or held by him): { string to append to a WHERE that joins htblticket and
        /// htblticketteam, List&lt;IDbDataParameter&gt; it needs besides @agentid, which the caller adds }.
        /// </summary>
        public static object[] GetTeamLimitation(ref int searchlevel)
        {
            string sql = " AND (htblticketteam.teamid IS NULL OR htblticket.agentid = @agentid"
                + " OR htblticketteam.teamid IN (SELECT teamid FROM htblagentteam WHERE agentid = @agentid))";
            return new object[] { sql, new List<IDbDataParameter>() };
        }

        /// <summary>A reminder's due text in the user's language.</summary>
        public static string TranslateEventInfo(string info)
        {
            return Tr.Do(info);
        }

        /// <summary>The inline style of a ticket state's label: its colour as background.</summary>
        public static string GetTicketStateStyle(string ticketstateid)
        {
            return "background-color: " + LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.States, LS.Enums.TranslationAttribute.Color, ticketstateid) + "; color: #ffffff;";
        }

        /// <summary>Runs a stored procedure with the given parameters and returns all of its result sets.</summary>
        public static DataSet CallProcedure(string procedure, ProcedureParameter[] parameters)
        {
            return DB.ExecuteProcedure(procedure, ProcedureParameter.ToDb(parameters));
        }

        /// <summary>The icon of the ticket's type, as a path under the application root.</summary>
        public static string GetTicketTypeIcon(int ticketid)
        {
            object typeid = DB.ExecuteScalar("SELECT tickettypeid FROM htblticket WHERE ticketid = @p1", DB.NewDBParameter("@p1", ticketid));
            return "helpdesk/icons/" + Controllers.CacheController.GetItemFromCache(Enums.CacheItem.TicketTypes, Enums.TranslationAttribute.Icon, Convert.ToString(typeid));
        }

        /// <summary>
        /// The custom fields of a ticket's type with the ticket's values, as rows of the ticket info
        /// table (label, value), in the type's order. The print view passes false.
        /// </summary>
        public static string RenderTicketCustomFields(int ticketid, int tickettypeid, bool editable)
        {
            DataTable fields = DB.ExecuteDataset(@"SELECT htblcustomfields.name, htblticketcustomfield.data AS value FROM htbltickettypecustomfield
                INNER JOIN htblcustomfields ON htblcustomfields.fieldid = htbltickettypecustomfield.fieldid
                LEFT OUTER JOIN htblticketcustomfield ON htblticketcustomfield.fieldid = htbltickettypecustomfield.fieldid AND htblticketcustomfield.ticketid = @tid
                WHERE htbltickettypecustomfield.tickettypeid = @type ORDER BY htbltickettypecustomfield.orderindex", DB.NewDBParameter("@tid", ticketid), DB.NewDBParameter("@type", tickettypeid));
            System.Text.StringBuilder rows = new System.Text.StringBuilder();
            foreach (DataRow field in fields.Rows)
                rows.Append("<tr><td valign=\"top\"><b>" + System.Web.HttpUtility.HtmlEncode(field["name"]) + ":</b></td><td>" + System.Web.HttpUtility.HtmlEncode(field["value"]) + "</td></tr>\n");
            return rows.ToString();
        }

        /// <summary>
        /// The version of a user's picture that goes after a thumbnail address ("&amp;imageversion=n",
        /// from Application["UserThumbnailVersions"] by domain\\name), or "" while it never changed.
        /// </summary>
        public static string GetUserImageVersion(string userid, string userdomain, string username)
        {
            Dictionary<string, int> versions = System.Web.HttpContext.Current.Application["UserThumbnailVersions"] as Dictionary<string, int>;
            int version;
            return versions != null && versions.TryGetValue(userdomain + "\\" + username, out version) ? "&imageversion=" + version : "";
        }

        /// <summary>
        /// The pictures of the people on a ticket for its tile, at most four: the user who sent it,
        /// the agent who holds it, then its subscribers. big: 32 pixels instead of 16.
        /// </summary>
        public static string[] CreateMetroIcons(int ticketid, bool big)
        {
            DataTable dt = DB.ExecuteDataset(@"SELECT fromuserid AS userid, 1 AS sort FROM htblticket WHERE ticketid = @tid
                UNION SELECT htblagents.userid, 2 AS sort FROM htblticket INNER JOIN htblagents ON htblagents.agentid = htblticket.agentid WHERE htblticket.ticketid = @tid
                UNION SELECT htblagents.userid, 3 AS sort FROM htblticketsubscribers INNER JOIN htblagents ON htblagents.agentid = htblticketsubscribers.agentid WHERE htblticketsubscribers.ticketid = @tid
                ORDER BY sort", true, DB.NewDBParameter("@tid", ticketid));
            List<string> icons = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                string icon = General.PathPrefix() + "thumbnail.aspx?uid=" + row["userid"] + "&size=" + (big ? "32" : "16");
                if (row["userid"] != DBNull.Value && !icons.Contains(icon) && icons.Count < 4) icons.Add(icon);
            }
            return icons.ToArray();
        }
    }
}
