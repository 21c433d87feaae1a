using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.HtmlControls;
using LS;
using LS.Enums;
using Newtonsoft.Json;

/// <summary>
/// Code-behind of ~/configuration/TicketContent/TicketContentActions.aspx
/// (ASP.configuration_ticketcontent_ticketcontentactions_aspx, 006_ASP): the dialogs' forms, the
/// lists they show, and the saves their posts make (Request["action"] names the dialog). A save
/// answers {Emsg, AddedRows} with the new row's id and name.
/// </summary>
public partial class configuration_TicketContent_TicketContentActions : NoViewStatePage
{
    protected HtmlForm frmchangetypes;
    protected HtmlForm addtickettype;
    protected HtmlForm Form1;
    protected HtmlForm Form2;
    protected HtmlForm Form3;
    protected HtmlForm typefieldform;
    protected HtmlForm frmchangetemplatetext;
    protected HtmlForm addtemplatefrm;
    protected HtmlForm addfieldtovaluefrm;
    protected HtmlForm addvaluefrm;
    protected HtmlForm deltickettypefrm;
    protected HtmlForm addtemplatecategoryfrm;
    protected HtmlForm addsourcefrm;
    protected HtmlForm delsourcefrm;
    protected IEnumerable<string> icons;
    protected DataTable DsCustomFields;
    protected DataTable CustomFieldTypes;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(Permission.Roles);
        icons = LS.WS.TicketContent.GetIcons();
        if (IsPostBack) { Save(Request["action"]); return; }
        if (Request["action"] == "getCustomFields")
        {
            DsCustomFields = DB.ExecuteDataset("SELECT htblcustomfields.fieldid, htblcustomfields.name, htblcustomfields.labeltext, htblcustomfields.type, (SELECT COUNT(*) FROM htbltickettypecustomfield WHERE htbltickettypecustomfield.fieldid = htblcustomfields.fieldid) AS linkcount FROM htblcustomfields ORDER BY htblcustomfields.name");
            CustomFieldTypes = LS.Controllers.HDCustomFieldController.LoadCustomFieldTypes();
        }
    }

    private void Save(string action)
    {
        object id = null;
        string name = "";
        switch (action)
        {
            case "alterteamstypes":
                DB.ExecuteNonQuery("DELETE FROM htbltickettypeteams WHERE teamid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["id"])));
                foreach (string type in (Request["typeids"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    DB.ExecuteNonQuery("INSERT INTO htbltickettypeteams (tickettypeid, teamid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", int.Parse(type)), DB.NewDBParameter("@p2", int.Parse(Request["id"])));
                id = Request["id"];
                break;
            case "addtickettype":
                name = Request["typename"];
                id = DB.ExecuteScalar("INSERT INTO htbltickettypes (typename, icon, agentid, enabled) VALUES (@p1, @p2, @p3, 1); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["icon"] ?? ""), DB.NewDBParameter("@p3", int.Parse(Request["defagent"] ?? "0")));
                if (int.Parse(Request["defteam"] ?? "0") > 0)
                    DB.ExecuteNonQuery("INSERT INTO htbltickettypeteams (tickettypeid, teamid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", Convert.ToInt32(id)), DB.NewDBParameter("@p2", int.Parse(Request["defteam"])));
                break;
            case "addticketstate":
                name = Request["statename"];
                id = DB.ExecuteScalar("INSERT INTO htblticketstates (statename, description, color, trackaswork, sortorder) VALUES (@p1, @p2, @p3, @p4, (SELECT ISNULL(MAX(sortorder), 0) + 1 FROM htblticketstates)); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["description"] ?? ""), DB.NewDBParameter("@p3", Request["color"] ?? "#000000"), DB.NewDBParameter("@p4", Request["trackaswork"] != null));
                break;
            case "addpriority":
                name = Request["priority"];
                id = DB.ExecuteScalar("INSERT INTO htblpriorities (name, color, sortorder) VALUES (@p1, @p2, (SELECT ISNULL(MAX(sortorder), 0) + 1 FROM htblpriorities)); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["color"] ?? "#000000"));
                break;
            case "addcustomfield":
                name = Request["name"];
                id = DB.ExecuteScalar("INSERT INTO htblcustomfields (name, labeltext, type) VALUES (@p1, @p2, @p3); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["labeltext"] ?? ""), DB.NewDBParameter("@p3", int.Parse(Request["type"])));
                for (int i = 1; i < 6; i++)
                    if (!string.IsNullOrEmpty(Request["val" + i]))
                        DB.ExecuteNonQuery("INSERT INTO htblcustomfieldvalues (fieldid, value, visible, color, color2) VALUES (@p1, @p2, 1, @p3, @p4)", DB.NewDBParameter("@p1", Convert.ToInt32(id)), DB.NewDBParameter("@p2", Request["val" + i]), DB.NewDBParameter("@p3", Request["color" + i] ?? ""), DB.NewDBParameter("@p4", Request["color2" + i] ?? ""));
                break;
            case "addtemplate":
                name = Request["name"];
                id = DB.ExecuteScalar("INSERT INTO htbltemplates (name, text, categoryid) VALUES (@p1, @p2, @p3); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["templatetext"] ?? ""), DB.NewDBParameter("@p3", int.Parse(Request["templatecategory"] ?? Request["cid"])));
                break;
            case "changetemplatetext":
                name = Request["name"];
                DB.ExecuteNonQuery("UPDATE htbltemplates SET name = @p1, text = @p2, categoryid = @p3 WHERE templateid = @p4", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["templatetext"] ?? ""), DB.NewDBParameter("@p3", int.Parse(Request["templatecategory"])), DB.NewDBParameter("@p4", int.Parse(Request["id"])));
                id = Request["id"];
                break;
            case "addvalues":
                for (int i = 1; i < 6; i++)
                    if (!string.IsNullOrEmpty(Request["val" + i]))
                        id = DB.ExecuteScalar("INSERT INTO htblcustomfieldvalues (fieldid, value, visible, color, color2) VALUES (@p1, @p2, 1, @p3, @p4); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", int.Parse(Request["id"])), DB.NewDBParameter("@p2", Request["val" + i]), DB.NewDBParameter("@p3", Request["color" + i] ?? ""), DB.NewDBParameter("@p4", Request["color2" + i] ?? ""));
                break;
            case "deltickettype":
                DB.ExecuteNonQuery("UPDATE htblticket SET tickettypeid = @p2 WHERE tickettypeid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["id"])), DB.NewDBParameter("@p2", int.Parse(Request["newid"])));
                DB.ExecuteNonQuery("DELETE FROM htbltickettypeteams WHERE tickettypeid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["id"])));
                DB.ExecuteNonQuery("DELETE FROM htbltickettypes WHERE tickettypeid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["id"])));
                id = Request["newid"];
                break;
            case "addtemplatecategory":
                name = Request["name"];
                id = DB.ExecuteScalar("INSERT INTO htbltemplatecategories (name) VALUES (@p1); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name));
                break;
            case "addticketsource":
                name = Request["name"];
                id = DB.ExecuteScalar("INSERT INTO htblsource (name, icon, description) VALUES (@p1, @p2, @p3); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["icon"] ?? ""), DB.NewDBParameter("@p3", Request["description"] ?? ""));
                break;
            case "delsource":
                DB.ExecuteNonQuery("UPDATE htblticket SET sourceid = @p2 WHERE sourceid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["sid"])), DB.NewDBParameter("@p2", int.Parse(Request["repl"])));
                DB.ExecuteNonQuery("DELETE FROM htblsource WHERE sourceid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["sid"])));
                id = Request["repl"];
                break;
            case "altertypecustomfields":
                SaveTypeFields(int.Parse(Request["id"]), Request["fieldsJSON"]);
                id = Request["id"];
                break;
            case "addfieldtovalue":
                // The fields picked show when the value (id) is chosen in its own field.
                foreach (string field in (Request["selectedfields"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    DB.ExecuteNonQuery("INSERT INTO htblcustomfieldvaluelinks (fieldid, fieldvalueid, parentfieldid) SELECT @p1, fieldvalueid, fieldid FROM htblcustomfieldvalues WHERE fieldvalueid = @p2", DB.NewDBParameter("@p1", int.Parse(field)), DB.NewDBParameter("@p2", int.Parse(Request["id"])));
                id = Request["id"];
                break;
            case "delticketstate":
            case "delpriority":
            case "deltemplate":
            case "delCat":
                // The deletes of the page's rows: table and key of each; a category's templates go with it.
                string[] item = action == "delticketstate" ? new[] { "htblticketstates", "ticketstateid" } : action == "delpriority" ? new[] { "htblpriorities", "priority" } : action == "deltemplate" ? new[] { "htbltemplates", "templateid" } : new[] { "htbltemplatecategories", "categoryid" };
                id = int.Parse(Request["id"]);
                if (action == "delCat") DB.ExecuteNonQuery("DELETE FROM htbltemplates WHERE categoryid = @p1", DB.NewDBParameter("@p1", id));
                DB.ExecuteNonQuery("DELETE FROM " + item[0] + " WHERE " + item[1] + " = @p1", DB.NewDBParameter("@p1", id));
                break;
            default:
                return;
        }
        Response.Write(JsonConvert.SerializeObject(new { Emsg = "", AddedRows = new[] { new[] { Convert.ToString(id), name } } }));
    }

    /// <summary>
    /// The custom fields of a ticket type as the dialog left them (fieldsJSON: the page's customFields
    /// object): each selected field in its order with its flags, and the field value (parentvalueid)
    /// of another field (parentid) on which it shows.
    /// </summary>
    private static void SaveTypeFields(int typeid, string fieldsJSON)
    {
        Dictionary<string, Newtonsoft.Json.Linq.JObject> fields = JsonConvert.DeserializeObject<Dictionary<string, Newtonsoft.Json.Linq.JObject>>(fieldsJSON ?? "{}");
        DB.ExecuteNonQuery("DELETE FROM htblcustomfieldvaluelinks WHERE fieldid IN (SELECT tickettypecustomfieldid FROM htbltickettypecustomfield WHERE tickettypeid = @p1)", DB.NewDBParameter("@p1", typeid));
        DB.ExecuteNonQuery("DELETE FROM htbltickettypecustomfield WHERE tickettypeid = @p1", DB.NewDBParameter("@p1", typeid));
        foreach (Newtonsoft.Json.Linq.JObject field in fields.Values)
        {
            if (!(bool)field["selected"]) continue;
            object typefieldid = DB.ExecuteScalar("INSERT INTO htbltickettypecustomfield (tickettypeid, fieldid, orderindex, requiredOnCreation, requiredOnClosing, agentOnly, collapsed, linked) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8); SELECT SCOPE_IDENTITY()",
                DB.NewDBParameter("@p1", typeid), DB.NewDBParameter("@p2", (int)field["id"]), DB.NewDBParameter("@p3", (int)field["order"]), DB.NewDBParameter("@p4", (bool)field["required"]),
                DB.NewDBParameter("@p5", (bool)field["requiredOnClosing"]), DB.NewDBParameter("@p6", (bool)field["agentsOnly"]), DB.NewDBParameter("@p7", (bool)field["collapsed"]), DB.NewDBParameter("@p8", (bool)field["linked"]));
            if ((string)field["parentid"] != null && (string)field["parentvalueid"] != null)
                DB.ExecuteNonQuery("INSERT INTO htblcustomfieldvaluelinks (fieldid, fieldvalueid, parentfieldid) VALUES (@p1, @p2, @p3)", DB.NewDBParameter("@p1", Convert.ToInt32(typefieldid)),
                    DB.NewDBParameter("@p2", int.Parse(((string)field["parentvalueid"]).Replace("fieldvalue_", ""))), DB.NewDBParameter("@p3", int.Parse(((string)field["parentid"]).Replace("custom_", ""))));
        }
    }
}
