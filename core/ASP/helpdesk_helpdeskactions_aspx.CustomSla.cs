/*
 * Renders the custom SLA form fragment of the helpdesk actions page as raw HTML. When the
 * request's "one" value is "1", it loads the ticket named by "id" and shows that ticket's current
 * SLA countdown. It then always writes a name box, two day/hour/minute selector groups for the
 * initial response and resolve times, and a "use now as start date" option. The main renderer
 * calls WriteSlaDuration once per group, and that method calls WriteSlaSelect three times. Each
 * helper starts and ends partway through an element, so the call order decides whether the markup
 * is well formed.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;

namespace ASP
{
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, IHttpHandler
    {
        private void __Rendercustomslafrm(HtmlTextWriter writer, Control parameterContainer)
        {
            writer.Write("\n");
            // dtt stays empty unless "one" equals "1", and it is only read under that same
            // condition.
            DataTable dtt = new DataTable();
            // The CASE uses the initial-response deadline while resolvecalc is 0 and the resolve
            // deadline otherwise, minus the server's current time; the ticket id is sent as a
            // parameter, not spliced into the SQL.
            if (Request["one"] != null && ((string)Request["one"]) == "1")
                dtt = LS.DB.ExecuteDataset(@"SELECT  htblticket.ticketid, htblticket.ticketstateid, htblticket.sourceid, htblticket.priority, htblticket.fromuserid, htblticket.tickettypeid, htblticket.date, 
                                                        htblticket.agentid, htblusers.department, htblusers.company, GETDATE() AS datenow, CASE WHEN htblticket.resolvecalc = 0 THEN htblticket.slainitial - GETDATE() 
                                                        ELSE htblticket.slaresolved - GETDATE() END AS slatime, htblticket.resolvecalc AS slatype, htblticket.slaname
                                                        FROM htblticket LEFT OUTER JOIN htblusers ON htblusers.userid = htblticket.fromuserid
                                                        WHERE (htblticket.ticketid = @p1)", LS.DB.NewDBParameter("@p1", Request["id"]));

            writer.Write("\n<table cellpadding=\"2\" style=\"font-family: Arial, Helvetica, sans-serif; font-size: 12px\">\n    ");
            if (Request["one"] != null && ((string)Request["one"]) == "1")
            {
                writer.Write("\n    <tr>\n        <td valign=\"top\">\n            <label>\n                ");
                writer.Write(LS.Tr.Do("Current SLA"));
                writer.Write(":</label>\n        </td>\n        <td>\n            ");
                // A null slatime comes back as DBNull, whose string form is empty, so the cell
                // shows "None" instead of a countdown.
                if (dtt.Rows[0]["slatime"].ToString() != "")
                {
                    // SQL Server datetime subtraction yields a datetime counted from 1900-01-01,
                    // so subtracting that base gives the remaining span. For example, 1900-01-02
                    // 03:15 gives 1d 3h 15m, and any value before the base gives a negative span,
                    // meaning the deadline has passed.
                    TimeSpan stime = (DateTime)dtt.Rows[0]["slatime"] - DateTime.Parse("1900-01-01 00:00:00.000");
                    // TimeSpan components carry the span's sign, so multiplying by sign turns them
                    // into magnitudes for display; a span of -20 minutes prints as "- 0d 0h 20m".
                    int sign = stime.Ticks < 0 ? -1 : 1;
                    // Red marks an overdue ticket or one with under 31 minutes left: 0d 0h 30m is
                    // red, while 0d 1h 0m is black.
                    string colorr = ((stime.Days * sign) == 0 && (stime.Hours * sign) == 0 && ((stime.Minutes * sign) < 31)) || sign == -1 ? "#ff0000" : "#000000";
                    // slatype is resolvecalc, so false means the countdown targets the initial
                    // response, which matches the branch the query's CASE took.
                    bool initial = !bool.Parse(dtt.Rows[0]["slatype"].ToString());

                    writer.Write("\n            <span title=\" ");
                    writer.Write(initial ? LS.Tr.Do("Initial response time") : LS.Tr.Do("Resolve time"));
                    writer.Write("\"\n                style=\"color: ");
                    writer.Write(colorr);
                    writer.Write(";\">\n                ");
                    writer.Write(HttpUtility.HtmlEncode(dtt.Rows[0]["slaname"]));
                    writer.Write(":&nbsp;<img style=\"margin-right: 5px;\" align=\"absbottom\"\n                    alt=\"\" src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("images/");
                    writer.Write(initial ? "clock_green" : "alarm-clock-select-remain");
                    writer.Write(".png\" /><b\n                        style=\"margin-right: 2px;\">");
                    writer.Write(((sign < 0) ? "- " : "") + (stime.Days * sign) + "d " + (stime.Hours * sign) + "h " + (stime.Minutes * sign) + "m");
                    writer.Write("</b></span>\n            ");
                }
                else
                {
                    writer.Write(LS.Tr.Do("None"));
                    writer.Write("\n            ");
                }
                writer.Write("\n        </td>\n    </tr>\n    ");
            }

            writer.Write("\n    <tr>\n        <td valign=\"top\">\n            <label>\n                ");
            writer.Write(LS.Tr.Do("Custom SLA"));
            writer.Write(":</label>\n        </td>\n        <td>\n            <table>\n                <tr>\n                    <td>\n                        ");
            writer.Write(LS.Tr.Do("Name"));
            writer.Write(":\n                    </td>\n                    <td>\n                        <input type=\"text\" id=\"slaname\" name=\"slaname\" value=\"");
            writer.Write(LS.Tr.Do("Custom SLA"));
            writer.Write("\"\n                            class=\"stylish\" style=\"width: 198px;\" />\n                    </td>\n                </tr>\n                <tr>\n                    <td>\n                        ");
            writer.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Hours")));
            WriteUTF8ResourceString(writer, 31633, 418, true);
            writer.Write(LS.Tr.Do("Initial response time"));
            // Each call closes the current label cell with ":" and leaves the next row's label
            // cell open, so the following translated text becomes that row's label. The index
            // suffixes the field names, for example sladay1 or slaminute2.
            WriteSlaDuration(writer, "1");
            writer.Write(LS.Tr.Do("Resolve time"));
            WriteSlaDuration(writer, "2");
            writer.Write("<label style=\"font-weight: normal;\" for=\"nowdate\">\n                            ");
            writer.Write(LS.Tr.Do("Use now as start date"));
            WriteUTF8ResourceString(writer, 32051, 258, true);
        }

        private void WriteSlaDuration(HtmlTextWriter writer, string index)
        {
            writer.Write(":\n                    </td>\n                    <td>\n                        <div class=\"slashuve\">");
            WriteSlaSelect(writer, "sladay" + index, 31, true);
            writer.Write(LS.Tr.Do("days"));
            writer.Write("\n                            </span>");
            WriteSlaSelect(writer, "slahour" + index, 24, false);
            writer.Write(LS.Tr.Do("hours"));
            writer.Write("\n                            </span>");
            WriteSlaSelect(writer, "slaminute" + index, 60, false);
            writer.Write(LS.Tr.Do("minutes"));
            writer.Write("</span>\n                        </div>\n                    </td>\n                </tr>\n                <tr>\n                    <td>\n                        ");
        }

        private void WriteSlaSelect(HtmlTextWriter writer, string name, int count, bool preselectOne)
        {
            writer.Write("\n                            <select id=\"" + name + "\" name=\"" + name + "\" class=\"selectp\" data-width=\"65px\">\n                                ");
            // Options run from 0 to count-1, so days offer 0–30, hours 0–23 and minutes 0–59.
            for (int i = 0; i < count; i++)
            {
                writer.Write("\n                                <option value=\"");
                writer.Write(i);
                if (preselectOne)
                {
                    writer.Write("\" ");
                    // Only the days select passes preselectOne, so the form defaults to one day,
                    // zero hours and zero minutes.
                    if (i == 1)
                        writer.Write("selected=\"selected\" ");
                    writer.Write(">\n                                    ");
                }
                else
                {
                    writer.Write("\">\n                                    ");
                }
                writer.Write(i);
                writer.Write("</option>\n                                ");
            }
            // The unit span opened here is closed by WriteSlaDuration after it writes the unit
            // word.
            writer.Write("\n                            </select>\n                            <span style=\"padding-top: 4px; margin-left: 2px; margin-right: 5px;\">\n                                ");
        }
    }
}
