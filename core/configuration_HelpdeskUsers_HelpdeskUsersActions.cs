/*
 * Handles the helpdesk users popups after a role check, with caching off. An op parameter hands
 * the request to GetParams and ends it. Otherwise a POST passes the action to Save and ends,
 * except the picture upload, whose response Save ends or redirects itself. A GET loads the data
 * and userdoms tables that the action's form lists. Save relies on helpers: Ids parses comma
 * lists, AgentOf finds or creates a user's agent row, SetTeams, SetPermissions and SetTypes
 * replace one key's link rows by deleting and reinserting, and AddUser skips duplicates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;
using LS.Enums;

/// <summary>
/// Code-behind of ~/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx: the popups
/// that add teams and helpdesk users, set agents' teams, roles' permissions, teams' ticket types,
/// copy an agent's setup, edit a user and upload the user's picture. A GET loads what the form
/// of Request["action"] lists; a POST of that form saves it. Request["op"] writes the forms of
/// GetParams.
/// </summary>
public partial class configuration_HelpdeskUsers_HelpdeskUsersActions
{
    protected HtmlForm frmaddteam, addclientfrm, selectuserfrm, frmchangeteams, frmaddpermission, frmchangepermission, frmchangetypes,
        copyfromagentfrm, transferfromagentfrm, frmeditclientdata, frmUploadImg, Form3, oldwebrolesfrm, changemembersfrm;
    protected FileUpload FileText;
    protected Button btnOK2;
    /// <summary>The rows the form of the action lists (AD users, local users, web roles, a role's members).</summary>
    protected DataTable data = new DataTable();
    /// <summary>The domains of the AD users (Userdomain).</summary>
    protected DataTable userdoms = new DataTable();

    protected void writeOutput(string text)
    {
        Response.Write(text);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(Permission.Roles);
        // No caching, so a reopened popup is fetched again and shows current rows rather than a
        // copy held by the browser.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        if (Request["op"] != null)
        {
            GetParams();
            Response.End();
        }
        string action = Request["action"];
        if (Request.HttpMethod == "POST")
        {
            Save(action);
            if (action != "uploadhduserimage") Response.End();
        }
        if (action == "addadclients")
        {
            // Displayname falls back to Username when null, so every AD user has a label to sort
            // by and show.
            data = DB.ExecuteDataset("SELECT Username, Userdomain, ISNULL(Displayname, Username) AS Displayname FROM tblADusers ORDER BY Displayname");
            userdoms = DB.ExecuteDataset("SELECT DISTINCT Userdomain FROM tblADusers ORDER BY Userdomain");
        }
        else if (action == "addlocalclients")
            data = DB.ExecuteDataset("SELECT DISTINCT Username, Domain AS Userdomain, Username AS Name FROM tblCPlogoninfo ORDER BY Username");
        else if (action == "oldwebroles")
            data = DB.ExecuteDataset("SELECT AuthID, AuthDescription, AuthMembers, Info FROM tsysWebRoles ORDER BY AuthID");
        else if (action == "changemembers")
            data = DB.ExecuteDataset("SELECT Member FROM tsysWebRoleMembers WHERE AuthID = @p1 ORDER BY Member", DB.NewDBParameter("@p1", Request["id"]));
    }

    private static List<int> Ids(string list)
    {
        // Parses a comma list of integers and drops empty entries, e.g. "3, 5,,7" gives [3, 5, 7];
        // null gives an empty list, and a non-number throws FormatException.
        return (list ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s.Trim())).ToList();
    }

    private static int AgentOf(object userid)
    {
        object agentid = DB.ExecuteScalar("SELECT agentid FROM htblagents WHERE userid = @p1", DB.NewDBParameter("@p1", userid));
        // No row gives null and a NULL column gives DBNull; either way an active agent row is
        // inserted and read back. An existing inactive agent is returned as it is.
        if (agentid == null || agentid == DBNull.Value)
        {
            DB.ExecuteNonQuery("INSERT INTO htblagents (userid, active) VALUES (@p1, 1)", DB.NewDBParameter("@p1", userid));
            agentid = DB.ExecuteScalar("SELECT agentid FROM htblagents WHERE userid = @p1", DB.NewDBParameter("@p1", userid));
        }
        return Convert.ToInt32(agentid);
    }

    /// <summary>The agent's teams: member of each of teams, leader (webroleid 2) of each of leaders.</summary>
    private static void SetTeams(int agentid, string teams, string leaders)
    {
        List<int> leading = Ids(leaders);
        // All the agent's memberships are cleared first, so a team left out of both lists is
        // dropped.
        DB.ExecuteNonQuery("DELETE FROM htblagentteam WHERE agentid = @p1", DB.NewDBParameter("@p1", agentid));
        // Union drops duplicates, so a team in both lists gets one row, as leader. E.g. teams
        // "1,2" and leaders "2" give team 1 with webroleid 1 and team 2 with webroleid 2.
        foreach (int teamid in Ids(teams).Union(leading))
            DB.ExecuteNonQuery("INSERT INTO htblagentteam (agentid, teamid, webroleid) VALUES (@p1, @p2, @p3)", DB.NewDBParameter("@p1", agentid),
                DB.NewDBParameter("@p2", teamid), DB.NewDBParameter("@p3", leading.Contains(teamid) ? 2 : 1));
    }

    /// <summary>
    /// Replaces a role's permissions with the posted check boxes: each form key
    /// permission_&lt;n&gt; inserts permission n, e.g. permission_14 gives permissionID 14.
    /// Unchecked boxes are not posted, so their permissions end up removed.
    /// </summary>
    private static void SetPermissions(object roleid, System.Collections.Specialized.NameValueCollection form)
    {
        DB.ExecuteNonQuery("DELETE FROM tsysRolePermissions WHERE roleid = @p1", DB.NewDBParameter("@p1", roleid));
        // The null test skips values posted without a name; Substring(11) cuts the permission_
        // prefix.
        foreach (string key in form.AllKeys.Where(k => k != null && k.StartsWith("permission_")))
            DB.ExecuteNonQuery("INSERT INTO tsysRolePermissions (roleid, permissionID) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", roleid), DB.NewDBParameter("@p2", int.Parse(key.Substring(11))));
    }

    /// <summary>
    /// Replaces a team's ticket types with the ids of the comma list; an empty or null list leaves
    /// the team with none.
    /// </summary>
    private static void SetTypes(object teamid, string typeids)
    {
        DB.ExecuteNonQuery("DELETE FROM htbltickettypeteams WHERE teamid = @p1", DB.NewDBParameter("@p1", teamid));
        foreach (int typeid in Ids(typeids))
            DB.ExecuteNonQuery("INSERT INTO htbltickettypeteams (tickettypeid, teamid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", typeid), DB.NewDBParameter("@p2", teamid));
    }

    /// <summary>
    /// Adds a helpdesk user unless the same username and userdomain already exist, so adding an
    /// account twice keeps the first row unchanged.
    /// </summary>
    private static void AddUser(string username, string userdomain, string name, string email)
    {
        if (DB.ExecuteScalar("SELECT userid FROM htblusers WHERE username = @p1 AND userdomain = @p2", DB.NewDBParameter("@p1", username), DB.NewDBParameter("@p2", userdomain)) != null) return;
        DB.ExecuteNonQuery("INSERT INTO htblusers (username, userdomain, name, email) VALUES (@p1, @p2, @p3, @p4)", DB.NewDBParameter("@p1", username),
            DB.NewDBParameter("@p2", userdomain), DB.NewDBParameter("@p3", name), DB.NewDBParameter("@p4", email));
    }

    /// <summary>
    /// Runs the POST of each action; an action not listed changes nothing.
    /// </summary>
    private void Save(string action)
    {
        switch (action)
        {
            case "addteam":
                DB.ExecuteNonQuery("INSERT INTO htblteams (teamname, color) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", Request.Form["teamname"]), DB.NewDBParameter("@p2", Request.Form["color"]));
                // MAX(teamid) is read as the id of the team just inserted, and that team's ticket
                // types come from typeids.
                SetTypes(DB.ExecuteScalar("SELECT MAX(teamid) FROM htblteams"), Request.Form["typeids"]);
                break;
            case "addclient":
                // A missing userdomain is stored as an empty string, and the duplicate check uses
                // the same value.
                AddUser(Request.Form["username"], Request.Form["userdomain"] ?? "", Request.Form["displayname"], Request.Form["email"]);
                break;
            case "addadclients":
            case "addlocalclients":
                foreach (string user in Request.Form.GetValues("users") ?? new string[0])
                {
                    // Each value is username|||domain, e.g. user1|||DOMAIN1 gives user1 and
                    // DOMAIN1. Local users take this path too, so their name and email come from
                    // tblADusers only when a matching AD row exists; otherwise the name is the
                    // username and the email is empty.
                    string[] parts = user.Split(new[] { "|||" }, StringSplitOptions.None);
                    DataTable ad = DB.ExecuteDataset("SELECT Displayname, email FROM tblADusers WHERE Username = @p1 AND Userdomain = @p2", DB.NewDBParameter("@p1", parts[0]), DB.NewDBParameter("@p2", parts[1]));
                    AddUser(parts[0], parts[1], ad.Rows.Count > 0 ? ad.Rows[0]["Displayname"].ToString() : parts[0], ad.Rows.Count > 0 ? ad.Rows[0]["email"].ToString() : "");
                }
                break;
            case "changeteams":
            case "selectteams":
                int agentid = AgentOf(Request["uid"] ?? Request["id"]);
                // Reactivates an agent row that already existed as inactive.
                DB.ExecuteNonQuery("UPDATE htblagents SET active = 1 WHERE agentid = @p1", DB.NewDBParameter("@p1", agentid));
                SetTeams(agentid, Request.Form["teams"], Request.Form["leaders"]);
                // Role and email change only when the form posts those fields, so a popup without
                // them leaves them as they are.
                if (Request.Form["role"] != null)
                    DB.ExecuteNonQuery("UPDATE htblusers SET roleid = @p1 WHERE userid = @p2", DB.NewDBParameter("@p1", Request.Form["role"]), DB.NewDBParameter("@p2", Request["uid"] ?? Request["id"]));
                if (Request.Form["email"] != null)
                    DB.ExecuteNonQuery("UPDATE htblusers SET email = @p1 WHERE userid = @p2", DB.NewDBParameter("@p1", Request.Form["email"]), DB.NewDBParameter("@p2", Request["uid"] ?? Request["id"]));
                break;
            case "addpermission":
                DB.ExecuteNonQuery("INSERT INTO tsysroles (name) VALUES (@p1)", DB.NewDBParameter("@p1", Request.Form["rolename"]));
                // MAX(roleid) stands for the role just inserted; its permissions come from the
                // same post's check boxes.
                SetPermissions(DB.ExecuteScalar("SELECT MAX(roleid) FROM tsysroles"), Request.Form);
                break;
            case "changepermission":
                DB.ExecuteNonQuery("UPDATE tsysroles SET name = @p1 WHERE roleid = @p2", DB.NewDBParameter("@p1", Request.Form["rolename"]), DB.NewDBParameter("@p2", Request["id"]));
                SetPermissions(Request["id"], Request.Form);
                break;
            case "alterteamstypes":
                SetTypes(Request["id"], Request.Form["typeids"]);
                break;
            case "copyfromagent":
                // The chosen agent's teams go to this agent, or to each agent of id when senddata is 1.
                foreach (string userid in Request.Form["id"].Split(','))
                {
                    // Each target's teams are cleared, then copied with their leader flags from
                    // the agentselect agent. E.g. id "4,9" repeats this for users 4 and 9.
                    int to = AgentOf(userid);
                    DB.ExecuteNonQuery("DELETE FROM htblagentteam WHERE agentid = @p1", DB.NewDBParameter("@p1", to));
                    DB.ExecuteNonQuery("INSERT INTO htblagentteam (agentid, teamid, webroleid) SELECT @p1, teamid, webroleid FROM htblagentteam WHERE agentid = @p2",
                        DB.NewDBParameter("@p1", to), DB.NewDBParameter("@p2", Request.Form["agentselect"]));
                }
                break;
            case "transferfromagent":
                // The chosen agent's tickets and teams go to this agent.
                int target = AgentOf(Request.Form["id"]);
                // Every ticket of the chosen agent moves to the target.
                DB.ExecuteNonQuery("UPDATE htblticket SET agentid = @p1 WHERE agentid = @p2", DB.NewDBParameter("@p1", target), DB.NewDBParameter("@p2", Request.Form["agentselect"]));
                // Only teams the target lacks are copied, so no membership is doubled and the
                // target keeps its own role in shared teams. The chosen agent keeps its rows.
                DB.ExecuteNonQuery("INSERT INTO htblagentteam (agentid, teamid, webroleid) SELECT @p1, teamid, webroleid FROM htblagentteam WHERE agentid = @p2 AND teamid NOT IN (SELECT teamid FROM htblagentteam WHERE agentid = @p1)",
                    DB.NewDBParameter("@p1", target), DB.NewDBParameter("@p2", Request.Form["agentselect"]));
                break;
            case "editclientdata":
                // ISNULL keeps the stored name or email when the form omits that field. Each lock
                // is on when its box is posted at all, since unchecked boxes are absent.
                DB.ExecuteNonQuery("UPDATE htblusers SET name = ISNULL(@p1, name), email = ISNULL(@p2, email), nameLock = @p3, emailLock = @p4, descriptionLock = @p5, addressLock = @p6, telephoneLock = @p7, mobileLock = @p8, faxLock = @p9, companyLock = @p10, departmentLock = @p11 WHERE userid = @p12",
                    DB.NewDBParameter("@p1", Request.Form["displayname"]), DB.NewDBParameter("@p2", Request.Form["email"]), DB.NewDBParameter("@p3", Request.Form["namelock"] != null),
                    DB.NewDBParameter("@p4", Request.Form["emaillock"] != null), DB.NewDBParameter("@p5", Request.Form["descriptionlock"] != null), DB.NewDBParameter("@p6", Request.Form["addresslock"] != null),
                    DB.NewDBParameter("@p7", Request.Form["telephonelock"] != null), DB.NewDBParameter("@p8", Request.Form["mobilelock"] != null), DB.NewDBParameter("@p9", Request.Form["faxlock"] != null),
                    DB.NewDBParameter("@p10", Request.Form["companylock"] != null), DB.NewDBParameter("@p11", Request.Form["departmentlock"] != null), DB.NewDBParameter("@p12", Request["id"]));
                string pictures = Server.MapPath("~/helpdesk/pictures/");
                if (Request.Form["delimg"] == "1")
                {
                    // delimg=1 deletes the stored <id>.jpg and clears img, and takes precedence
                    // over a waiting upload.
                    File.Delete(pictures + Request["id"] + ".jpg");
                    DB.ExecuteNonQuery("UPDATE htblusers SET img = NULL WHERE userid = @p1", DB.NewDBParameter("@p1", Request["id"]));
                }
                else if (File.Exists(pictures + LS.User.Current().UserID + "(temp).jpg"))
                {
                    // Overwrites any earlier picture of the user; the waiting file is then
                    // deleted, so it is applied only once.
                    File.Copy(pictures + LS.User.Current().UserID + "(temp).jpg", pictures + Request["id"] + ".jpg", true);
                    File.Delete(pictures + LS.User.Current().UserID + "(temp).jpg");
                    DB.ExecuteNonQuery("UPDATE htblusers SET img = @p1 WHERE userid = @p2", DB.NewDBParameter("@p1", Request["id"] + ".jpg"), DB.NewDBParameter("@p2", Request["id"]));
                }
                // Teams are set only for an active agent and only when the form posted a teams
                // field.
                object agent = DB.ExecuteScalar("SELECT agentid FROM htblagents WHERE userid = @p1 AND active = 1", DB.NewDBParameter("@p1", Request["id"]));
                if (agent != null && Request.Form["teams"] != null) SetTeams(Convert.ToInt32(agent), Request.Form["teams"], Request.Form["leaders"]);
                break;
            case "uploadhduserimage":
                // The picture waits as <current user>(temp).jpg until the user form that opened this upload is saved.
                string ext = Path.GetExtension(FileText.FileName ?? "").ToLowerInvariant();
                // Only these four extensions pass, compared in lower case, e.g. Photo.JPG passes.
                // No file or any other type redirects back with an error text, and Redirect with
                // true ends the response.
                if (!FileText.HasFile || !new[] { ".jpg", ".png", ".gif", ".bmp" }.Contains(ext))
                {
                    Response.Redirect("HelpdeskUsersActions.aspx?action=uploadhduserimage&id=" + Server.UrlEncode(Request["id"]) + "&error=" + Server.UrlEncode("Select a .jpg, .png, .gif or .bmp file."), true);
                    return;
                }
                Directory.CreateDirectory(Server.MapPath("~/helpdesk/pictures/"));
                // The image is decoded and written again as JPEG, so a .png upload is stored as
                // JPEG data under the .jpg name; a file that is not a readable image throws here.
                using (System.Drawing.Image img = System.Drawing.Image.FromStream(FileText.PostedFile.InputStream))
                    img.Save(Server.MapPath("~/helpdesk/pictures/") + LS.User.Current().UserID + "(temp).jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                Response.End();
                break;
            case "changemembers":
                // Replaces a web role's members with the posted list; no members posted leaves the
                // role empty.
                DB.ExecuteNonQuery("DELETE FROM tsysWebRoleMembers WHERE AuthID = @p1", DB.NewDBParameter("@p1", Request["id"]));
                foreach (string member in Request.Form.GetValues("members") ?? new string[0])
                    DB.ExecuteNonQuery("INSERT INTO tsysWebRoleMembers (AuthID, Member) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", Request["id"]), DB.NewDBParameter("@p2", member));
                break;
            // The link tables are emptied before htblteams, so no membership or type link is left
            // with the id of a deleted team.
            case "delteam":
                // Ticket content's team list: the team goes with its agents' memberships and its ticket types.
                foreach (string table in new[] { "htblagentteam", "htbltickettypeteams", "htblteams" })
                    DB.ExecuteNonQuery("DELETE FROM " + table + " WHERE teamid = @p1", DB.NewDBParameter("@p1", int.Parse(Request.Form["id"])));
                break;
        }
    }
}
