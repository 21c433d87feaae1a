using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;
using LS.Enums;

/// <summary>
/// The rest of the code-behind of ~/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx
/// (008_ASP; its stub holds only the class line): the dialogs' forms and the controls of the
/// add-account form (helpdeskemailactions.aspx).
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
        if (Request.HttpMethod == "POST") Save(Request["action"]);
    }

    /// <summary>
    /// The saves the dialogs post (Request["action"] names the dialog): a new e-mail account, an
    /// account's changes ("*****" keeps a password), a template's settings and its subject and
    /// text. Answers {Emsg, AddedRows} with the row's id and name.
    /// </summary>
    private void Save(string action)
    {
        object id = Request["id"];
        string name = "";
        switch (action)
        {
            case "addemailaccount":
                name = Request["displayname"];
                if (Request["default"] != null) DB.ExecuteNonQuery("UPDATE htblemailaccounts SET [default] = 0");
                id = DB.ExecuteScalar("INSERT INTO htblemailaccounts (displayname, address, [default], incomingmailserver, serverport, authenticationincoming, usernameincoming, passwordincoming, inboxfolders, archivefolder, trashfolder, SMTPserver, SMTPport, authenticationoutgoing, usernameoutgoing, passwordoutgoing) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16); SELECT SCOPE_IDENTITY()",
                    DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["address"]), DB.NewDBParameter("@p3", Request["default"] != null), DB.NewDBParameter("@p4", Request["mailserver"]),
                    DB.NewDBParameter("@p5", int.Parse(Request["serverport"])), DB.NewDBParameter("@p6", Request["authentication"] != null), DB.NewDBParameter("@p7", Request["username"]), DB.NewDBParameter("@p8", Request["password"]),
                    DB.NewDBParameter("@p9", Request["inboxfolders"]), DB.NewDBParameter("@p10", Request["archivefolder"]), DB.NewDBParameter("@p11", Request["ignoredfolder"]), DB.NewDBParameter("@p12", Request["SMTPserver"]),
                    DB.NewDBParameter("@p13", int.Parse(Request["SMTPport"])), DB.NewDBParameter("@p14", Request["authentication2"] != null), DB.NewDBParameter("@p15", Request["username2"]), DB.NewDBParameter("@p16", Request["password2"]));
                break;
            case "editemailaccount":
                name = Request["displayname"];
                if (Request["defaulte"] != null) DB.ExecuteNonQuery("UPDATE htblemailaccounts SET [default] = 0");
                DB.ExecuteNonQuery("UPDATE htblemailaccounts SET displayname = @p1, address = @p2, [default] = @p3, noincoming = @p4, nooutgoing = @p5, serverport = @p6, inboxfolders = @p7, archivefolder = @p8, trashfolder = @p9, aliases = @p10, SMTPport = @p11 WHERE accountid = @id",
                    DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["address2"]), DB.NewDBParameter("@p3", Request["defaulte"] != null), DB.NewDBParameter("@p4", Request["noincomingmail"] != null),
                    DB.NewDBParameter("@p5", Request["nooutgoingmail"] != null), DB.NewDBParameter("@p6", int.Parse(Request["serverport2"])), DB.NewDBParameter("@p7", Request["inboxfolders2"]), DB.NewDBParameter("@p8", Request["archivefolder2"]),
                    DB.NewDBParameter("@p9", Request["ignoredfolder2"]), DB.NewDBParameter("@p10", Request["aliases"]), DB.NewDBParameter("@p11", int.Parse(Request["SMTPport2"])), DB.NewDBParameter("@id", int.Parse(Request["id"])));
                if (Request["password"] != null && Request["password"] != "*****")
                    DB.ExecuteNonQuery("UPDATE htblemailaccounts SET passwordincoming = @p1 WHERE accountid = @id", DB.NewDBParameter("@p1", Request["password"]), DB.NewDBParameter("@id", int.Parse(Request["id"])));
                break;
            case "changetemplatetext":
                name = Request["name"];
                DB.ExecuteNonQuery("UPDATE htblemailtemplates SET name = @p1, enabled = @p2, addnotehistory = @p3 WHERE templateid = @id",
                    DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["enabled"] != null), DB.NewDBParameter("@p3", Request["addnotehistory"] != null), DB.NewDBParameter("@id", int.Parse(Request["id"])));
                SaveLinks("htblemailtemplatestickettypes", "tickettypeid", Request["showntypes"]);
                SaveLinks("htblemailtemplatesticketstates", "ticketstateid", Request["shownstates"]);
                SaveLinks("htblemailtemplatespriorities", "priority", Request["shownpriorities"]);
                break;
            case "changetemplatetextin":
                DB.ExecuteNonQuery("UPDATE htblemailtemplates SET subject = @p1, [text] = @p2 WHERE templateid = @id",
                    DB.NewDBParameter("@p1", Request["subject"]), DB.NewDBParameter("@p2", Request["text"]), DB.NewDBParameter("@id", int.Parse(Request["id"])));
                break;
            case "addtemplate":
                name = Request["name"];
                id = DB.ExecuteScalar("INSERT INTO htblemailtemplates (name, replytype) VALUES (@p1, @p2); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", int.Parse(Request["replytype"] ?? "0")));
                break;
            case "addrule":
            case "editrule":
                name = Request["name"];
                if (action == "addrule")
                    id = DB.ExecuteScalar("INSERT INTO htblspecialrules (name, sortorder) VALUES (@p1, (SELECT ISNULL(MAX(sortorder), 0) + 1 FROM htblspecialrules)); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name));
                int ruleid = Convert.ToInt32(id);
                DB.ExecuteNonQuery("UPDATE htblspecialrules SET name = @p1, description = @p2, stopdispatching = @p3 WHERE ruleid = @id", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["description"] ?? ""), DB.NewDBParameter("@p3", Request["stopdispatching"] != null), DB.NewDBParameter("@id", ruleid));
                // The rule's conditions and actions (task actions, type 6, keep their rows).
                DB.ExecuteNonQuery("DELETE FROM htblspecialrulesconditions WHERE ruleid = @id", DB.NewDBParameter("@id", ruleid));
                DB.ExecuteNonQuery("DELETE FROM htblspecialrulesactions WHERE ruleid = @id", DB.NewDBParameter("@id", ruleid));
                for (int i = 1; i <= int.Parse(Request["nrofconditions"] ?? "0"); i++)
                    if (Request["conditiontype" + i] != null)
                        DB.ExecuteNonQuery("INSERT INTO htblspecialrulesconditions (ruleid, type, condition, [text]) VALUES (@id, @p1, @p2, @p3)", DB.NewDBParameter("@id", ruleid), DB.NewDBParameter("@p1", int.Parse(Request["conditiontype" + i])), DB.NewDBParameter("@p2", int.Parse(Request["conditioncondition" + i])), DB.NewDBParameter("@p3", Request["conditiontext" + i]));
                for (int i = 1; i <= int.Parse(Request["nrofactions"] ?? "0"); i++)
                    if (Request["actiontype" + i] != null && Request["actiontype" + i] != "6")
                        DB.ExecuteNonQuery("INSERT INTO htblspecialrulesactions (ruleid, type, typeid) VALUES (@id, @p1, @p2)", DB.NewDBParameter("@id", ruleid), DB.NewDBParameter("@p1", int.Parse(Request["actiontype" + i])), DB.NewDBParameter("@p2", Request["followuptype" + i] == "0" ? -99999 : int.Parse(Request["actionaction" + i] ?? Request["followupdays" + i])));
                break;
            case "addautomaticclose":
                id = DB.ExecuteScalar("INSERT INTO htblautomaticclose (time1, day1, mail1, time2, day2, mail2, time3, day3) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8); SELECT SCOPE_IDENTITY()",
                    DB.NewDBParameter("@p1", int.Parse(Request["time1a"])), DB.NewDBParameter("@p2", int.Parse(Request["time1b"])), DB.NewDBParameter("@p3", Request["mail1"] != null),
                    DB.NewDBParameter("@p4", int.Parse(Request["time2a"])), DB.NewDBParameter("@p5", int.Parse(Request["time2b"])), DB.NewDBParameter("@p6", Request["mail2"] != null),
                    DB.NewDBParameter("@p7", int.Parse(Request["time3a"])), DB.NewDBParameter("@p8", int.Parse(Request["time3b"])));
                SaveAutoClose(Convert.ToInt32(id));
                break;
            case "alterautoclosetypes":
                SaveAutoClose(int.Parse(Request["id"]));
                break;
            default:
                return;
        }
        Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(new { Emsg = "", AddedRows = new[] { new[] { Convert.ToString(id), name } } }));
    }

    /// <summary>Rewrites an automatic closing rule's ticket types and states from the comma lists showntypes and shownstates.</summary>
    private void SaveAutoClose(int autocloseid)
    {
        DB.ExecuteNonQuery("DELETE FROM htblautomaticclosetickettypes WHERE autocloseid = @id", DB.NewDBParameter("@id", autocloseid));
        DB.ExecuteNonQuery("DELETE FROM htblautomaticcloseticketstates WHERE autocloseid = @id", DB.NewDBParameter("@id", autocloseid));
        foreach (string type in (Request["showntypes"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            DB.ExecuteNonQuery("INSERT INTO htblautomaticclosetickettypes (autocloseid, tickettypeid) VALUES (@id, @p1)", DB.NewDBParameter("@id", autocloseid), DB.NewDBParameter("@p1", int.Parse(type)));
        foreach (string state in (Request["shownstates"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            DB.ExecuteNonQuery("INSERT INTO htblautomaticcloseticketstates (autocloseid, ticketstateid) VALUES (@id, @p1)", DB.NewDBParameter("@id", autocloseid), DB.NewDBParameter("@p1", int.Parse(state)));
    }

    /// <summary>Rewrites a template's rows in one of its link tables from a comma list of ids.</summary>
    private void SaveLinks(string table, string column, string ids)
    {
        if (ids == null) return;
        DB.ExecuteNonQuery("DELETE FROM " + table + " WHERE templateid = @id", DB.NewDBParameter("@id", int.Parse(Request["id"])));
        foreach (string link in ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            DB.ExecuteNonQuery("INSERT INTO " + table + " (templateid, " + column + ") VALUES (@id, @p1)", DB.NewDBParameter("@id", int.Parse(Request["id"])), DB.NewDBParameter("@p1", int.Parse(link)));
    }
}
