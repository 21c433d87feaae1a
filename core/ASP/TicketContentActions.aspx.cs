/*
 * Renders the HTML fragment for one ticket-content configuration action, chosen by the request's
 * "action" value. RenderActionContent is a chain of exclusive branches. Most of them write a
 * localized resource fragment and then render one child of parameterContainer, picked by a fixed
 * index, so the container's children must stay in the order the branches expect. Two branches
 * build markup straight from database queries: the ticket-type custom-field editor turns selected
 * and available fields into JSON for a client script, and the category and custom-field listings
 * write one table row per database row. Every branch except getCustomFields renders only on the
 * first request, not on postback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using Newtonsoft.Json;

namespace ASP
{
    public partial class configuration_ticketcontent_ticketcontentactions_aspx : global::configuration_TicketContent_TicketContentActions, IHttpHandler
    {
        /// <summary>
        /// Only the first branch whose condition matches writes output; if the action matches none
        /// of them, nothing is written. The index used in each branch (0 to 13) ties an action to
        /// one child control of parameterContainer, so adding or reordering those children shifts
        /// which form each action shows.
        /// </summary>
        private void RenderActionContent(HtmlTextWriter writer, Control parameterContainer)
        {
            // The operands are in the reverse order of the other branches, but && makes the test
            // the same: the action must match and the request must not be a postback.
            if (!IsPostBack && Request["action"] == "alterteamstypes")
            {
                writer.Write(Resources._300x.ResourceManager.GetString("AlterOrder", Resources._300x.Culture));
                // Controls[0] is the form for this action; RenderControl writes it straight into
                // the same writer, after the localized heading text.
                parameterContainer.Controls[0].RenderControl(writer);
                writer.Write("    \n");
            }
            else if (Request["action"] == "addtickettype" && !IsPostBack)
            {
                // The inline style widens the colour input and sets the colour picker's z-index to
                // 8 while this form is shown. The addticketstate and addpriority branches repeat
                // this for their own colour inputs.
                writer.Write("<style>#addtickettypecolor { min-width: 110px !important } .colorpicker {z-index: 8 !important }</style>");
                writer.Write(Resources._300x.ResourceManager.GetString("AddTicketType", Resources._300x.Culture));
                parameterContainer.Controls[1].RenderControl(writer);
                writer.Write("    \n");
            }
            else if (Request["action"] == "addticketstate" && !IsPostBack)
            {
                writer.Write("<style>#addticketstatecolor { min-width: 110px !important } .colorpicker {z-index: 8 !important }</style>");
                writer.Write(Resources._300x.ResourceManager.GetString("AddTicketState", Resources._300x.Culture));
                parameterContainer.Controls[2].RenderControl(writer);
                writer.Write("    \n");
            }
            else if (Request["action"] == "addpriority" && !IsPostBack)
            {
                writer.Write("<style>#addprioritycolor { min-width: 110px !important } .colorpicker {z-index: 8 !important }</style>");
                writer.Write(Resources._300x.ResourceManager.GetString("AddPriority", Resources._300x.Culture));
                parameterContainer.Controls[3].RenderControl(writer);
                writer.Write("    \n");
            }
            else if (Request["action"] == "addcustomfield" && !IsPostBack)
            {
                // The resource fragment is split around PathPrefix, so the application's path
                // prefix lands inside the markup between AddCustomField and AddCustomField2. The
                // same pattern recurs wherever PathPrefix sits between two resource writes.
                writer.Write(Resources._600x.ResourceManager.GetString("AddCustomField", Resources._600x.Culture));
                writer.Write(LS.General.PathPrefix());
                writer.Write(Resources._600x.ResourceManager.GetString("AddCustomField2", Resources._600x.Culture));
                parameterContainer.Controls[4].RenderControl(writer);
                writer.Write("    \n");
            }
            else if (Request["action"] == "altertypecustomfields" && !IsPostBack)
            {
                // PathPrefix is put into the CSS cursor URLs so the custom cursor image resolves
                // wherever the application is mounted.
                writer.Write(@"
<style>
    .draggable {
        background: whitesmoke;
        border: 1px solid rgb(203, 203, 203);
        padding: 7px;
        border-radius: 3px; 
        box-shadow: 2px 2px 5px rgb(205, 205, 205);
        overflow: hidden;
        cursor: url(" + LS.General.PathPrefix() + @"images/openhand.cur) , move;
        cursor: url(" + LS.General.PathPrefix() + @"images/openhand.cur) , move;
    }
    
    .draggable:active {
        cursor: url(" + LS.General.PathPrefix() + @"images/openhand.cur) , move;
    }");
                // The closing style tag and the auto-scroll script include belong to this second
                // write, so the two writes must stay in order to form one well-formed style block.
                writer.Write(@" 
    .CustomFieldsSortable {
        width: 100%;
        height: 100%;
        list-style-type: none;
        padding: 0px;
        margin: 0px;
    }
    .CustomFieldsSortable li {
        border-bottom: 1px solid rgb(209, 209, 209);
    }
    .CustomFieldsSortable li span {
        font-style: normal;
        color: #000;
        font-size: 12px;
        
    }
    .CustomFieldsSortable > li * {
        user-select: none;
        -o-user-select: none;
        -moz-user-select: none;
        -khtml-user-select: none;
        -webkit-user-select: none;
    }
    
    .ui-state-highlight {
        background: #dcdcdc;
    }
    .ui-state-highlight:after {
        content: ""Drop here"";
        display: block;
        position: relative;
        color: gray !important;
        width: 100%;
        height: 100%;
        text-align: center;
        padding-top: 18px;
    }
</style>
<script src=""" + LS.General.PathPrefix() + @"js/jquery.aautoscroll.2.4.js"" type=""text/javascript""></script>
");
                // Loads every custom field value once. Rows with visible false sort first, and the
                // per-field filters below keep that order inside each field's values list.
                var dsCustomFieldValues = LS.DB.ExecuteDataset(@"SELECT htblcustomfieldvalues.fieldvalueid , htblcustomfieldvalues.fieldid, value, visible FROM htblcustomfieldvalues 
    order by visible", new IDbDataParameter[0]);
                // Loads the fields not yet attached to the ticket type in Request["id"]. The NOT
                // IN subquery keeps this set disjoint from CustomFieldList, which the dictionary
                // keys below depend on.
                var DsCustomFields = LS.DB.ExecuteDataset(@"SELECT * FROM htblcustomfields
    WHERE fieldid NOT IN (SELECT fieldid FROM htbltickettypecustomfield WHERE tickettypeid = @typeid)
    ORDER BY name", LS.DB.NewDBParameter("@typeid", Request["id"]));
                // Loads the fields attached to the ticket type, in their configured orderindex.
                // The LEFT JOIN supplies parentfieldid and fieldvalueid, which are DBNull when the
                // attachment has no value link.
                var CustomFieldList = LS.DB.ExecuteDataset(@"SELECT * FROM htblcustomfields
    JOIN htbltickettypecustomfield ON htbltickettypecustomfield.fieldid = htblcustomfields.fieldid 
	LEFT JOIN htblcustomfieldvaluelinks ON htblcustomfieldvaluelinks.fieldid = htbltickettypecustomfield.tickettypecustomfieldid
	WHERE tickettypeid = @typeid
    ORDER BY orderindex", LS.DB.NewDBParameter("@typeid", Request["id"]));

                //Create custom field list
                var customFieldsDict = new Dictionary<string, Dictionary<string, object>>();

                //First add the selected fields, in the right order
                foreach (DataRow selected in CustomFieldList.Rows)
                {
                    // One dictionary per field, serialized later as a JSON object whose property
                    // names are these keys.
                    Dictionary<string, object> customField = new Dictionary<string, object>();

                    //build values dict 
                    var customFieldValues = dsCustomFieldValues.AsEnumerable().Where(row => (int)row["fieldid"] == (int)selected["fieldid"])
                        .Select(selection => new Dictionary<string, object>
                        {
                            { "id", "fieldvalue_" + selection.Field<int>("fieldvalueid") },
                            { "value", HttpUtility.HtmlEncode(selection.Field<string>("value")) },
                            { "visible", selection.Field<bool>("visible")}
                        }).ToList();

                    // Builds ids in the same formats the client uses as keys. For example,
                    // parentfieldid 7 becomes "custom_7", which matches the key the parent field
                    // itself gets below, and fieldvalueid 12 becomes "fieldvalue_12", which
                    // matches the id of that value in the parent's values list. DBNull gives null,
                    // which means no condition.
                    string parentId = selected["parentfieldid"] != DBNull.Value ? "custom_" + selected["parentfieldid"] : null;
                    string parentValueId = selected["fieldvalueid"] != DBNull.Value ? "fieldvalue_" + selected["fieldvalueid"] : null;

                    // The casts below are unboxing casts. requiredOnCreation, requiredOnClosing,
                    // agentOnly, collapsed and linked must be bit columns, and orderindex must
                    // come back as a byte. Any other column type, or DBNull, throws
                    // InvalidCastException.
                    customField.Add("id", selected["fieldid"]);
                    customField.Add("typefieldid", selected["tickettypecustomfieldid"]);
                    // Names and value texts are HTML-encoded before serialization, so the client
                    // can put them into markup as they are.
                    customField.Add("name", HttpUtility.HtmlEncode(selected["name"]));
                    customField.Add("type", selected["type"]);
                    customField.Add("values", customFieldValues);
                    customField.Add("selected", true);
                    customField.Add("required", (bool)selected["requiredOnCreation"]);
                    customField.Add("requiredOnClosing", (bool)selected["requiredOnClosing"]);
                    customField.Add("agentsOnly", (bool)selected["agentOnly"]);
                    customField.Add("parentid", parentId);
                    customField.Add("parentvalueid", parentValueId);
                    customField.Add("collapsed", (bool)selected["collapsed"]);
                    customField.Add("linked", (bool)selected["linked"]);
                    customField.Add("order", (byte)selected["orderindex"]);

                    // Dictionary.Add throws ArgumentException if the key already exists, so a
                    // fieldid must appear only once across both loops for this page to render.
                    customFieldsDict.Add("custom_" + selected["fieldid"], customField);
                }


                //Then, fill in the others
                foreach (DataRow available in DsCustomFields.Rows)
                {
                    // Same shape as the selected entries, but without typefieldid, because an
                    // unattached field has no ticket-type link yet.
                    Dictionary<string, object> customField = new Dictionary<string, object>();

                    //build values dict 
                    var customFieldValues = dsCustomFieldValues.AsEnumerable().Where(row => (int)row["fieldid"] == (int)available["fieldid"])
                        .Select(selection => new Dictionary<string, object>
                        {
                            { "id", "fieldvalue_" + selection.Field<int>("fieldvalueid") },
                            { "value", HttpUtility.HtmlEncode(selection.Field<string>("value")) },
                            { "visible", selection.Field<bool>("visible")}
                        }).ToList();

                    // Unattached fields get neutral defaults: not selected, not required, no
                    // parent condition, and order 1. The client can tell them apart from attached
                    // fields by the selected flag.
                    customField.Add("id", available["fieldid"]);
                    customField.Add("name", HttpUtility.HtmlEncode(available["name"]));
                    customField.Add("type", available["type"]);
                    customField.Add("values", customFieldValues);
                    customField.Add("selected", false);
                    customField.Add("required", false);
                    customField.Add("requiredOnClosing", false);
                    customField.Add("agentsOnly", false);
                    customField.Add("parentid", null);
                    customField.Add("parentvalueid", null);
                    customField.Add("collapsed", false);
                    customField.Add("linked", false);
                    customField.Add("order", 1);

                    // Because the selected fields are added first, the serialized JSON lists them
                    // before the available ones. Newtonsoft writes a Dictionary's entries in the
                    // order it enumerates them.
                    customFieldsDict.Add("custom_" + available["fieldid"], customField);
                }


                //Serialize to JSON
                string customFieldDictJSON = JsonConvert.SerializeObject(customFieldsDict);

                // The rendered control is wrapped in its own body element here, and the script
                // block follows it.
                writer.Write(@"


<body>
    ");
                parameterContainer.Controls[5].RenderControl(writer);
                // This opens a JavaScript string literal. The JSON written next is parsed on the
                // client by JSON.parse.
                writer.Write(@"
</body>
<script type=""text/javascript"">
    var customFields = JSON.parse(""");
                // The JSON is escaped as a JavaScript string so that its quotes and backslashes
                // cannot end the literal early. For example, {"a":1} is written as {\"a\":1}
                // inside the quotes, and JSON.parse gets back the original text.
                writer.Write(HttpUtility.JavaScriptStringEncode(customFieldDictJSON));
                // The closing quote and parenthesis finish the JSON.parse call. The
                // ConditionScript resource and the later fragments continue the script and markup,
                // with PathPrefix placed between each pair.
                writer.Write(@""");
    " + Resources._600x.ResourceManager.GetString("ConditionScript", Resources._600x.Culture));
                writer.Write(LS.General.PathPrefix());
                writer.Write(Resources._300x.ResourceManager.GetString("CustomFieldMan1", Resources._600x.Culture));
                writer.Write(LS.General.PathPrefix());
                writer.Write(Resources._300x.ResourceManager.GetString("NewCustomField", Resources._600x.Culture));
                writer.Write(LS.General.PathPrefix());
                writer.Write(Resources._300x.ResourceManager.GetString("CustomFieldMan2", Resources._600x.Culture));
                writer.Write(LS.General.PathPrefix());
                writer.Write(Resources._300x.ResourceManager.GetString("TypeInfo", Resources._600x.Culture));
                writer.Write(LS.General.PathPrefix());
                writer.Write(Resources._300x.ResourceManager.GetString("TypeInfo2", Resources._600x.Culture));
            }
            else if (Request["action"] == "changetemplatetext" && !IsPostBack)
            {
                // Overrides the maximum width of elements with the fotocss class, so images in the
                // reply editor are not scaled down.
                writer.Write(@"<style>.fotocss { max-width: none !important; }</style>");
                writer.Write(Resources._300x.ResourceManager.GetString("EditReply", Resources._300x.Culture));
                parameterContainer.Controls[6].RenderControl(writer);
                writer.Write("\n");
            }
            else if (Request["action"] == "addtemplate" && !IsPostBack)
            {
                writer.Write("<style>#addtemplateenabled { min-width: 110px !important } .colorpicker {z-index: 8 !important }</style>");
                writer.Write(Resources._300x.ResourceManager.GetString("AddTemplate", Resources._300x.Culture));
                parameterContainer.Controls[7].RenderControl(writer);
                writer.Write("\n");
            }
            else if (Request["action"] == "addfieldtovalue" && !IsPostBack)
            {
                writer.Write(Resources._600x.ResourceManager.GetString("AddFieldValue", Resources._600x.Culture));
                parameterContainer.Controls[8].RenderControl(writer);
                writer.Write(" \n");
            }
            else if (Request["action"] == "addvalues" && !IsPostBack)
            {
                // The AddCustomFieldValue resource ends inside an image src attribute. PathPrefix
                // and the literal that follows complete that attribute, and the closing tags after
                // it finish the link and table cell the resource opened, before the form control
                // is placed in the new row.
                writer.Write(@"   " + Resources._600x.ResourceManager.GetString("AddCustomFieldValue", Resources._600x.Culture));
                writer.Write(LS.General.PathPrefix());
                writer.Write(@"images/plus.png"" width=""10"" height=""10"" style=""padding-top:2px"" title=""" + Resources._600x.ResourceManager.GetString("AddLanguageField", Resources._600x.Culture) + "\" /></a>");
                writer.Write(@"                                    </a>
                            </td>
                        </tr>
                        <tr>
                            <td style=""border: 0;"">");
                parameterContainer.Controls[9].RenderControl(writer);
                writer.Write(" \n");
            }
            else if (Request["action"] == "deltickettype" && !IsPostBack)
            {
                writer.Write(Resources._300x.ResourceManager.GetString("DelTicketType", Resources._300x.Culture));
                parameterContainer.Controls[10].RenderControl(writer);
                writer.Write(" \n");
            }
            else if (Request["action"] == "addtemplatecategory" && !IsPostBack)
            {
                // Unlike the neighbouring branches, no heading resource is written here; only the
                // form control is rendered.
                parameterContainer.Controls[11].RenderControl(writer);
                writer.Write(" \n");
            }
            else if (Request["action"] == "getcategory" && Request["id"] != "" && !IsPostBack)
            {
                // These resource pieces and literals together form the client table setup and the
                // start of the template table. Each PathPrefix fills in an image or page URL that
                // the surrounding fragment leaves open.
                writer.Write(Resources._300x.ResourceManager.GetString("GetCategory", Resources._300x.Culture));
                writer.Write(LS.General.PathPrefix());
                writer.Write(@"images/icon-paperclip.png""/>' : '';
                            }, ""aTargets"": [3]
                        },
                        {
                            ""fnRender"": function (data) {
                                return '<a href=""");
                writer.Write(LS.General.PathPrefix());
                writer.Write(@"configuration/TicketContent/TicketContentActions.aspx?action=changetemplatetext"" class=""changetemplate""><img src=""");
                writer.Write(LS.General.PathPrefix());
                writer.Write(Resources._300x.ResourceManager.GetString("BeginSearchCategory", Resources._300x.Culture));
                writer.Write(LS.General.PathPrefix());
                writer.Write(Resources._300x.ResourceManager.GetString("BeginSearch", Resources._300x.Culture));
                // Templates in the requested category, ordered by name. The category id is sent as
                // a parameter, not joined into the SQL text.
                string query = "SELECT * FROM htbltemplates WHERE categoryid=@p1 ORDER BY name ASC";
                var dtsTemplateSearch = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@p1", Request["id"]));

                // The category id is HTML-encoded before it goes into the href, so the Add
                // Template link reopens this page with action=addtemplate for the same category.
                writer.Write("     \n    <a href=\"" + LS.General.PathPrefix() + @"configuration/TicketContent/TicketContentActions.aspx?action=addtemplate&cid=" + HttpUtility.HtmlEncode(Request["id"]) + @""" rel=""tbltemplates"" class=""btn AddForm"" title=""Add Template""><img src=""" + LS.General.PathPrefix() + @"images/plus.png"" width=""10"" height=""10"" style=""padding-top:2px""/>" + Resources._600x.ResourceManager.GetString("AddTemplate", Resources._600x.Culture));
                writer.Write(Resources._300x.ResourceManager.GetString("FormResults", Resources._300x.Culture));
                foreach (DataRow row in dtsTemplateSearch.Rows)
                {
                    // Starts empty, so the attachment cell stays blank when the templatefiles
                    // folder does not exist.
                    System.IO.FileInfo[] files = new System.IO.FileInfo[0];
                    if (System.IO.Directory.Exists(Server.MapPath("~") + "\\helpdesk\\templatefiles\\"))
                    {
                        System.IO.DirectoryInfo diFiles = new System.IO.DirectoryInfo(Server.MapPath("~") + "\\helpdesk\\templatefiles\\");
                        // Attachment files are found by name prefix. Template 42, for example,
                        // matches files such as "42_manual.pdf" in the templatefiles folder under
                        // the application root. The folder check and listing run once per template
                        // row.
                        files = diFiles.GetFiles(row["templateid"] + "_*");
                    }
                    writer.Write(@"
                <tr>
                    <td><img src=""" + LS.General.PathPrefix() + @"images/card-export.png"" width=""16"" height=""16"" /></td>
                    <td axis=""templateid"" class=""dummy lock"">" + HttpUtility.HtmlEncode(row["templateid"].ToString()) + "</td>");
                    writer.Write(@"
                    <td axis=""name"" style=""border-right: none;"">" + HttpUtility.HtmlEncode(row["name"].ToString()) + "</td>");
                    writer.Write(@"
                    <td axis=""attachments"" class=""lock"">");
                    // The attachments cell holds "1" when at least one matching file exists and is
                    // empty otherwise. The client column setup written above uses this cell to
                    // decide whether to show the paperclip image.
                    if (files.Any() == true)
                    {
                        writer.Write("1");
                    }
                    writer.Write("</td>");
                    writer.Write(@"
                    <td><a href=""" + LS.General.PathPrefix() + @"configuration/TicketContent/TicketContentActions.aspx?action=changetemplatetext"" class=""changetemplate""><img src=""" + LS.General.PathPrefix() + @"images/edit.png"" width=""16"" height=""16""/></a></td>
                    <td class=""lock""><a href=""#"" class=""altertextlanguages"" data-type=""template"" data-id=""" + HttpUtility.HtmlEncode(row["templateid"]) + @"""><img alt=""lang"" src=""" + LS.General.PathPrefix() + @"images/translate.png"" width=""16"" height=""16""/></a></td>
                    <td><a href=""" + LS.General.PathPrefix() + @"configuration/TicketContent/TicketContentActions.aspx"" rel=""deltemplate"" class=""table-action-deletelink""><img src=""" + LS.General.PathPrefix() + @"images/delete16.png"" width=""16"" height=""16""/></a></td>
                </tr>
            ");
                }
                // The dummy row is written after all data rows, just before the table closes. Its
                // image path comes from the AddAbove resource appended to PathPrefix.
                writer.Write(@"
                <tr class=""dummy"">
                    <td><img src=""" + LS.General.PathPrefix() + Resources._300x.ResourceManager.GetString("AddAbove", Resources._300x.Culture) + @""" width=""16"" height=""16"" /></td>
                    <td>&nbsp;</td>
                    <td>&nbsp;</td>
                    <td><a href=""" + LS.General.PathPrefix() + @"configuration/TicketContent/TicketContentActions.aspx?action=changetemplatetext"" class=""changetemplate""><img src=""" + LS.General.PathPrefix() + @"images/edit.png"" width=""16"" height=""16""/></a></td>
                    <td class=""lock"">
                    <td><a href=""" + LS.General.PathPrefix() + @"configuration/TicketContent/TicketContentActions.aspx"" rel=""deltemplate"" class=""table-action-deletelink""><img src=""" + LS.General.PathPrefix() + @"images/delete16.png"" width=""16"" height=""16""/></a></td>
                </tr>
        </tbody>
    </table>
  ");
            }
            else if (Request["action"] == "getCustomFields")
            {
                writer.Write(@"
    <a href=""" + LS.General.PathPrefix() + @"configuration/TicketContent/TicketContentActions.aspx?action=addcustomfield"" rel=""tblcustomfields"" class=""btn AddForm addcustomfield"" title=""Add Custom Field""><img src=""" + LS.General.PathPrefix() + @"images/plus.png"" width=""10"" height=""10"" style=""padding-top:2px""/>&nbsp;Add Custom Field</a>
                &nbsp;<a href=""#"" data-expanded=""0"" id=""expandcustomvalues"" class=""btn""><img width=""9"" height=""9"" style=""padding-top:1px;"" src=""" + LS.General.PathPrefix() + @"images/expand.gif"">&nbsp;Expand all values</a>
                <img align=""absmiddle"" class=""infoImageBalloon"" style=""cursor: help;"" src=""" + LS.General.PathPrefix() + @"images/information.png"" title=""" + HttpUtility.HtmlEncode(@"You don't need to add all fields, you can select the ones you want to use.<br/><br/> Numeric fields: Use this field for numeric results like quantities or '# of days'. Numeric values don't need pre made values, and the user can write down anything he wants, as long as it's numeric. <br/><br/> Text field: short years is for answer like 'should be done w/o smok and people 0 min' <br/><br/> Text field div: long years is for answer like 'should be done w/o smok and people 0 min', but after clicking it will be shown in a different form.") + @""">
            <table rel='fields' cellpadding='0' cellspacing='0'>
                <tbody>");
                // DsCustomFields and CustomFieldTypes here are not the locals of the custom-field
                // editor branch, since those are scoped to their own block. They resolve to
                // members of the page, and their rows must supply fieldid, name, labeltext, type
                // and linkcount, and typeid and typename.
                foreach (DataRow row in DsCustomFields.Rows)
                {
                    writer.Write(@"
                            <tr>
                                <td><img src=""" + LS.General.PathPrefix() + @"images/customfields" + (row["name"].ToString() == "OLD_TICKET_ID" ? "2" : "") + @".png"" width=""16"" height=""16"" /></td>
                                <td axis=""fieldid"" class=""dummy lock"">" + HttpUtility.HtmlEncode(row["fieldid"].ToString()) + "</td>");
                    // The field named OLD_TICKET_ID is special throughout this row: its cells get
                    // the lock class, its type shows as fixed text instead of a selector, and it
                    // gets no translate or delete link.
                    writer.Write(@"
                                <td axis=""name"" " + (row["name"].ToString() == "OLD_TICKET_ID" ? "class=\"lock\"" : "") + @">" + HttpUtility.HtmlEncode(row["name"].ToString()) + "</td>");
                    writer.Write(@"
                                <td axis=""labeltext"" " + (row["name"].ToString() == "OLD_TICKET_ID" ? "class=\"lock\"" : "") + @">" + HttpUtility.HtmlEncode(row["labeltext"].ToString()) + @"</td>
                                <td  " + (row["name"].ToString() == "OLD_TICKET_ID" ? "class=\"lock\"" : "") + @">
                                    ");
                    if (row["name"].ToString() == "OLD_TICKET_ID")
                    {
                        writer.Write(@"
                                        Numeric
                                    ");
                    }
                    else
                    {
                        writer.Write(@"
                                        <select class=""customtypeselect"" title=""type"" name=""type"" style=""font-size:11px;"">
                                            ");
                        // Writes one option per field type, and selects the option whose typeid
                        // equals the row's type. Both columns are unboxed as int.
                        foreach (DataRow typerow in CustomFieldTypes.Rows)
                        {
                            writer.Write(@"
                                                <option value=""" + HttpUtility.HtmlEncode(typerow["typeid"]) + @""" ");
                            if ((int)row["type"] == (int)typerow["typeid"])
                            {
                                writer.Write(" selected='selected'");
                            }
                            writer.Write(">" + HttpUtility.HtmlEncode(typerow["typename"]) + @"</option>
                                            ");
                        }
                        writer.Write(@"
                                        </select>
                                    ");
                    }
                    writer.Write(@"
                                </td>
                                <td class=""lock"">" + ((int)row["linkcount"] > 0 ? "Yes" : "No") + @"</td>
                                <td class=""lock""  " + (row["name"].ToString() == "OLD_TICKET_ID" ? "class=\"lock\"" : "") + @">
                                    <a href=""#"" class=""showdetails"" ");
                    // The Show values link and the No values needed text (next condition) use
                    // complementary tests, so exactly one of them is visible. Types 4, 5, 10 and
                    // 12 show the link, and every other type shows the text.
                    if (((int)row["type"] != 4 && (int)row["type"] != 5 && (int)row["type"] != 10 && (int)row["type"] != 12)) { writer.Write(@"style=""display: none;"""); }
                    writer.Write(@"><img src=""" + LS.General.PathPrefix() + @"images/expand.gif"" width=""9"" height=""9"" style=""padding-top:1px;""/>&nbsp;Show values</a>
                                    <span class=""shownovalues"" style=""color: lightgrey; ");
                    if ((int)row["type"] == 4 || (int)row["type"] == 5 || (int)row["type"] == 10 || (int)row["type"] == 12) { writer.Write(@"display: none;"); }
                    writer.Write(@""">No values needed.</span>
                                    <div style=""display: none;"">
                                        <a href=""#"" class=""btn addvalues"" data-fid=""" + HttpUtility.HtmlEncode(row["fieldid"].ToString()) + @""" style=""margin-left: 5px; margin-top: 10px; margin-bottom: 5px;""><img src=""" + LS.General.PathPrefix() + @"images/plus.png"" width=""10"" height=""10"" style=""padding-top:2px;""/>&nbsp;Values</a>
                                        ");
                    // Runs one query per listed field. Values equal to 'Filled In' are left out of
                    // the editable list.
                    var fieldValueDs = LS.DB.ExecuteDataset("SELECT * FROM htblcustomfieldvalues WHERE fieldid = @p1 AND value <> 'Filled In'", LS.DB.NewDBParameter("@p1", row["fieldid"]));
                    foreach (DataRow fieldval in fieldValueDs.Rows)
                    {
                        writer.Write(@"
                                            <div style=""width: 100%; *float: left;"" data-fvid=""" + HttpUtility.HtmlEncode(fieldval["fieldvalueid"]) + @"""");
                        writer.Write(@">
                                                <div class=""lijntje"" style=""position: relative;"">
                                                    <div class=""customfieldcolorselect"" style=""background-color:" + HttpUtility.HtmlEncode(fieldval["color"]) + "; ");
                        // Only type 10 shows the colour swatch built from color and color2. For
                        // every other type the swatch is written but hidden.
                        if ((int)row["type"] != 10)
                        {
                            writer.Write(@"display: none;");
                        }
                        writer.Write(@""">
                                                        <div style=""background-color: " + HttpUtility.HtmlEncode(fieldval["color2"]) + @";""></div>
                                                    </div>
                                                    <span class=""grr editcustomvalue"" title=""Click to edit"" style=""float: left; width: auto; cursor: text;"">" + HttpUtility.HtmlEncode(fieldval["value"]) + @"</span>
                                                </div>");
                        writer.Write(@"
                                            </div>
                                            ");
                    }
                    writer.Write(@"
                                    </div>
                                </td>
                                <td class=""lock"" valign=""top"">
                                     ");
                    // Both the translate link and the delete link are left out for OLD_TICKET_ID,
                    // so that field cannot be renamed per language or removed from this table.
                    if (row["name"].ToString() != "OLD_TICKET_ID")
                    {
                        writer.Write(@"
                                        <a href=""#"" class=""alteritemlanguages"" data-type=""customfield"" data-id=""" + HttpUtility.HtmlEncode(row["fieldid"]) + "\"><img alt=\"lang\" src=\"" + LS.General.PathPrefix() + @"images/translate.png"" width=""16"" height=""16""/></a>
                                    ");
                    }
                    writer.Write(@"
                                </td>
                                <td valign=""top"" class=""lock"">
                                    ");
                    if (row["name"].ToString() != "OLD_TICKET_ID")
                    {
                        writer.Write(@"
                                        <a href=""#"" class=""delcustomfield""><img src=""" + LS.General.PathPrefix() + @"images/delete16.png"" width=""16"" height=""16""/></a>
                                    ");
                    }
                    writer.Write(@"
                                </td>
                            </tr>
                      ");
                }
                // The dummy row holds fewer cells than the data rows and ends the table.
                writer.Write(@"
                            <tr class=""dummy"">
                                <td><img src=""" + LS.General.PathPrefix() + Resources._300x.ResourceManager.GetString("AddAbove", Resources._300x.Culture) + @""" width=""16"" height=""16"" /></td>
                                <td>&nbsp;</td>
                                <td>&nbsp;</td>
                                <td><a href=""#"" class=""delcustomfield""><img src=""" + LS.General.PathPrefix() + @"images/delete16.png"" width=""16"" height=""16""/></a></td>
                            </tr>
                    </tbody>
                </table>
");
            }
            else if (Request["action"] == "addticketsource" && !IsPostBack)
            {
                // This branch and delsource follow the same pattern as the form branches above,
                // using the last two container indexes, 12 and 13.
                writer.Write(Resources._300x.ResourceManager.GetString("AddTicketSource", Resources._300x.Culture));
                parameterContainer.Controls[12].RenderControl(writer);
                writer.Write("    \n");
            }
            else if (Request["action"] == "delsource" && !IsPostBack)
            {
                writer.Write(Resources._300x.ResourceManager.GetString("DeleteTicketSource", Resources._300x.Culture));
                parameterContainer.Controls[13].RenderControl(writer);
                writer.Write("    \n");
            }
        }
    }
}
