/*
 * Renders the team-assignment part of a helpdesk user form as HTML written straight to the
 * response. For a promote request (type=promote with a uid), it may first show a licence notice
 * when active agents have reached the licensed count. For every team it then writes a membership
 * checkbox and a team-leader checkbox, pre-checked from the agent picked by the id parameter. It
 * adds select-all buttons for both columns and, again only for promote requests, a role dropdown
 * and possibly an e-mail field. The markup is built in strict order, so literal fragments and
 * resource chunks must stay in sequence to keep the tags balanced.
 */
using System.Data;
using System.Collections.Generic;
using System.Web;
using LS;
using System.Data;
using LS.Controllers;

namespace ASP
{
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler
    {
        /// <summary>
        /// Writes the form body in page order onto the writer. It reads the Request parameters
        /// type, uid and id, and does not use parameterContainer.
        /// </summary>
        void __Renderfrmchangeteams(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {

            __w.Write("\r\n        ");

            if (Request["type"] != null && Request["type"].ToString() == "promote" && Request["uid"] != null)
            {
                // Despite its name, this holds the number of licensed agents, not an agent id.
                int agentidFromCookie = LS.User.Current().License.LicensedAgents;
                int agentsAllowed = 0;

                // Counts active agents linked to users with a positive userid. If the result does
                // not parse, the count stays 0 and no notice appears.
                int.TryParse(DB.ExecuteScalar("SELECT COUNT(agentid) FROM htblagents INNER JOIN htblusers ON htblagents.userid = htblusers.userid WHERE htblusers.userid > 0 AND (active = 1)").ToString(), out agentsAllowed);

                bool trial = LS.User.Current().License.AgentTrial;
                if (!trial)
                {
                    // The notice is shown only outside a trial, when the active count has reached
                    // the limit. With a limit of 5, five active agents show it and four do not.
                    if (agentsAllowed >= agentidFromCookie)
                    {

                        __w.Write(@"
                <table style=""background: #ffffd5; padding: 3px; color: #262626; line-height: 20px; border-radius: 3px; margin: 0px 0px 5px 5px;"">
                    <tr>
                        <td valign=""top""><img alt="""" src=""");

                        // The img src attribute opened above is finished by the path prefix and
                        // the resource text written next, which together must close the notice
                        // markup.
                        __w.Write(LS.General.PathPrefix());

                        WriteUTF8ResourceString(__w, 5209, 351, true);

                    }
                }
            }

            // The Teams row is written in every mode, not only for promote requests.
            __w.Write(@"
        <table cellpadding=""2"" style=""font-family:Arial, Helvetica, sans-serif;font-size:12px"">
            <tr>
                <td style=""vertical-align: text-top;"">Teams:</td>
                <td style=""max-width: 350px;"">
                    ");

            int agentid = 0;
            if (Request["id"] != null)
            {
                // Maps the user id to an agent id. A null scalar becomes 0 through the
                // null-coalescing operator, and the team query then runs with agent 0.
                agentid = int.Parse((DB.ExecuteScalar("SELECT agentid FROM htblagents WHERE userid = @p1", DB.NewDBParameter("@p1", Request["id"])) ?? 0).ToString());
            }

            // The left join returns each team once, even with no membership. AT.agentid is null
            // for teams the agent is not in. MAX(webroleid) folds several membership rows for one
            // team into a single role value.
            DataTable agentteams = DB.ExecuteDataset(@"SELECT htblteams.teamid, htblteams.teamname, htblteams.color, AT.agentid, MAX(AT.webroleid) AS webroleid
                                                            FROM htblteams LEFT OUTER JOIN (SELECT htblagentteam.agentid, htblagentteam.teamid, htblagentteam.webroleid
                                                            FROM htblagentteam INNER JOIN htblagents ON htblagentteam.agentid = htblagents.agentid
                                                            WHERE (htblagentteam.agentid = @p1)) AS AT ON htblteams.teamid = AT.teamid
                                                            GROUP BY htblteams.teamid, htblteams.teamname, htblteams.color, AT.agentid", DB.NewDBParameter("@p1", agentid));

            __w.Write("\r\n" +
    "                    <table style=\"float: left; min-width: 300px;\" id=\"agentteamstbl\">\r\n" +
    "                        ");

            // This ends up false only when the agent is a member of every team with webroleid 2 on
            // each; one team that fails this sets it to true.
            bool leaderdissabled = false;
            foreach (DataRow team in agentteams.Rows)
            {
                // DBNull.ToString() gives an empty string, so the "" tests here and below mean the
                // agent is not on that team.
                if (team["webroleid"].ToString() != "2" || team["agentid"].ToString() == "") { leaderdissabled = true; }
                __w.Write("\r\n" +
    "                            <tr>\r\n" +
    "                                <td>\r\n" +
    "                                    <label><input type=\"checkbox\" value=\"");

                __w.Write(HttpUtility.HtmlEncode(team["teamid"]));

                __w.Write("\" class=\"team\" style=\"margin-top: 1px;\" ");

                if (team["agentid"].ToString() != "")
                {
                    __w.Write("checked=\"checked\"");
                }

                __w.Write(" /><span style=\"float: left; font-size: 6px; width: 12px; height: 12px; border-radius: 1px; background-color: ");

                __w.Write(HttpUtility.HtmlEncode(team["color"]));

                __w.Write("; color:  ");

                __w.Write(HttpUtility.HtmlEncode(team["color"]));

                __w.Write("; margin-top: 1px;\">..</span>&nbsp;");

                __w.Write(HttpUtility.HtmlEncode(team["teamname"]));

                __w.Write("</label>\r\n" +
    "                                </td>\r\n" +
    "                                <td>\r\n" +
    "                                    <label style=\"margin-left: 7px; ");

                // Greys the leader label for teams the agent is not a member of.
                if (team["agentid"].ToString() == "")
                {
                    __w.Write("color: #aaa;");
                }

                __w.Write("\"><input type=\"checkbox\" class=\"leader\" value=\"");

                __w.Write(HttpUtility.HtmlEncode(team["teamid"]));

                __w.Write("\" ");

                // A webroleid of "2" is the value that pre-checks the leader box, matching the
                // same test used for the select-all state.
                if (team["webroleid"].ToString() == "2")
                {
                    __w.Write("checked=\"checked\"");
                }

                __w.Write(" ");

                // Non-members get a disabled leader checkbox, so leadership can only be set on
                // teams the agent already belongs to. HtmlEncode turns the quotes into &quot;, so
                // the value written here is the encoded form of this text, not the raw attribute.
                __w.Write(HttpUtility.HtmlEncode(team["agentid"].ToString() != "" ? "" : "disabled=\"disabled\""));

                __w.Write(" style=\"margin-top: 1px;\"/>Is a teamleader</label>\r\n" +
    "                                </td>\r\n" +
    "                            </tr>\r\n" +
    "                        ");

            }

            __w.Write("\r\n" +
    "                    </table>\r\n" +
    "                    <div><a style=\"float: left; color: #0084B4;\" class=\"btn\" href=\"#\" id=\"selectallteams\" data-all=\"");

            // data-all 1 pairs with the Deselect caption, 0 with Select. With three teams all led
            // by the agent, the buttons show Deselect; with one non-member team they show Select.
            __w.Write(!leaderdissabled ? "1" : "0");

            __w.Write("\">");

            __w.Write(!leaderdissabled ? "<img src='" + ResolveUrl("~/") + "images/red_cross.png' width='16' height='16'/>&nbsp; Deselect all teams" : "<img src='" + ResolveUrl("~/") + "images/tick.png' />&nbsp; Select all teams");

            __w.Write("</a></div>\r\n" +
    "                    <div style=\"margin-left:5px;\"><a style=\"float: right;\" class=\"btn\" href=\"#\" id=\"selectallleader\" data-all=\"");

            __w.Write(!leaderdissabled ? "1" : "0");

            __w.Write("\">");

            __w.Write(!leaderdissabled ? "<img src='" + ResolveUrl("~/") + "images/red_cross.png' width='16' height='16'/>&nbsp; Deselect all leaders" : "<img src='" + ResolveUrl("~/") + "images/tick.png' />&nbsp; Select all leaders");

            __w.Write("</a></div>\r\n" +
    "                </td>\r\n" +
    "            </tr>\r\n" +
    "            <tr>\r\n" +
    "                <td>&nbsp;</td>\r\n" +
    "                <td>&nbsp;</td>\r\n" +
    "            </tr>\r\n" +
    "            ");

            {
                {
                    // Repeats the promote test from the top, so the role and e-mail rows appear
                    // only in that mode.
                    if (Request["type"] != null && Request["type"].ToString() == "promote" && Request["uid"] != null)
                    {

                        // The code reads Rows[0] below, so uid must match an htblusers row.
                        DataTable userData = DB.ExecuteDataset("SELECT Roleid, email, username, userdomain FROM htblusers WHERE userid = @p1", DB.NewDBParameter("@p1", Request["uid"]));
                        // The options are written in the dictionary's enumeration order.
                        Dictionary<int, LS.Models.WebRole> roles = LS.Controllers.WebroleController.GetCachedWebRoles();

                        // This resource chunk has to open the role row and the select element that
                        // the closing select tag below ends.
                        WriteUTF8ResourceString(__w, 5560, 307, true);

                        foreach (var role in roles)
                        {
                            __w.Write("\r\n" +
    "                                <option value=\"");

                            __w.Write(role.Value.RoleID);

                            __w.Write("\" ");

                            // Comparing as strings makes the match independent of the RoleID
                            // column's type.
                            if (userData.Rows[0]["RoleID"].ToString() == role.Value.RoleID.ToString())
                            {
                                __w.Write("selected=\"selected\"");
                            }

                            __w.Write(">");

                            __w.Write(HttpUtility.HtmlEncode(role.Value.Name));

                            __w.Write("</option>   \r\n" +
    "                            ");

                        }

                        __w.Write("\r\n" +
    "                        </select>\r\n" +
    "                    </td>\r\n" +
    "                </tr>\r\n" +
    "                ");
 

                        // The e-mail row appears only when the user has no stored e-mail. A DBNull
                        // value also gives "" here.
                        if (userData.Rows[0]["email"].ToString() == "")
                        {
                            __w.Write("\r\n" +
    "                    <tr>\r\n" +
    "                        <td style=\"vertical-align: text-top;\">E-mail:</td>\r\n" +
    "                        <td>\r\n" +
    "                            ");

                            {
                                // Looks up a prefill address in tblAdusers by username and domain.
                                // Only the first matching row is used, and no match leaves the
                                // field empty.
                                DataTable emaildata = DB.ExecuteDataset("SELECT Email FROM tblAdusers WHERE Username = @p1 AND Userdomain = @p2", DB.NewDBParameter("@p1", userData.Rows[0]["username"]), DB.NewDBParameter("@p2", userData.Rows[0]["userdomain"]));

                                __w.Write("\r\n" +
    "                            <input id=\"email\" name=\"email\" class=\"required stylish email\" value=\"");

                                __w.Write(HttpUtility.HtmlEncode(emaildata.Rows.Count > 0 ? emaildata.Rows[0]["Email"].ToString() : ""));

                                __w.Write("\" style=\"width: 250px;\"/>\r\n" +
    "                        </td>\r\n" +
    "                    </tr>\r\n" +
    "                ");

                            }

                        }

                    }

                    // Closes the table in every mode. The teams and leaders hidden inputs are
                    // written empty, and nothing in this method fills them.
                    __w.Write("\r\n" +
    "        </table>\r\n" +
    "        <input type=\"hidden\" id=\"teams\" name=\"teams\"/>\r\n" +
    "        <input type=\"hidden\" id=\"leaders\" name=\"leaders\"/>\r\n" +
    "    ");
      
                }
            }
        }
    }
}
