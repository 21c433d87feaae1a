/*
 * Counts tickets per state, grouped by agent, priority, ticket type or source, and leaves out the
 * states the user excluded. Load first stores any posted settings, then reads them back. It builds
 * the included state ids from all states minus the excluded ones, runs the grouped query chosen by
 * the report value, and drops result rows whose state is not included. The included list is shared
 * by the comma-joined statesstr and the row filter, so both always agree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LS
{
    public static partial class Widgets
    {
        /// <summary>
        /// The data of the ticket state summary widget: ticket counts per state and per agent, priority,
        /// ticket type or source (the report setting), leaving out the excluded states. The save
        /// postback stores the report and the excluded states as the widget's settings.
        /// </summary>
        public class StateSummary
        {
            public static void Load(object sender, EventArgs e, ref HtmlForm WidgetForm, ref DataTable result, ref string title, ref DropDownList report, ref DataTable states, ref HiddenField excludestates, ref DataTable allstates, ref string statesstr)
            {
                BaseControl page = (BaseControl)sender;
                WidgetForm.Action = page.FormAction;
                // Saving comes before loading, so the values just posted are the ones read back
                // and shown; a missing report field is stored as "1".
                if (page.IsSaveState())
                    page.SaveParameters("statesummary", "report", page.Request.Form[report.UniqueID] ?? "1", "excludestates", page.Request.Form[excludestates.UniqueID] ?? "");
                DataTable parameters = page.LoadParameters("statesummary");
                report.SelectedValue = page.sv(parameters, "report", "1");
                excludestates.Value = page.sv(parameters, "excludestates", "");
                // The title is the chosen entry's text, so it can only be read after SelectedValue
                // has been set from the loaded settings.
                title = report.SelectedItem.Text;

                // An empty setting splits into one empty entry, which matches no state id, so
                // nothing is excluded; "2,5" excludes states 2 and 5.
                List<string> excluded = new List<string>(excludestates.Value.Split(','));
                allstates = DB.ExecuteDataset("SELECT ticketstateid, statename, color FROM htblticketstates ORDER BY ticketstateid");
                // Clone copies only the columns, so states starts empty and ImportRow fills it
                // with the kept rows.
                states = allstates.Clone();
                List<string> included = new List<string>();
                foreach (DataRow row in allstates.Rows)
                {
                    if (excluded.Contains(row["ticketstateid"].ToString())) continue;
                    states.ImportRow(row);
                    included.Add(row["ticketstateid"].ToString());
                }
                // For example, states 1 to 4 with "2" excluded give "1,3,4".
                statesstr = string.Join(",", included.ToArray());

                string sql;
                // Any value other than "2", "3" or "4" falls to the per-agent default.
                switch (report.SelectedValue)
                {
                    case "2":
                        sql = "SELECT htblpriorities.name AS uname, htblpriorities.color, htblticket.priority, htblticket.ticketstateid, COUNT(htblticket.ticketid) AS Total FROM htblticket"
                            + " INNER JOIN htblpriorities ON htblpriorities.priority = htblticket.priority GROUP BY htblpriorities.name, htblpriorities.color, htblticket.priority, htblticket.ticketstateid";
                        break;
                    case "3":
                        sql = "SELECT htbltickettypes.typename AS uname, htbltickettypes.icon, htblticket.tickettypeid, htblticket.ticketstateid, COUNT(htblticket.ticketid) AS Total FROM htblticket"
                            + " INNER JOIN htbltickettypes ON htbltickettypes.tickettypeid = htblticket.tickettypeid GROUP BY htbltickettypes.typename, htbltickettypes.icon, htblticket.tickettypeid, htblticket.ticketstateid";
                        break;
                    case "4":
                        sql = "SELECT htblsource.name AS uname, htblsource.icon, htblticket.sourceid, htblticket.ticketstateid, COUNT(htblticket.ticketid) AS Total FROM htblticket"
                            + " INNER JOIN htblsource ON htblsource.sourceid = htblticket.sourceid GROUP BY htblsource.name, htblsource.icon, htblticket.sourceid, htblticket.ticketstateid";
                        break;
                    default:
                        // The LEFT joins keep tickets with no agent; COALESCE turns their user
                        // fields into '' and 0, so they group together as one unnamed row.
                        sql = "SELECT COALESCE(htblusers.name, '') AS uname, COALESCE(htblusers.username, '') AS username, COALESCE(htblusers.userdomain, '') AS userdomain, COALESCE(htblusers.userid, 0) AS userid,"
                            + " htblticket.ticketstateid, COUNT(htblticket.ticketid) AS Total FROM htblticket LEFT OUTER JOIN htblagents ON htblagents.agentid = htblticket.agentid"
                            + " LEFT OUTER JOIN htblusers ON htblusers.userid = htblagents.userid GROUP BY htblusers.name, htblusers.username, htblusers.userdomain, htblusers.userid, htblticket.ticketstateid";
                        break;
                }
                // The outer query drops rows without a state and sorts every report kind by name,
                // then by state id.
                result = DB.ExecuteDataset("SELECT * FROM (" + sql + ") s WHERE ticketstateid IS NOT NULL ORDER BY uname, ticketstateid");
                // The loop runs backwards so RemoveAt does not shift rows that are still to be
                // checked.
                for (int i = result.Rows.Count - 1; i >= 0; i--)
                    if (!included.Contains(result.Rows[i]["ticketstateid"].ToString())) result.Rows.RemoveAt(i);
            }
        }
    }
}
