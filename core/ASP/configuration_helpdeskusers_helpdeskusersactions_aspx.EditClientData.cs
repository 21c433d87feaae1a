/*
 * Renders the edit form for one helpdesk user as raw HTML straight into the page writer. It loads
 * the user row with an agent status flag, looks up a matching directory record by username and
 * domain, and uses whether that record exists to choose between several markup variants. Two local
 * lambdas share the loaded row: one appends a cache-busting picture version, the other pre-checks
 * the per-field lock boxes. When the user is an active agent, a team table is built from a second
 * query, and a read-only directory column follows whenever a directory record was found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;

namespace ASP
{
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler
    {
        /// <summary>
        /// Every later step reads dataset.Rows[0], so the id in the request must match an existing
        /// htblusers row for the render to get past the second query; the method writes markup only
        /// and returns nothing.
        /// </summary>
        private void __Renderfrmeditclientdata(HtmlTextWriter writer, Control parameterContainer)
        {
            writer.Write(" \n        ");

            // The LEFT OUTER JOIN keeps users with no agent row, and the CASE folds agent state
            // into one column: an active agent yields 1, a user with no htblagents row yields -1
            // (active is NULL after the join), and any other active value yields 0. The rest of
            // the method compares this column as the strings "1", "0" and "-1".
            DataTable dataset = LS.DB.ExecuteDataset("SELECT htblusers.*, CASE WHEN htblagents.active = 1 THEN 1 WHEN htblagents.active IS NULL THEN -1 ELSE 0 END AS isagent FROM htblusers LEFT OUTER JOIN htblagents ON htblagents.userid = htblusers.userid WHERE htblusers.userid = @p1", LS.DB.NewDBParameter("@p1", Request["id"]));

            // The directory lookup keys on the user's own username and userdomain. Its row count,
            // zero or more, drives the required-field classes, the picture markup, the picture
            // file path and whether the right-hand directory column is rendered at all; only
            // Rows[0] is ever read.
            DataTable getUserDataFromAD = LS.DB.ExecuteDataset("SELECT * FROM tblADusers WHERE Username=@p1 AND Userdomain=@p2", LS.DB.NewDBParameter("@p1", dataset.Rows[0]["username"]), LS.DB.NewDBParameter("@p2", dataset.Rows[0]["userdomain"]));

            // The temporary file is named after the signed-in user's id, not the edited user's id,
            // so for signed-in user 7 this maps "~/helpdesk/pictures/7(temp).jpg" to a disk path.
            string websitepath = Server.MapPath("~/helpdesk/pictures/" + LS.User.Current().UserID + "(temp).jpg");

            // Deleting the temporary picture before rendering means the form opens with no
            // leftover temporary upload for the signed-in user; when the file does not exist,
            // nothing happens.
            if (File.Exists(websitepath))
            {
                File.Delete(websitepath);
            }

            // The key has the form domain backslash username, for example "D\U", and must match
            // the key format used in the application-wide thumbnail version dictionary.
            string thumbnailKey = dataset.Rows[0]["userdomain"] + "\\" + dataset.Rows[0]["username"];

            // Appends "&imageversion=N" through Response when the application-wide dictionary
            // exists and holds an entry for this user's key; otherwise it adds nothing, so the
            // picture URL carries no version parameter.
            Action writeImageVersion = () =>
            {
                if (Application["UserThumbnailVersions"] != null && ((Dictionary<string, int>)Application["UserThumbnailVersions"]).ContainsKey(thumbnailKey))
                {
                    Response.Write("&imageversion=" + ((Dictionary<string, int>)Application["UserThumbnailVersions"])[thumbnailKey]);
                }
            };

            // Writes a checked attribute when the named bool column is true. A DBNull value throws
            // InvalidCastException on the cast and an unknown column throws on lookup; both
            // exceptions are swallowed, so either case simply leaves the lock box unchecked.
            Action<string> writeLockChecked = column =>
            {
                try
                {
                    if ((bool)dataset.Rows[0][column])
                    {
                        writer.Write(" checked=\"checked\" ");
                    }
                }
                catch (Exception)
                {
                }
            };

            writer.Write("\n        <div style=\"float: left;\">\n            <div style=\"font-weight: bold; width: 250px; height: 30px;\">\n                <img alt=\"\" align=\"absbottom\" width=\"16\" height=\"16\" src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/");
            // Maps the isagent string to an icon file name: "1" gives agent.png, "-1" gives
            // user.png, and anything else, in practice "0", gives agent_disabled.png.
            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["isagent"].ToString() == "1" ? "agent" : dataset.Rows[0]["isagent"].ToString() == "-1" ? "user" : "agent_disabled"));
            writer.Write(".png\"/>&nbsp;Helpdesk info ");
            // The heading suffix follows the same codes: "(agent)" for 1, a red "(inactive agent)"
            // for 0, and no suffix for -1, a plain user.
            if (dataset.Rows[0]["isagent"].ToString() == "1")
            {
                writer.Write("(agent)");
            }
            else if (dataset.Rows[0]["isagent"].ToString() == "0")
            {
                writer.Write("<span style=\"color: #ff0000;\">(inactive agent)</span>");
            }

            writer.Write("</div>\n            <table>\n                <tr>\n                    <td>Name:</td>\n                    <td><input type=\"text\" value=\"");
            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["name"]));
            writer.Write("\" ");
            // The name field only gets the required class when no directory record exists.
            if (getUserDataFromAD.Rows.Count == 0)
            {
                writer.Write("class=\"required\"");
            }
            writer.Write(" id=\"displayname\" name=\"displayname\"/></td>\n                    <td valign=\"top\">\n                        <div style=\"width: 50px;\">\n                            <input name=\"namelock\" id=\"namelock\" type=\"checkbox\" style=\"float: left;\" ");
            writeLockChecked("nameLock");
            writer.Write("  />\n                            <img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/lock.png\"/>\n                        </div>\n                    </td>\n                </tr>\n                <tr>\n                    <td>E-mail:</td>\n                    <td><input type=\"text\" value=\"");

            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["email"]));
            writer.Write("\" class=\"");
            // The email field always carries the email class, and the required class is added in
            // front of it only when there is no directory record, giving class="required email" in
            // that case and class="email" otherwise.
            if (getUserDataFromAD.Rows.Count == 0)
            {
                writer.Write("required ");
            }
            writer.Write("email\" id=\"email\" name=\"email\"/></td>\n                    <td valign=\"top\">\n                        <div style=\"width: 50px;\">\n                            <input name=\"emaillock\" id=\"emaillock\" type=\"checkbox\" style=\"float: left;\" ");
            writeLockChecked("emailLock");
            writer.Write("  />\n                            <img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/lock.png\" alt=\"\" />\n                        </div>\n                    </td>\n                </tr>\n                <tr>\n                    <td>Username:</td>\n                    <td><input type=\"text\" disabled=\"disabled\" value=\"");

            // The username is shown as domain backslash username in a disabled input, so it is
            // displayed but is not posted back with the form.
            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["userdomain"]));
            writer.Write("\\");
            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["username"]));
            writer.Write("\" /></td>\n                </tr>\n                <tr>\n                    <td valign=\"top\">Picture:</td>\n                    <td>\n                        <div style=\"width: 255px; float: left;\">\n                            ");

            // Both branches emit an img with data-oldsrc pointing at Thumbnail.aspx with
            // adforce=1; they differ only in the src. With a directory record, src passes just
            // user, domain and size.
            if (getUserDataFromAD.Rows.Count > 0)
            {
                writer.Write("\n                                <img id=\"picture\" style=\"float: left;\" width=\"100\" height=\"100\" data-oldsrc=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("Thumbnail.aspx?adforce=1&user=");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["username"]));
                writer.Write("&amp;domain=");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["userdomain"]));
                writer.Write("&amp;size=100");
                writeImageVersion();
                writer.Write("\" class=\"picbox\" alt=\"\" src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("Thumbnail.aspx?user=");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["username"]));
                writer.Write("&amp;domain=");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["userdomain"]));
                writer.Write("&amp;size=100");
                writeImageVersion();
                writer.Write("\"/>\n                            ");
            }
            else
            {
                writer.Write("\n                                <img id=\"picture\" style=\"float: left;\" width=\"100\" height=\"100\" data-oldsrc=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("Thumbnail.aspx?adforce=1&user=");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["username"]));
                writer.Write("&amp;domain=");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["userdomain"]));
                writer.Write("&amp;size=100");
                writeImageVersion();
                writer.Write("\" class=\"picbox\" alt=\"\" src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("Thumbnail.aspx?user=");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["username"].ToString().Replace("#", "").Replace("\"", "")));
                writer.Write("&domain=");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["userdomain"]));
                writer.Write("&name=");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["name"].ToString().Replace("#", "").Replace("\"", "")));
                writer.Write("&size=100&uid=");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["userid"]));
                writeImageVersion();
                writer.Write("\"/>\n                            ");
            }

            writer.Write("\n                            <input type=\"text\" id=\"pictureHidden\" name=\"picture\" value=\"\" style=\"display: none;\"/>\n                            <table style=\"float: left;\">\n                                ");

            // Chooses the stored picture location: with no directory record it is
            // "helpdesk\pictures\" plus the user id, for example "helpdesk\pictures\42" for user
            // 42; with one it is "userpictures\" plus the directory row's domain and username, for
            // example "userpictures\D\U".
            string picturePath = getUserDataFromAD.Rows.Count == 0 ? "helpdesk\\pictures\\" + dataset.Rows[0]["userid"] : "userpictures\\" + getUserDataFromAD.Rows[0]["userdomain"] + "\\" + getUserDataFromAD.Rows[0]["username"];

            // Appending ".jpg" gives the file name checked below, for example
            // "helpdesk\pictures\42.jpg".
            string picture = picturePath + ".jpg";

            writer.Write("\n                                <tr>\n                                    <td align=\"top\"><img alt=\"\" src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/evwarning.png\"/>&nbsp;</td>\n                                    <td align=\"top\"><div style=\"width: 120px;\">This image will be used on the website.</div></td>\n                                </tr>\n                                <tr id=\"imgInfo\" ");
            // Server.MapPath resolves this "..\..\" relative path against the folder of the
            // current request, two directories up. When the file is missing, the row holding the
            // remove-thumbnail link is rendered hidden.
            if (!File.Exists(Server.MapPath("..\\..\\" + picture)))
            {
                writer.Write("style=\"display: none;\"");
            }
            writer.Write(">\n                                    <td align=\"top\"><a id=\"imgDel\" href=\"#\"><img alt=\"delete\" src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/delete.png\"/> <nolocalization>Remove thumbnail.</nolocalization></a></td>\n                                </tr>\n                            </table>\n                        </div>\n                    </td>\n                </tr>\n                <tr id=\"coexist\">\n                    <td align=\"top\"><img alt=\"delete\" src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/evwarning.png\"/> <nolocalization>Notice</nolocalization></td>\n                    <td align=\"top\">\n                        <p>\n                            <div style=\"width: 120px;\">\n                                A thumbnail found in the <b>database</b> might override the user picture from <b>file</b> or <b>Active Directory</b>.<br />\n                                The user table must be cleared before the user can be loaded from file or Active Directory.\n                            </div>\n                            <input type=\"button\" id=\"btnDelImage\" value=\"Clear user table\" />\n                        </p>\n                        <p style=\"display: none;\">\n                            <div style=\"width: 120px;\">\n                                <div style=\"float: left;\">\n                                    Clearing user thumbnail : &nbsp;\n                                </div>\n                                <div id=\"idUserClearStatus\" style=\"float: left;\">\n                                </div>\n                            </div>\n                            <div style=\"height: 20px;\"></div>\n                        </p>\n                    </td>\n                </tr>\n                <tr>\n                    <td valign=\"top\">Description:</td>\n                    <td><textarea rows=\"3\" cols=\"40\">");

            // Description, address, department and info are written between textarea tags and
            // HTML-encoded, so markup stored in those columns shows as text instead of being
            // rendered.
            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["description"]));
            writer.Write("</textarea></td>\n                    <td valign=\"top\">\n                        <div style=\"width: 50px;\">\n                            <input name=\"descriptionlock\" id=\"descriptionlock\" type=\"checkbox\" style=\"float: left;\" ");
            // Each lock box reads a column whose name matches the field with a "Lock" suffix, and
            // the lock inputs carry name attributes so their state is posted back with the form.
            writeLockChecked("descriptionLock");
            writer.Write("  />\n                            <img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/lock.png\"/>\n                        </div>\n                    </td>\n                </tr>\n                <tr>\n                    <td valign=\"top\">Address:</td>\n                    <td><textarea rows=\"3\" cols=\"40\">");

            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["address"]));
            writer.Write("</textarea></td>\n                    <td valign=\"top\">\n                        <div style=\"width: 50px;\">\n                            <input name=\"addresslock\" id=\"addresslock\" type=\"checkbox\" style=\"float: left;\" ");
            writeLockChecked("addressLock");
            writer.Write("  />\n                            <img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/lock.png\" alt=\"\" />\n                        </div>\n                    </td>\n                </tr>\n                <tr>\n                    <td>Telephone:</td>\n                    <td><input type=\"text\" value=\"");

            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["telephone"]));
            writer.Write("\"/></td>\n                    <td valign=\"top\">\n                        <div style=\"width: 50px;\">\n                            <input name=\"telephonelock\" id=\"telephonelock\" type=\"checkbox\" style=\"float: left;\" ");
            writeLockChecked("telephoneLock");
            writer.Write("  />\n                            <img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/lock.png\" alt=\"\" />\n                        </div>\n                    </td>\n                </tr>\n                <tr>\n                    <td>Mobile:</td>\n                    <td><input type=\"text\" value=\"");

            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["mobile"]));
            writer.Write("\"/></td>\n                    <td valign=\"top\">\n                        <div style=\"width: 50px;\">\n                            <input name=\"mobilelock\" id=\"mobilelock\" type=\"checkbox\" style=\"float: left;\" ");
            writeLockChecked("mobileLock");
            writer.Write("  />\n                            <img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/lock.png\" alt=\"\" />\n                        </div>\n                    </td>\n                </tr>\n                <tr>\n                    <td>Fax:</td>\n                    <td><input type=\"text\" value=\"");

            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["fax"]));
            writer.Write("\"/></td>\n                    <td valign=\"top\">\n                        <div style=\"width: 50px;\">\n                            <input name=\"faxlock\" id=\"faxlock\" type=\"checkbox\" style=\"float: left;\" ");
            writeLockChecked("faxLock");
            writer.Write("  />\n                            <img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/lock.png\" alt=\"\" />\n                        </div>\n                    </td>\n                </tr>\n                <tr>\n                    <td>Company:</td>\n                    <td><input type=\"text\" value=\"");

            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["company"]));
            writer.Write("\"/></td>\n                    <td valign=\"top\">\n                        <div style=\"width: 50px;\">\n                            <input name=\"companylock\" id=\"companylock\" type=\"checkbox\" style=\"float: left;\" ");
            writeLockChecked("companyLock");
            writer.Write("  />\n                            <img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/lock.png\" alt=\"\" />\n                        </div>\n                    </td>\n                </tr>\n                <tr>\n                    <td valign=\"top\">Department:</td>\n                    <td><textarea rows=\"3\" cols=\"40\">");

            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["department"]));
            writer.Write("</textarea></td>\n                    <td valign=\"top\">\n                        <div style=\"width: 50px;\">\n                            <input name=\"departmentlock\" id=\"departmentlock\" type=\"checkbox\" style=\"float: left;\" ");
            writeLockChecked("departmentLock");
            writer.Write("  />\n                            <img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/lock.png\" alt=\"\" />\n                        </div>\n                    </td>\n                </tr>\n                <tr>\n                    <td valign=\"top\">Info:</td>\n                    <td><textarea rows=\"4\" cols=\"40\">");

            // The info field has no lock box, unlike the fields above it.
            writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["info"]));
            writer.Write("</textarea></td>\n                </tr>\n                ");

            // The teams block is rendered only for an active agent, isagent "1"; users and
            // inactive agents get no team controls.
            if (dataset.Rows[0]["isagent"].ToString() == "1")
            {
                writer.Write("\n                    <tr>\n                        <td style=\"vertical-align: text-top;\">Teams:</td>\n                        <td style=\"max-width: 350px;\">\n                            ");

                // The id is looked up in htblagents to get the agent id, which is parsed from the
                // scalar's string form. When the request carries no id, 0 is used instead.
                int agentid = (Request["id"] != null) ? int.Parse(LS.DB.ExecuteScalar("SELECT agentid FROM htblagents WHERE userid = @p1", LS.DB.NewDBParameter("@p1", Request["id"])).ToString()) : 0;
                // Returns one row per team. The subquery picks this agent's memberships and the
                // LEFT OUTER JOIN keeps every team, leaving agentid and webroleid NULL where the
                // agent is not a member. MAX(webroleid) under GROUP BY collapses duplicate
                // memberships of one team to its highest role id.
                DataTable agentinfo = LS.DB.ExecuteDataset(@"SELECT htblteams.teamid, htblteams.teamname, htblteams.color, AT.agentid, MAX(AT.webroleid) AS webroleid
                                                                    FROM htblteams LEFT OUTER JOIN (SELECT htblagentteam.agentid, htblagentteam.teamid, htblagentteam.webroleid
                                                                    FROM htblagentteam INNER JOIN htblagents ON htblagentteam.agentid = htblagents.agentid
                                                                    WHERE (htblagentteam.agentid = @p1)) AS AT ON htblteams.teamid = AT.teamid
                                                                    GROUP BY htblteams.teamid, htblteams.teamname, htblteams.color, AT.agentid", LS.DB.NewDBParameter("@p1", agentid));

                writer.Write("\n                            <table style=\"float: left; min-width: 300px;\" id=\"agentteamstbl\">\n                                ");

                // ok starts false and becomes true as soon as any team is not joined (agentid
                // empty) or is joined with a role other than "2". It stays false only when every
                // team row is a membership with role "2", or when there are no teams at all.
                bool ok = false;
                foreach (DataRow dr in agentinfo.Rows)
                {
                    // For example, with three teams all joined at role 2, ok stays false; if one
                    // of them is not joined, its empty agentid sets ok to true.
                    if (dr["webroleid"].ToString() != "2" || dr["agentid"].ToString() == "")
                    {
                        ok = true;
                    }
                    writer.Write("\n                                    <tr>\n                                        <td>\n                                            <label><input type=\"checkbox\" value=\"");
                    writer.Write(HttpUtility.HtmlEncode(dr["teamid"]));
                    writer.Write("\" class=\"team\" style=\"margin-top: 1px;\" ");
                    // A DBNull agentid becomes "" through ToString, so the team box is checked
                    // exactly for the teams the agent belongs to.
                    if (dr["agentid"].ToString() != "")
                    {
                        writer.Write("checked=\"checked\"");
                    }
                    // The team colour is written twice, as background and text colour, so the two
                    // dots in the swatch blend into the coloured square.
                    writer.Write(" /><span style=\"float: left; font-size: 6px; width: 12px; height: 12px; border-radius: 1px; background-color: ");
                    writer.Write(HttpUtility.HtmlEncode(dr["color"]));
                    writer.Write("; color:  ");
                    writer.Write(HttpUtility.HtmlEncode(dr["color"]));
                    writer.Write("; margin-top: 1px;\">..</span>&nbsp;");
                    writer.Write(HttpUtility.HtmlEncode(dr["teamname"]));
                    writer.Write("</label>\n                                        </td>\n                                        <td>\n                                            <label style=\"margin-left: 7px; ");
                    // For teams the agent is not in, the leader label is greyed out.
                    if (dr["agentid"].ToString() == "")
                    {
                        writer.Write("color: #aaa;");
                    }
                    writer.Write("\"><input type=\"checkbox\" class=\"leader\" value=\"");
                    writer.Write(HttpUtility.HtmlEncode(dr["teamid"]));
                    writer.Write("\" ");
                    // The leader box is checked when the grouped role id is "2", the same value
                    // the ok test treats as a leader.
                    if (dr["webroleid"].ToString() == "2")
                    {
                        writer.Write("checked=\"checked\"");
                    }
                    writer.Write(HttpUtility.HtmlEncode(dr["agentid"].ToString() != "" ? "" : "disabled=\"disabled\""));
                    writer.Write(" style=\"margin-top: 1px;\"/>Is a teamleader</label>\n                                        </td>\n                                    </tr>\n                                ");
                }

                writer.Write("\n                            </table>\n                            <div><a style=\"float: left; color: #0084B4;\" class=\"btn\" href=\"#\" id=\"selectallteams\" data-all=\"");
                // data-all and the link labels mirror ok: "1" with the "Deselect all" red-cross
                // label when every team is already joined as leader, and "0" with the "Select all"
                // tick label otherwise. In the example above, one unjoined team turns both links
                // into "Select all".
                writer.Write(!ok ? "1" : "0");
                writer.Write("\">");
                // These two links build image paths with ResolveUrl("~/") instead of
                // LS.General.PathPrefix(), which is used for the other images in this form.
                writer.Write(!ok ? "<img src='" + ResolveUrl("~/") + "images/red_cross.png' width='16' height='16'/>&nbsp; Deselect all teams" : "<img src='" + ResolveUrl("~/") + "images/tick.png' />&nbsp; Select all teams");
                writer.Write("</a></div>\n                            <div style=\"margin-left:5px;\"><a style=\"float: right;\" class=\"btn\" href=\"#\" id=\"selectallleader\" data-all=\"");
                writer.Write(!ok ? "1" : "0");
                writer.Write("\">");
                writer.Write(!ok ? "<img src='" + ResolveUrl("~/") + "images/red_cross.png' width='16' height='16'/>&nbsp; Deselect all leaders" : "<img src='" + ResolveUrl("~/") + "images/tick.png' />&nbsp; Select all leaders");
                writer.Write("</a></div>\n                        </td>\n                    </tr>\n                ");
            }

            writer.Write("\n            </table>\n        </div>\n        ");

            // The right-hand directory column appears only when the directory lookup returned a
            // row, and it reads every value from that row except the username, which comes from
            // the helpdesk row.
            if (getUserDataFromAD.Rows.Count > 0)
            {
                writer.Write("\n            <div style=\"float: left; margin-left: 50px;\">\n                <div style=\"font-weight: bold; width: 250px; height: 30px;\"><img alt=\"\" align=\"absbottom\" width=\"16\" height=\"16\" src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/agentdetails.png\"/>&nbsp;<nolocalization>Active Directory info\n</nolocalization></div>\n                <table>\n                    <tr>\n                        <td valign=\"top\">Name:</td>\n                        <td><input type=\"text\" Readonly value=\"");
                writer.Write(HttpUtility.HtmlEncode(getUserDataFromAD.Rows[0]["Displayname"]));
                writer.Write("\"/></td>\n                    </tr>\n                    <tr>\n                        <td valign=\"top\">E-mail:</td>\n                        <td><input type=\"text\" value=\"");
                writer.Write(HttpUtility.HtmlEncode(getUserDataFromAD.Rows[0]["email"]));
                writer.Write("\"/></td>\n                    </tr>\n                    <tr>\n                        <td valign=\"top\">Username:</td>\n                        <td><input type=\"text\" disabled=\"disabled\" value=\"");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["userdomain"]));
                writer.Write("\\");
                writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["username"]));
                writer.Write("\" /></td>\n                    </tr>\n                    <tr>\n                        <td valign=\"top\">Picture:</td>\n                        <td>\n                            ");
                // The picture column is converted to a string, so both DBNull and an empty value
                // produce the "None" placeholder instead of a thumbnail.
                if (getUserDataFromAD.Rows[0]["picture"].ToString() != "")
                {
                    writer.Write("\n                                <img width=\"100\" height=\"100\" class=\"picbox\" alt=\"\" src=\"");
                    writer.Write(LS.General.PathPrefix());
                    // Unlike the left-hand picture, this one always passes adforce=1 in its src.
                    writer.Write("Thumbnail.aspx?adforce=1&amp;user=");
                    writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["username"]));
                    writer.Write("&amp;domain=");
                    writer.Write(HttpUtility.HtmlEncode(dataset.Rows[0]["userdomain"]));
                    writer.Write("&amp;size=100");
                    writeImageVersion();
                    writer.Write("\"/>\n                            ");
                }
                else
                {
                    writer.Write("\n                                <div style=\"height: 105px;\">None</div>\n                            ");
                }
                writer.Write("\n                        </td>\n                    </tr>\n                    <tr>\n                        <td valign=\"top\">Description:</td>\n                        <td><textarea rows=\"3\" cols=\"40\">");
                writer.Write(HttpUtility.HtmlEncode(getUserDataFromAD.Rows[0]["Description"]));
                writer.Write("</textarea></td>\n                    </tr>\n                    <tr>\n                        <td valign=\"top\">Address:</td>\n                        <td><textarea rows=\"3\" cols=\"40\">");
                // The address is built from Street, Zip and City joined by single spaces, so for
                // empty parts the spaces remain, for example "Main 1  " when Zip and City are
                // empty.
                writer.Write(HttpUtility.HtmlEncode(getUserDataFromAD.Rows[0]["Street"]));
                writer.Write(" ");
                writer.Write(HttpUtility.HtmlEncode(getUserDataFromAD.Rows[0]["Zip"]));
                writer.Write(" ");
                writer.Write(HttpUtility.HtmlEncode(getUserDataFromAD.Rows[0]["City"]));
                writer.Write("</textarea></td>\n                    </tr>\n                    <tr>\n                        <td>Telephone:</td>\n                        <td><input type=\"text\" value=\"");
                writer.Write(HttpUtility.HtmlEncode(getUserDataFromAD.Rows[0]["Telephone"]));
                writer.Write("\"/></td>\n                    </tr>\n                    <tr>\n                        <td>Mobile:</td>\n                        <td><input type=\"text\" value=\"");
                writer.Write(HttpUtility.HtmlEncode(getUserDataFromAD.Rows[0]["Mobile"]));
                writer.Write("\"/></td>\n                    </tr>\n                    <tr>\n                        <td>Fax:</td>\n                        <td><input type=\"text\" value=\"");
                writer.Write(HttpUtility.HtmlEncode(getUserDataFromAD.Rows[0]["Fax"]));
                writer.Write("\"/></td>\n                    </tr>\n                    <tr>\n                        <td>Company:</td>\n                        <td><input type=\"text\" value=\"");
                writer.Write(HttpUtility.HtmlEncode(getUserDataFromAD.Rows[0]["Company"]));
                writer.Write("\"/></td>\n                    </tr>\n                    <tr>\n                        <td valign=\"top\">Department:</td>\n                        <td><textarea rows=\"2\" cols=\"40\">");
                writer.Write(HttpUtility.HtmlEncode(getUserDataFromAD.Rows[0]["Department"]));
                writer.Write("</textarea></td>\n                    </tr>\n                </table>\n            </div>\n        ");
            }

            // These hidden inputs are posted with the form; teams and leaders start empty, and
            // delimg starts at 0.
            writer.Write("\n        <input type=\"hidden\" id=\"teams\" name=\"teams\"/>\n        <input type=\"hidden\" id=\"leaders\" name=\"leaders\"/>\n        <input type=\"hidden\" id=\"delimg\" name=\"delimg\" value=\"0\"/>\n    ");
        }
    }
}
