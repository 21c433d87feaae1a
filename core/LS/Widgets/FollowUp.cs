using System;
using System.Data;
using System.Web;
using System.Web.UI.HtmlControls;

namespace LS
{
    /// <summary>The widgets' loaders (Widgets.X.Load), one nested class per widget, one file each.</summary>
    public static partial class Widgets
    {
        /// <summary>
        /// The follow-up widget: the flagged tickets of the agent (report 2) or of the agent's teams
        /// (report 1), each with its flag colour and the days left to its follow-up date (fld).
        /// Settings: report, options (three '0'/'1': dateless, overtime and today, in one day or more)
        /// and height, saved by the widget's form.
        /// </summary>
        public static class FollowUp
        {
            public static void Load(object sender, EventArgs e, ref HtmlForm WidgetForm, ref string title, ref string options, ref DataTable tickets, ref int height, ref int report)
            {
                BaseControl widget = (BaseControl)sender;
                HttpRequest request = widget.Request;
                WidgetForm.Action = widget.FormAction;
                if (widget.IsPostBack)
                {
                    widget.SaveParameters("followup", "report", request.Form["whichfollowups"] == "2" ? "2" : "1",
                        "options", (request.Form["show1"] != null ? "1" : "0") + (request.Form["show2"] != null ? "1" : "0") + (request.Form["show3"] != null ? "1" : "0"),
                        "height", request.Form["followupheight"]);
                }
                DataTable parameters = widget.LoadParameters("followup");
                report = widget.sv(parameters, "report", "1") == "2" ? 2 : 1;
                options = widget.sv(parameters, "options", "111");
                if (options.Length != 3) options = "111";
                if (!int.TryParse(widget.sv(parameters, "height", "250"), out height) || height <= 0) height = 250;
                title = Tr.Do(report == 2 ? "My follow ups" : "Team follow ups");

                DataTable dt = DB.ExecuteDataset("SELECT htblticket.ticketid, htblticket.subject, htblticket.flaggeddate, DATEDIFF(day, GETDATE(), htblticket.flaggeddate) AS fld FROM htblticket " +
                    "WHERE htblticket.flagged = 1 AND (htblticket.agentid = @p1 OR (@p2 = 1 AND htblticket.ticketid IN (SELECT htblticketteam.ticketid FROM htblticketteam INNER JOIN htblagentteam ON htblticketteam.teamid = htblagentteam.teamid WHERE htblagentteam.agentid = @p1))) " +
                    "ORDER BY htblticket.flaggeddate, htblticket.ticketid",
                    DB.NewDBParameter("@p1", User.Current().AgentID), DB.NewDBParameter("@p2", report));
                tickets = new DataTable();
                tickets.Columns.Add("ticketid");
                tickets.Columns.Add("flagcolor");
                tickets.Columns.Add("subject");
                tickets.Columns.Add("fld");
                foreach (DataRow row in dt.Rows)
                {
                    // A follow-up without a date keeps the 1900-01-01 default.
                    bool dateless = row["flaggeddate"] == DBNull.Value || ((DateTime)row["flaggeddate"]).Year <= 1900;
                    int fld = dateless ? 0 : Convert.ToInt32(row["fld"]);
                    int show = dateless ? 0 : fld <= 0 ? 1 : 2;
                    if (options[show] != '1') continue;
                    tickets.Rows.Add(row["ticketid"], dateless ? "blue" : fld <= 0 ? "red" : "green", HttpUtility.HtmlEncode(Convert.ToString(row["subject"])), fld.ToString());
                }
            }
        }
    }
}
