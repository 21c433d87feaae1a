/*
 * Handles the helpdesk e-mail dialogs. A GET whose action is getemailtemplateattachment sends a
 * template's inline image, and every POST goes to Save, which picks its work by the posted action.
 * Save writes account, template, dispatching-rule and closing-rule records itself and passes the
 * Default page's cell, setting, filter and delete saves to SaveInline. SaveLinks, SaveAutoClose
 * and SaveTask rewrite link tables, and they read the same Request as Save. Link lists are saved
 * by deleting the stored rows and then inserting the posted ones, so a save replaces them. A
 * handled save answers a JSON object with the row's id and a name, and an unknown action writes
 * nothing.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;
using LS.Enums;

/// <summary>
/// The rest of the code-behind of ~/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx
/// (its stub core/helpdeskemailactions.aspx.cs holds only the class line): the dialogs' forms and
/// the controls of the add-account form (site/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx).
/// </summary>
public partial class configuration_HelpdeskEmail_HelpdeskEmailActions
{
    protected HtmlForm addemailaccountfrm;
    protected HtmlForm Form2;
    protected HtmlForm addtemplatefrm;
    protected HtmlForm frmchangetemplatetext;
    protected HtmlForm frmchangetemptt;
    protected HtmlForm frmAddRule;
    protected HtmlForm editrulefrm;
    protected HtmlForm autoclosefrm;
    protected HtmlForm autoclosetypesfrm;
    /// <summary>
    /// Controls of the add-account form; their names match the Request keys the addemailaccount
    /// save reads, such as serverport and password2.
    /// </summary>
    protected TextBox displayname;
    protected TextBox address;
    protected TextBox mailserver;
    protected TextBox serverport;
    protected CheckBox authentication;
    protected TextBox username;
    protected TextBox password;
    protected TextBox inboxfolders;
    protected TextBox archivefolder;
    protected TextBox ignoredfolder;
    protected TextBox SMTPserver;
    protected TextBox SMTPport;
    protected CheckBox authentication2;
    protected TextBox username2;
    protected TextBox password2;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(Permission.Roles);
        // Any GET that is not the attachment request goes on to the page's normal rendering of the
        // dialog forms.
        if (Request.HttpMethod == "POST") Save(Request["action"]);
        else if (Request["action"] == "getemailtemplateattachment") SendAttachment();
    }

    /// <summary>
    /// An inline image of a template's text (src="cid:..." rewritten to this action): the file of
    /// htblfiles (uid fileuid, kept in ~/helpdesk/files/) that the template (templateid) holds,
    /// named by its content id; 404 when the template holds no such file.
    /// </summary>
    private void SendAttachment()
    {
        // Matching both the file uid and the templateid means a file is found only when that
        // template holds it. A missing or non-numeric templateid throws before the query runs.
        DataTable file = DB.ExecuteDataset("SELECT htblemailtemplatesattachements.contentid FROM htblfiles INNER JOIN htblemailtemplatesattachements ON htblemailtemplatesattachements.fileid = htblfiles.fileid WHERE htblfiles.uid = @p1 AND htblemailtemplatesattachements.templateid = @p2",
            DB.NewDBParameter("@p1", Request["fileuid"] ?? ""), DB.NewDBParameter("@p2", int.Parse(Request["templateid"])));
        // The content id of the first matching row is passed along with the uid to name the file.
        if (file.Rows.Count > 0) helpdesk_HelpdeskActions.SendFile(Context, Request["fileuid"] ?? "", file.Rows[0]["contentid"].ToString());
        else Response.StatusCode = 404;
        // Ending here keeps the page's markup from being appended after the file or the 404.
        Response.End();
    }

    /// <summary>
    /// The saves the dialogs post (Request["action"] names the dialog): a new e-mail account, an
    /// account's changes ("*****" keeps a password), a template's settings and its subject and
    /// text. Answers {Emsg, AddedRows} with the row's id and name.
    /// </summary>
    private void Save(string action)
    {
        // Starts as the posted id string. Insert cases replace it with the SCOPE_IDENTITY result,
        // a decimal such as 42, and the final Convert.ToString turns either form into text like
        // "42".
        object id = Request["id"];
        // Stays empty for actions that post no name, such as changetemplatetextin and the
        // closing-rule saves.
        string name = "";
        switch (action)
        {
            case "addemailaccount":
                name = Request["displayname"];
                // Clearing the flag on every account before the insert leaves the new account as
                // the only one flagged default.
                if (Request["default"] != null) DB.ExecuteNonQuery("UPDATE htblemailaccounts SET [default] = 0");
                // Checkboxes count as true when their key is posted at all. Both ports go through
                // int.Parse and throw when empty. The ignoredfolder field is stored in
                // trashfolder, and the SELECT in the same batch returns the new accountid.
                id = DB.ExecuteScalar("INSERT INTO htblemailaccounts (displayname, address, [default], incomingmailserver, serverport, authenticationincoming, usernameincoming, passwordincoming, inboxfolders, archivefolder, trashfolder, SMTPserver, SMTPport, authenticationoutgoing, usernameoutgoing, passwordoutgoing) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16); SELECT SCOPE_IDENTITY()",
                    DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["address"]), DB.NewDBParameter("@p3", Request["default"] != null), DB.NewDBParameter("@p4", Request["mailserver"]),
                    DB.NewDBParameter("@p5", int.Parse(Request["serverport"])), DB.NewDBParameter("@p6", Request["authentication"] != null), DB.NewDBParameter("@p7", Request["username"]), DB.NewDBParameter("@p8", Request["password"]),
                    DB.NewDBParameter("@p9", Request["inboxfolders"]), DB.NewDBParameter("@p10", Request["archivefolder"]), DB.NewDBParameter("@p11", Request["ignoredfolder"]), DB.NewDBParameter("@p12", Request["SMTPserver"]),
                    DB.NewDBParameter("@p13", int.Parse(Request["SMTPport"])), DB.NewDBParameter("@p14", Request["authentication2"] != null), DB.NewDBParameter("@p15", Request["username2"]), DB.NewDBParameter("@p16", Request["password2"]));
                break;
            case "editemailaccount":
                name = Request["displayname"];
                // The edit dialog posts its own field names (defaulte, address2, serverport2 and
                // so on), separate from the add form's names.
                if (Request["defaulte"] != null) DB.ExecuteNonQuery("UPDATE htblemailaccounts SET [default] = 0");
                DB.ExecuteNonQuery("UPDATE htblemailaccounts SET displayname = @p1, address = @p2, [default] = @p3, noincoming = @p4, nooutgoing = @p5, serverport = @p6, inboxfolders = @p7, archivefolder = @p8, trashfolder = @p9, aliases = @p10, SMTPport = @p11 WHERE accountid = @id",
                    DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["address2"]), DB.NewDBParameter("@p3", Request["defaulte"] != null), DB.NewDBParameter("@p4", Request["noincomingmail"] != null),
                    DB.NewDBParameter("@p5", Request["nooutgoingmail"] != null), DB.NewDBParameter("@p6", int.Parse(Request["serverport2"])), DB.NewDBParameter("@p7", Request["inboxfolders2"]), DB.NewDBParameter("@p8", Request["archivefolder2"]),
                    DB.NewDBParameter("@p9", Request["ignoredfolder2"]), DB.NewDBParameter("@p10", Request["aliases"]), DB.NewDBParameter("@p11", int.Parse(Request["SMTPport2"])), DB.NewDBParameter("@id", int.Parse(Request["id"])));
                // The servers, protocols, SSL and logins (a login's fields are disabled, so not posted, without authentication).
                DB.ExecuteNonQuery("UPDATE htblemailaccounts SET protocol = @p1, incomingmailserver = @p2, sslincoming = @p3, authenticationincoming = @p4, usernameincoming = @p5, protocoloutgoing = @p6, SMTPserver = @p7, ssloutgoing = @p8, authenticationoutgoing = @p9, usernameoutgoing = @p10 WHERE accountid = @id",
                    DB.NewDBParameter("@p1", int.Parse(Request["protocol"] ?? "2")), DB.NewDBParameter("@p2", Request["mailserver2"]), DB.NewDBParameter("@p3", int.Parse(Request["sslincoming"] ?? "0")), DB.NewDBParameter("@p4", Request["authentication"] != null),
                    DB.NewDBParameter("@p5", Request["username"]), DB.NewDBParameter("@p6", int.Parse(Request["protocoloutgoing"] ?? "1")), DB.NewDBParameter("@p7", Request["SMTPserver2"]), DB.NewDBParameter("@p8", int.Parse(Request["ssloutgoing"] ?? "0")),
                    DB.NewDBParameter("@p9", Request["authentication2"] != null), DB.NewDBParameter("@p10", Request["username2"]), DB.NewDBParameter("@id", int.Parse(Request["id"])));
                // A password field that is missing or still shows the "*****" placeholder keeps
                // the stored password; any other value overwrites it.
                if (Request["password"] != null && Request["password"] != "*****")
                    DB.ExecuteNonQuery("UPDATE htblemailaccounts SET passwordincoming = @p1 WHERE accountid = @id", DB.NewDBParameter("@p1", Request["password"]), DB.NewDBParameter("@id", int.Parse(Request["id"])));
                if (Request["password2"] != null && Request["password2"] != "*****")
                    DB.ExecuteNonQuery("UPDATE htblemailaccounts SET passwordoutgoing = @p1 WHERE accountid = @id", DB.NewDBParameter("@p1", Request["password2"]), DB.NewDBParameter("@id", int.Parse(Request["id"])));
                // Teams change only when the field is posted. An empty list removes every team,
                // and "3,5" leaves exactly teams 3 and 5.
                if (Request["teams"] != null)
                {
                    DB.ExecuteNonQuery("DELETE FROM htblemailaccountteams WHERE accountid = @id", DB.NewDBParameter("@id", int.Parse(Request["id"])));
                    foreach (string team in Request["teams"].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        DB.ExecuteNonQuery("INSERT INTO htblemailaccountteams (accountid, teamid) VALUES (@id, @p1)", DB.NewDBParameter("@id", int.Parse(Request["id"])), DB.NewDBParameter("@p1", int.Parse(team)));
                }
                break;
            case "changetemplatetext":
                name = Request["name"];
                DB.ExecuteNonQuery("UPDATE htblemailtemplates SET name = @p1, enabled = @p2, addnotehistory = @p3 WHERE templateid = @id",
                    DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["enabled"] != null), DB.NewDBParameter("@p3", Request["addnotehistory"] != null), DB.NewDBParameter("@id", int.Parse(Request["id"])));
                // Each of the three lists replaces its link table for the posted template id only
                // when that list is posted; for example shownpriorities "1,3" leaves priorities 1
                // and 3.
                SaveLinks("htblemailtemplatestickettypes", "tickettypeid", Request["showntypes"]);
                SaveLinks("htblemailtemplatesticketstates", "ticketstateid", Request["shownstates"]);
                SaveLinks("htblemailtemplatespriorities", "priority", Request["shownpriorities"]);
                break;
            case "changetemplatetextin":
                // The subject and text come from their own dialog and leave the template's
                // settings and links untouched.
                DB.ExecuteNonQuery("UPDATE htblemailtemplates SET subject = @p1, [text] = @p2 WHERE templateid = @id",
                    DB.NewDBParameter("@p1", Request["subject"]), DB.NewDBParameter("@p2", Request["text"]), DB.NewDBParameter("@id", int.Parse(Request["id"])));
                break;
            case "addtemplate":
                name = Request["name"];
                // A template posted without replytype is stored with replytype 0.
                id = DB.ExecuteScalar("INSERT INTO htblemailtemplates (name, replytype) VALUES (@p1, @p2); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", int.Parse(Request["replytype"] ?? "0")));
                break;
            case "addrule":
            case "editrule":
                name = Request["name"];
                // A new rule's sortorder is one past the current highest, for example 5 when the
                // highest is 4, or 1 when no rules exist. It then falls through to the same update
                // that editrule runs.
                if (action == "addrule")
                    id = DB.ExecuteScalar("INSERT INTO htblspecialrules (name, sortorder) VALUES (@p1, (SELECT ISNULL(MAX(sortorder), 0) + 1 FROM htblspecialrules)); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name));
                // For editrule this converts the posted id string, and for addrule the decimal
                // identity value.
                int ruleid = Convert.ToInt32(id);
                DB.ExecuteNonQuery("UPDATE htblspecialrules SET name = @p1, description = @p2, stopdispatching = @p3 WHERE ruleid = @id", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["description"] ?? ""), DB.NewDBParameter("@p3", Request["stopdispatching"] != null), DB.NewDBParameter("@id", ruleid));
                // The rule's conditions, actions and tasks (action type 6) with the tasks' agents and teams.
                DB.ExecuteNonQuery("DELETE FROM htblspecialrulestaskagents WHERE ruletaskid IN (SELECT taskid FROM htblspecialrulestasks WHERE ruleid = @id)", DB.NewDBParameter("@id", ruleid));
                // Agents and teams are removed before the tasks because the subqueries find them
                // through the rule's task ids, which are gone once the tasks are deleted.
                DB.ExecuteNonQuery("DELETE FROM htblspecialrulestaskteams WHERE ruletaskid IN (SELECT taskid FROM htblspecialrulestasks WHERE ruleid = @id)", DB.NewDBParameter("@id", ruleid));
                // With every condition, action and task removed, the rule is rebuilt from the
                // posted fields alone.
                foreach (string table in new[] { "htblspecialrulesconditions", "htblspecialrulesactions", "htblspecialrulestasks" })
                    DB.ExecuteNonQuery("DELETE FROM " + table + " WHERE ruleid = @id", DB.NewDBParameter("@id", ruleid));
                // Fields are numbered from 1 to nrofconditions, and numbers without a
                // conditiontype are skipped; with nrofconditions 3 and row 2 removed, only rows 1
                // and 3 are inserted.
                for (int i = 1; i <= int.Parse(Request["nrofconditions"] ?? "0"); i++)
                    if (Request["conditiontype" + i] != null)
                        DB.ExecuteNonQuery("INSERT INTO htblspecialrulesconditions (ruleid, type, condition, [text]) VALUES (@id, @p1, @p2, @p3)", DB.NewDBParameter("@id", ruleid), DB.NewDBParameter("@p1", int.Parse(Request["conditiontype" + i])), DB.NewDBParameter("@p2", int.Parse(Request["conditioncondition" + i])), DB.NewDBParameter("@p3", Request["conditiontext" + i]));
                // An action whose type is "6" becomes a task through SaveTask. Other actions store
                // as typeid either -99999 when followuptype is "0", or else actionaction, or
                // followupdays when actionaction is missing. For example type 2 with actionaction
                // "7" stores typeid 7.
                for (int i = 1; i <= int.Parse(Request["nrofactions"] ?? "0"); i++)
                    if (Request["actiontype" + i] == "6") SaveTask(ruleid, i);
                    else if (Request["actiontype" + i] != null)
                        DB.ExecuteNonQuery("INSERT INTO htblspecialrulesactions (ruleid, type, typeid) VALUES (@id, @p1, @p2)", DB.NewDBParameter("@id", ruleid), DB.NewDBParameter("@p1", int.Parse(Request["actiontype" + i])), DB.NewDBParameter("@p2", Request["followuptype" + i] == "0" ? -99999 : int.Parse(Request["actionaction" + i] ?? Request["followupdays" + i])));
                break;
            case "addautomaticclose":
                // Each time pair maps as time1a to time1 and time1b to day1, the same pairing that
                // InlineColumns uses for cell edits, and a missing time field throws in int.Parse.
                id = DB.ExecuteScalar("INSERT INTO htblautomaticclose (time1, day1, mail1, time2, day2, mail2, time3, day3, message1, message2) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10); SELECT SCOPE_IDENTITY()",
                    DB.NewDBParameter("@p1", int.Parse(Request["time1a"])), DB.NewDBParameter("@p2", int.Parse(Request["time1b"])), DB.NewDBParameter("@p3", Request["mail1"] != null),
                    DB.NewDBParameter("@p4", int.Parse(Request["time2a"])), DB.NewDBParameter("@p5", int.Parse(Request["time2b"])), DB.NewDBParameter("@p6", Request["mail2"] != null),
                    DB.NewDBParameter("@p7", int.Parse(Request["time3a"])), DB.NewDBParameter("@p8", int.Parse(Request["time3b"])), DB.NewDBParameter("@p9", Request["message1"]), DB.NewDBParameter("@p10", Request["message2"]));
                // The new rule's types and states are written under the id the insert returned.
                SaveAutoClose(Convert.ToInt32(id));
                break;
            case "alterautoclosetypes":
                // Only the rule's ticket types and states are rewritten; its times and messages
                // stay as stored.
                SaveAutoClose(int.Parse(Request["id"]));
                break;
            // The Default page's inline saves: a cell of its tables (table id, the input's title,
            // the row's key), a setting, a regex filter, a row's delete link; the answer's second
            // column is "1" when saved.
            case "edit":
            case "savesettings":
            case "addfilter":
            case "editfilter":
            case "delfilter":
            case "deleteemailaccount":
            case "deleterule":
            case "deleteautomaticclose":
            case "deltemplate":
                // SaveInline's returned row id becomes the answer's id, and "1" in the name column
                // marks the save as done.
                id = SaveInline(action);
                name = "1";
                break;
            default:
                // With no matching action, the POST ends without a response body.
                return;
        }
        // For example this writes {"Emsg":"","AddedRows":[["42","Sales"]]}.
        Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(new { Emsg = "", AddedRows = new[] { new[] { Convert.ToString(id), name } } }));
    }

    /// <summary>The editable cells of the Default page: table id, then the input's title and its column.</summary>
    private static readonly System.Collections.Generic.Dictionary<string, string> InlineTables = new System.Collections.Generic.Dictionary<string, string>
    {
        { "tbldispatching", "htblspecialrules WHERE ruleid" }, { "tblautomaticclose", "htblautomaticclose WHERE autocloseid" }, { "tbltemplates", "htblemailtemplates WHERE templateid" }
    };
    /// <summary>
    /// Keys are "tableid.title" for cell edits and bare setting names for savesettings. The SQL
    /// column comes from these values, so an input that is not listed throws KeyNotFoundException
    /// before any SQL runs.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<string, string> InlineColumns = new System.Collections.Generic.Dictionary<string, string>
    {
        { "tbldispatching.enabled", "enabled" }, { "tbldispatching.stopdispatching", "stopdispatching" },
        { "tblautomaticclose.time1a", "time1" }, { "tblautomaticclose.time1b", "day1" }, { "tblautomaticclose.mail1", "mail1" },
        { "tblautomaticclose.time2a", "time2" }, { "tblautomaticclose.time2b", "day2" }, { "tblautomaticclose.mail2", "mail2" },
        { "tblautomaticclose.time3a", "time3" }, { "tblautomaticclose.time3b", "day3" },
        { "tbltemplates.addnotehistory", "addnotehistory" }, { "tbltemplates.enabled", "enabled" },
        { "timeout", "timeout" }, { "emailprefix", "emailprefix" }, { "rejectunknownid", "rejectunknownid" }, { "addnewclient", "addnewclient" },
        { "accepteddomains", "accepteddomains" }, { "cannotaddclient", "cannotaddclient" }, { "cannotaddclienttext", "cannotaddclienttext" },
        { "threshold", "threshold" }, { "footer", "footer" }, { "footertype", "footertype" }
    };

    /// <summary>
    /// One inline save of the Default page (edit: table, column, id, value; savesettings: name,
    /// value, the helpdesk setup's e-mail settings or the scanning server that reads the mail; the
    /// filters by type; the delete links with the row's id). Returns the row's id.
    /// </summary>
    private object SaveInline(string action)
    {
        // A missing value is saved as an empty string.
        string value = Request["value"] ?? "";
        // A checkbox posts "true"/"false" or "1"/"0".
        object typed = value == "true" ? (object)1 : value == "false" ? (object)0 : value;
        // addfilter and savesettings post no row id, so their key is 0; every other action parses
        // id and throws when it is missing.
        IDbDataParameter key = DB.NewDBParameter("@id", action == "addfilter" || action == "savesettings" ? 0 : int.Parse(Request["id"]));
        switch (action)
        {
            case "edit":
                // For example, table tbltemplates with column enabled gives "UPDATE
                // htblemailtemplates SET enabled = @p1 WHERE templateid = @id".
                DB.ExecuteNonQuery("UPDATE " + InlineTables[Request["table"]].Replace(" WHERE ", " SET " + InlineColumns[Request["table"] + "." + Request["column"]] + " = @p1 WHERE ") + " = @id", DB.NewDBParameter("@p1", typed), key);
                break;
            case "savesettings":
                // One statement marks the named server as the mail server and clears the flag on
                // all the others.
                if (Request["name"] == "servername")
                    DB.ExecuteNonQuery("UPDATE tsysASServers SET mailserver = CASE WHEN Servername = @p1 THEN 1 ELSE 0 END", DB.NewDBParameter("@p1", value));
                else
                    DB.ExecuteNonQuery("UPDATE htblhelpdesksetup SET " + InlineColumns[Request["name"]] + " = @p1", DB.NewDBParameter("@p1", typed));
                // The application-wide copy of the setup table is reloaded after either kind of
                // settings save.
                Application["hdsetup"] = DB.ExecuteDataset("SELECT * FROM htblhelpdesksetup");
                break;
            case "addfilter":
                // Returns the new filter's id directly, because the key built above is 0 for this
                // action.
                return DB.ExecuteScalar("INSERT INTO htblemailfilters (filter, type) VALUES (@p1, @p2); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", Request["filter"] ?? ""), DB.NewDBParameter("@p2", int.Parse(Request["type"])));
            case "editfilter":
                DB.ExecuteNonQuery("UPDATE htblemailfilters SET filter = @p1 WHERE filterid = @id", DB.NewDBParameter("@p1", Request["filter"] ?? ""), key);
                break;
            case "delfilter":
                DB.ExecuteNonQuery("DELETE FROM htblemailfilters WHERE filterid = @id", key);
                break;
            case "deleteemailaccount":
                DB.ExecuteNonQuery("DELETE FROM htblemailaccounts WHERE accountid = @id", key);
                break;
            case "deleterule":
                // The rule's condition, action and task rows are deleted before the rule row
                // itself.
                foreach (string table in new[] { "htblspecialrulesconditions", "htblspecialrulesactions", "htblspecialrulestasks", "htblspecialrules" })
                    DB.ExecuteNonQuery("DELETE FROM " + table + " WHERE ruleid = @id", key);
                break;
            case "deleteautomaticclose":
                // Link rows go first, then the closing rule.
                foreach (string table in new[] { "htblautomaticclosetickettypes", "htblautomaticcloseticketstates", "htblautomaticclose" })
                    DB.ExecuteNonQuery("DELETE FROM " + table + " WHERE autocloseid = @id", key);
                break;
            case "deltemplate":
                // The three link tables are cleared before the template row.
                foreach (string table in new[] { "htblemailtemplatestickettypes", "htblemailtemplatesticketstates", "htblemailtemplatespriorities", "htblemailtemplates" })
                    DB.ExecuteNonQuery("DELETE FROM " + table + " WHERE templateid = @id", key);
                break;
        }
        // Returns the posted id as an int, or 0 for savesettings.
        return key.Value;
    }

    /// <summary>
    /// Action n of a rule that adds an event (type 6): the task's title, description, type, all day,
    /// shown to the team, minutes required and delay, and its agents and teams (taskagentsN,
    /// taskteamsN: comma lists of ids, an id followed by ":1" where the agent or team may edit).
    /// </summary>
    private void SaveTask(int ruleid, int n)
    {
        // An empty task type is stored as NULL. A missing delay becomes 60, a missing required
        // time 15, and a missing title or description an empty string.
        object taskid = DB.ExecuteScalar("INSERT INTO htblspecialrulestasks (ruleid, typeid, minutesdelay, minutesrequired, title, description, allday, showtoteam) VALUES (@id, @p1, @p2, @p3, @p4, @p5, @p6, @p7); SELECT SCOPE_IDENTITY()",
            DB.NewDBParameter("@id", ruleid), DB.NewDBParameter("@p1", string.IsNullOrEmpty(Request["tasktypeselect" + n]) ? (object)DBNull.Value : int.Parse(Request["tasktypeselect" + n])), DB.NewDBParameter("@p2", int.Parse(Request["taskdelay" + n] ?? "60")),
            DB.NewDBParameter("@p3", int.Parse(Request["taskrequired" + n] ?? "15")), DB.NewDBParameter("@p4", Request["tasktitle" + n] ?? ""), DB.NewDBParameter("@p5", Request["taskdescription" + n] ?? ""),
            DB.NewDBParameter("@p6", Request["allday" + n] != null), DB.NewDBParameter("@p7", Request["showtoteam" + n] != null));
        // For example "12:1,15" links agent 12 with editAllowed true and agent 15 with it false;
        // the id is the part before the colon.
        foreach (string agent in (Request["taskagents" + n] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            DB.ExecuteNonQuery("INSERT INTO htblspecialrulestaskagents (ruletaskid, agentid, editAllowed) VALUES (@id, @p1, @p2)", DB.NewDBParameter("@id", Convert.ToInt32(taskid)), DB.NewDBParameter("@p1", int.Parse(agent.Split(':')[0])), DB.NewDBParameter("@p2", agent.EndsWith(":1")));
        // Teams follow the same "id:1" form as agents.
        foreach (string team in (Request["taskteams" + n] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            DB.ExecuteNonQuery("INSERT INTO htblspecialrulestaskteams (ruletaskid, TeamID, editAllowed) VALUES (@id, @p1, @p2)", DB.NewDBParameter("@id", Convert.ToInt32(taskid)), DB.NewDBParameter("@p1", int.Parse(team.Split(':')[0])), DB.NewDBParameter("@p2", team.EndsWith(":1")));
    }

    /// <summary>Rewrites an automatic closing rule's ticket types and states from the comma lists showntypes and shownstates.</summary>
    private void SaveAutoClose(int autocloseid)
    {
        // Both lists are cleared even when they are not posted, so a missing list leaves the rule
        // with no rows of that kind, while SaveLinks keeps a list that is not posted.
        DB.ExecuteNonQuery("DELETE FROM htblautomaticclosetickettypes WHERE autocloseid = @id", DB.NewDBParameter("@id", autocloseid));
        DB.ExecuteNonQuery("DELETE FROM htblautomaticcloseticketstates WHERE autocloseid = @id", DB.NewDBParameter("@id", autocloseid));
        // For example showntypes "2,4" stores ticket types 2 and 4 for the rule.
        foreach (string type in (Request["showntypes"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            DB.ExecuteNonQuery("INSERT INTO htblautomaticclosetickettypes (autocloseid, tickettypeid) VALUES (@id, @p1)", DB.NewDBParameter("@id", autocloseid), DB.NewDBParameter("@p1", int.Parse(type)));
        foreach (string state in (Request["shownstates"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            DB.ExecuteNonQuery("INSERT INTO htblautomaticcloseticketstates (autocloseid, ticketstateid) VALUES (@id, @p1)", DB.NewDBParameter("@id", autocloseid), DB.NewDBParameter("@p1", int.Parse(state)));
    }

    /// <summary>Rewrites a template's rows in one of its link tables from a comma list of ids.</summary>
    private void SaveLinks(string table, string column, string ids)
    {
        // A list that is not posted leaves the table unchanged, while an empty one clears it.
        if (ids == null) return;
        // The template id is read from Request["id"], so this works only for saves whose id is the
        // template's.
        DB.ExecuteNonQuery("DELETE FROM " + table + " WHERE templateid = @id", DB.NewDBParameter("@id", int.Parse(Request["id"])));
        // The table and column names come from the callers' fixed strings; each listed id must
        // parse as an int.
        foreach (string link in ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            DB.ExecuteNonQuery("INSERT INTO " + table + " (templateid, " + column + ") VALUES (@id, @p1)", DB.NewDBParameter("@id", int.Parse(Request["id"])), DB.NewDBParameter("@p1", int.Parse(link)));
    }
}
