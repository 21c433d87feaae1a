/*
 * Handles the ticket content dialogs after a role check. A postback passes Request["action"] to
 * Save. Save runs that action's inserts, updates or deletes and writes one JSON answer with an id
 * and a name. It returns with no output for an unknown action or an edit it does not map. A GET
 * loads the custom field lists only for getCustomFields, while the icon names load on every
 * request. Inline edits go through the InlineColumns map and the type-field dialog through
 * SaveTypeFields. Every table or column name put into SQL text comes from a fixed list or map.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.HtmlControls;
using LS;
using LS.Enums;
using Newtonsoft.Json;

/// <summary>
/// Code-behind of ~/configuration/TicketContent/TicketContentActions.aspx
/// (ASP.configuration_ticketcontent_ticketcontentactions_aspx): the dialogs' forms, the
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
        // Loaded before the postback branch, so posts get the icons too.
        icons = LS.WS.TicketContent.GetIcons();
        // On a postback Save writes the whole answer, and the return skips the loads meant for a
        // GET.
        if (IsPostBack) { Save(Request["action"]); return; }
        if (Request["action"] == "getCustomFields")
        {
            // linkcount is the number of ticket types using each field, e.g. 0 for a field no type
            // uses.
            DsCustomFields = DB.ExecuteDataset("SELECT htblcustomfields.fieldid, htblcustomfields.name, htblcustomfields.labeltext, htblcustomfields.type, (SELECT COUNT(*) FROM htbltickettypecustomfield WHERE htbltickettypecustomfield.fieldid = htblcustomfields.fieldid) AS linkcount FROM htblcustomfields ORDER BY htblcustomfields.name");
            CustomFieldTypes = LS.Controllers.HDCustomFieldController.LoadCustomFieldTypes();
        }
    }

    private void Save(string action)
    {
        // id and name become the one row of AddedRows; actions that change no single named row
        // leave name empty or set it to 1.
        object id = null;
        string name = "";
        switch (action)
        {
            case "alterteamstypes":
                // Replaces the team's ticket types: all the team's links go, then one is inserted
                // per id of typeids. A missing or non-numeric id throws in int.Parse before the
                // delete runs.
                DB.ExecuteNonQuery("DELETE FROM htbltickettypeteams WHERE teamid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["id"])));
                foreach (string type in (Request["typeids"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    DB.ExecuteNonQuery("INSERT INTO htbltickettypeteams (tickettypeid, teamid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", int.Parse(type)), DB.NewDBParameter("@p2", int.Parse(Request["id"])));
                id = Request["id"];
                break;
            case "addtickettype":
                name = Request["typename"];
                // The INSERT and SELECT SCOPE_IDENTITY run as one batch, so the scalar is the new
                // type's id; defagent is 0 when not posted.
                id = DB.ExecuteScalar("INSERT INTO htbltickettypes (typename, icon, agentid, enabled) VALUES (@p1, @p2, @p3, 1); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["icon"] ?? ""), DB.NewDBParameter("@p3", int.Parse(Request["defagent"] ?? "0")));
                // A default team above 0 links the new type to it; 0 or no value links none.
                if (int.Parse(Request["defteam"] ?? "0") > 0)
                    DB.ExecuteNonQuery("INSERT INTO htbltickettypeteams (tickettypeid, teamid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", Convert.ToInt32(id)), DB.NewDBParameter("@p2", int.Parse(Request["defteam"])));
                break;
            case "addticketstate":
                name = Request["statename"];
                // sortorder becomes one past the current highest, e.g. 4 when states run 1 to 3,
                // or 1 in an empty table, so a new state goes last; trackaswork is on when posted
                // at all.
                id = DB.ExecuteScalar("INSERT INTO htblticketstates (statename, description, color, trackaswork, sortorder) VALUES (@p1, @p2, @p3, @p4, (SELECT ISNULL(MAX(sortorder), 0) + 1 FROM htblticketstates)); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["description"] ?? ""), DB.NewDBParameter("@p3", Request["color"] ?? "#000000"), DB.NewDBParameter("@p4", Request["trackaswork"] != null));
                break;
            case "addpriority":
                name = Request["priority"];
                // Same last-place sortorder rule as for states.
                id = DB.ExecuteScalar("INSERT INTO htblpriorities (name, color, sortorder) VALUES (@p1, @p2, (SELECT ISNULL(MAX(sortorder), 0) + 1 FROM htblpriorities)); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["color"] ?? "#000000"));
                break;
            case "addcustomfield":
                name = Request["name"];
                id = DB.ExecuteScalar("INSERT INTO htblcustomfields (name, labeltext, type) VALUES (@p1, @p2, @p3); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["labeltext"] ?? ""), DB.NewDBParameter("@p3", int.Parse(Request["type"])));
                // Up to five starting values, val1 to val5, each with the color and color2 of its
                // number; blank ones are skipped, e.g. only val2 posted adds one value.
                for (int i = 1; i < 6; i++)
                    if (!string.IsNullOrEmpty(Request["val" + i]))
                        DB.ExecuteNonQuery("INSERT INTO htblcustomfieldvalues (fieldid, value, visible, color, color2) VALUES (@p1, @p2, 1, @p3, @p4)", DB.NewDBParameter("@p1", Convert.ToInt32(id)), DB.NewDBParameter("@p2", Request["val" + i]), DB.NewDBParameter("@p3", Request["color" + i] ?? ""), DB.NewDBParameter("@p4", Request["color2" + i] ?? ""));
                break;
            case "addtemplate":
                name = Request["name"];
                // The category comes from templatecategory, or from cid when that is absent.
                id = DB.ExecuteScalar("INSERT INTO htbltemplates (name, text, categoryid) VALUES (@p1, @p2, @p3); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["templatetext"] ?? ""), DB.NewDBParameter("@p3", int.Parse(Request["templatecategory"] ?? Request["cid"])));
                break;
            case "changetemplatetext":
                name = Request["name"];
                // Unlike the add, this requires templatecategory and id as numbers and throws
                // without them.
                DB.ExecuteNonQuery("UPDATE htbltemplates SET name = @p1, text = @p2, categoryid = @p3 WHERE templateid = @p4", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["templatetext"] ?? ""), DB.NewDBParameter("@p3", int.Parse(Request["templatecategory"])), DB.NewDBParameter("@p4", int.Parse(Request["id"])));
                id = Request["id"];
                break;
            case "addvalues":
                // id ends as the last value inserted, or stays null when all five are blank, which
                // answers an empty id.
                for (int i = 1; i < 6; i++)
                    if (!string.IsNullOrEmpty(Request["val" + i]))
                        id = DB.ExecuteScalar("INSERT INTO htblcustomfieldvalues (fieldid, value, visible, color, color2) VALUES (@p1, @p2, 1, @p3, @p4); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", int.Parse(Request["id"])), DB.NewDBParameter("@p2", Request["val" + i]), DB.NewDBParameter("@p3", Request["color" + i] ?? ""), DB.NewDBParameter("@p4", Request["color2" + i] ?? ""));
                break;
            case "deltickettype":
                // Tickets of the deleted type move to newid first, then its team links and the
                // type row go; the answer carries the replacement id.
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
                // Same order for sources: tickets move to repl before the source row is deleted.
                DB.ExecuteNonQuery("UPDATE htblticket SET sourceid = @p2 WHERE sourceid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["sid"])), DB.NewDBParameter("@p2", int.Parse(Request["repl"])));
                DB.ExecuteNonQuery("DELETE FROM htblsource WHERE sourceid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["sid"])));
                id = Request["repl"];
                break;
            case "altertypecustomfields":
                SaveTypeFields(int.Parse(Request["id"]), Request["fieldsJSON"]);
                id = Request["id"];
                break;
            // Each picked field gets a link whose parent field is read from the value's own row,
            // so an unknown value id inserts nothing.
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
                // Table and key come from the fixed pairs above, never from the request; only the
                // id is a parameter.
                DB.ExecuteNonQuery("DELETE FROM " + item[0] + " WHERE " + item[1] + " = @p1", DB.NewDBParameter("@p1", id));
                break;
            case "edit":
                // An inline change of the Default page: the table's id, the cell's axis or the input's title (or data-type), the row's key.
                string[] column;
                // A table.column pair not in InlineColumns returns before any change and writes no
                // answer.
                if (!InlineColumns.TryGetValue(Request["table"] + "." + Request["column"], out column)) return;
                id = int.Parse(Request["id"]);
                string value = Request["value"] ?? "";
                // true and false become 1 and 0 for the bit columns; other text is stored as the
                // string, e.g. a name or a colour code.
                object typed = value == "true" ? (object)1 : value == "false" ? (object)0 : value;
                // The default team is a link row, not a column. All of the type's team links are
                // replaced, and value 0 leaves the type with no team.
                if (column[1] == "teamid")
                {
                    DB.ExecuteNonQuery("DELETE FROM htbltickettypeteams WHERE tickettypeid = @p1", DB.NewDBParameter("@p1", id));
                    if (value != "0") DB.ExecuteNonQuery("INSERT INTO htbltickettypeteams (tickettypeid, teamid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", id), DB.NewDBParameter("@p2", int.Parse(value)));
                }
                else
                {
                    // A radio (the default state, the state for client replies) is on for one row only.
                    if (Request["column"] == "statedefault" || Request["column"] == "clientreplies") DB.ExecuteNonQuery("UPDATE " + column[0] + " SET " + column[1] + " = 0");
                    // Writes the one cell keyed by column[2]. After the reset above, a radio
                    // column is 1 only on this row, e.g. making state 3 default sets [default] to
                    // 0 on every state and then 1 on state 3.
                    DB.ExecuteNonQuery("UPDATE " + column[0] + " SET " + column[1] + " = @p1 WHERE " + column[2] + " = @p2", DB.NewDBParameter("@p1", typed), DB.NewDBParameter("@p2", id));
                }
                // name 1 marks a done edit in the answer.
                name = "1";
                break;
            // Any table value other than tblticketstates sorts the priorities.
            case "sort":
                // The rows' new order (ids, comma-separated) of the states or the priorities.
                string[] sorted = Request["table"] == "tblticketstates" ? new[] { "htblticketstates", "ticketstateid" } : new[] { "htblpriorities", "priority" };
                string[] ids = (Request["ids"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // Positions count from 1 in list order, e.g. ids "7,2,5" give 7 sortorder 1, 2
                // sortorder 2 and 5 sortorder 3; rows not listed keep their old sortorder.
                for (int i = 0; i < ids.Length; i++)
                    DB.ExecuteNonQuery("UPDATE " + sorted[0] + " SET sortorder = @p1 WHERE " + sorted[1] + " = @p2", DB.NewDBParameter("@p1", i + 1), DB.NewDBParameter("@p2", int.Parse(ids[i])));
                name = "1";
                break;
            case "setdefault":
                // The default ticket type, priority or source of a new ticket.
                if (Array.IndexOf(new[] { "defaulttickettype", "defaultpriority", "defaultsourceid" }, Request["name"]) < 0) return;
                // The column name is joined in only after passing the three-name check above; the
                // UPDATE has no WHERE and sets every setup row.
                DB.ExecuteNonQuery("UPDATE htblhelpdesksetup SET " + Request["name"] + " = @p1", DB.NewDBParameter("@p1", int.Parse(Request["value"])));
                // Refreshes the setup table held in Application state, so later requests read the
                // new default from it.
                Application["hdsetup"] = DB.ExecuteDataset("SELECT * FROM htblhelpdesksetup");
                id = Request["value"];
                name = "1";
                break;
            default:
                return;
        }
        // Every handled action ends in this answer with an empty Emsg; Convert.ToString turns a
        // null id into an empty string.
        Response.Write(JsonConvert.SerializeObject(new { Emsg = "", AddedRows = new[] { new[] { Convert.ToString(id), name } } }));
    }

    /// <summary>The Default page's editable cells: table id and column (axis, title or data-type) to table, column and key.</summary>
    private static readonly Dictionary<string, string[]> InlineColumns = new Dictionary<string, string[]>
    {
        { "tblteams.teamname", new[] { "htblteams", "teamname", "teamid" } }, { "tblteams.teamcolor", new[] { "htblteams", "color", "teamid" } },
        { "tbltickettypes.typename", new[] { "htbltickettypes", "typename", "tickettypeid" } }, { "tbltickettypes.defagent", new[] { "htbltickettypes", "agentid", "tickettypeid" } },
        { "tbltickettypes.icon", new[] { "htbltickettypes", "icon", "tickettypeid" } }, { "tbltickettypes.defteam", new[] { "htbltickettypeteams", "teamid", "tickettypeid" } },
        { "tbltickettypes.defnotetype", new[] { "htbltickettypes", "notetype", "tickettypeid" } }, { "tbltickettypes.initialdescription", new[] { "htbltickettypes", "initialdescription", "tickettypeid" } },
        { "tbltickettypes.extraticketoptions", new[] { "htbltickettypes", "extraticketoptions", "tickettypeid" } }, { "tbltickettypes.addccusers", new[] { "htbltickettypes", "addccusers", "tickettypeid" } },
        { "tbltickettypes.initialpriority", new[] { "htbltickettypes", "initialpriority", "tickettypeid" } }, { "tbltickettypes.ignoredefaultstate", new[] { "htbltickettypes", "ignoredefaultstate", "tickettypeid" } },
        { "tbltickettypes.timeworked", new[] { "htbltickettypes", "timeworked", "tickettypeid" } }, { "tbltickettypes.enabled", new[] { "htbltickettypes", "enabled", "tickettypeid" } },
        { "tbltickettypes.replacementid", new[] { "htbltickettypes", "replacementid", "tickettypeid" } },
        { "tblticketstates.statename", new[] { "htblticketstates", "statename", "ticketstateid" } }, { "tblticketstates.description", new[] { "htblticketstates", "description", "ticketstateid" } },
        { "tblticketstates.statecolor", new[] { "htblticketstates", "color", "ticketstateid" } }, { "tblticketstates.statedefault", new[] { "htblticketstates", "[default]", "ticketstateid" } },
        { "tblticketstates.clientreplies", new[] { "htblticketstates", "clientreplies", "ticketstateid" } }, { "tblticketstates.statework", new[] { "htblticketstates", "trackaswork", "ticketstateid" } },
        { "tblticketstates.replacementid", new[] { "htblticketstates", "replacementid", "ticketstateid" } },
        { "tblpriorities.name", new[] { "htblpriorities", "name", "priority" } }, { "tblpriorities.prioritycolor", new[] { "htblpriorities", "color", "priority" } },
        { "tblticketsources.name", new[] { "htblsource", "name", "sourceid" } }, { "tblticketsources.icon", new[] { "htblsource", "icon", "sourceid" } },
        { "tblticketsources.description", new[] { "htblsource", "description", "sourceid" } },
        { "tbltemplatecategories.name", new[] { "htbltemplatecategories", "name", "categoryid" } },
        { "fields.name", new[] { "htblcustomfields", "name", "fieldid" } }, { "fields.labeltext", new[] { "htblcustomfields", "labeltext", "fieldid" } },
        { "fields.type", new[] { "htblcustomfields", "type", "fieldid" } }
    };

    /// <summary>
    /// The custom fields of a ticket type as the dialog left them (fieldsJSON: the page's customFields
    /// object): each selected field in its order with its flags, and the field value (parentvalueid)
    /// of another field (parentid) on which it shows.
    /// </summary>
    private static void SaveTypeFields(int typeid, string fieldsJSON)
    {
        // A null fieldsJSON is read as an empty object, which still clears the type's fields
        // below.
        Dictionary<string, Newtonsoft.Json.Linq.JObject> fields = JsonConvert.DeserializeObject<Dictionary<string, Newtonsoft.Json.Linq.JObject>>(fieldsJSON ?? "{}");
        // Value links of the type's field rows go first; their fieldid holds the
        // tickettypecustomfield id, as the insert below stores it.
        DB.ExecuteNonQuery("DELETE FROM htblcustomfieldvaluelinks WHERE fieldid IN (SELECT tickettypecustomfieldid FROM htbltickettypecustomfield WHERE tickettypeid = @p1)", DB.NewDBParameter("@p1", typeid));
        DB.ExecuteNonQuery("DELETE FROM htbltickettypecustomfield WHERE tickettypeid = @p1", DB.NewDBParameter("@p1", typeid));
        foreach (Newtonsoft.Json.Linq.JObject field in fields.Values)
        {
            // Unselected fields are skipped, so they stay removed; the flags are cast directly, so
            // a selected field missing one of them makes the cast throw.
            if (!(bool)field["selected"]) continue;
            // The new row's id from SCOPE_IDENTITY keys this field's value link below.
            object typefieldid = DB.ExecuteScalar("INSERT INTO htbltickettypecustomfield (tickettypeid, fieldid, orderindex, requiredOnCreation, requiredOnClosing, agentOnly, collapsed, linked) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8); SELECT SCOPE_IDENTITY()",
                DB.NewDBParameter("@p1", typeid), DB.NewDBParameter("@p2", (int)field["id"]), DB.NewDBParameter("@p3", (int)field["order"]), DB.NewDBParameter("@p4", (bool)field["required"]),
                DB.NewDBParameter("@p5", (bool)field["requiredOnClosing"]), DB.NewDBParameter("@p6", (bool)field["agentsOnly"]), DB.NewDBParameter("@p7", (bool)field["collapsed"]), DB.NewDBParameter("@p8", (bool)field["linked"]));
            // A link is made only when both parent keys are present, with their prefixes cut, e.g.
            // parentvalueid fieldvalue_12 and parentid custom_3 give value 12 of field 3.
            if ((string)field["parentid"] != null && (string)field["parentvalueid"] != null)
                DB.ExecuteNonQuery("INSERT INTO htblcustomfieldvaluelinks (fieldid, fieldvalueid, parentfieldid) VALUES (@p1, @p2, @p3)", DB.NewDBParameter("@p1", Convert.ToInt32(typefieldid)),
                    DB.NewDBParameter("@p2", int.Parse(((string)field["parentvalueid"]).Replace("fieldvalue_", ""))), DB.NewDBParameter("@p3", int.Parse(((string)field["parentid"]).Replace("custom_", ""))));
        }
    }
}
