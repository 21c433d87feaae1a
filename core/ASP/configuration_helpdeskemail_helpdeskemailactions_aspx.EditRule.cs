/*
 * Renders the edit form for one e-mail rule as HTML. It reads the rule's name, description and
 * stop-dispatching flag, its conditions and its actions from the database by the request's id
 * value, and writes them into numbered form fields. The single render method first runs three
 * queries and loads cached event types, filtered agents and name-ordered teams. It then walks the
 * conditions and the actions in row order, interleaving blocks of fixed markup with encoded
 * values. Each action row runs two more queries for the agents and teams attached to its task,
 * which split the cached lists into available and selected tables. Two hidden counters close the
 * form, so field suffixes run from 1 to those counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.UI;
using LS;
using LS.Controllers;
using LS.Models;

namespace ASP
{
    public partial class configuration_helpdeskemail_helpdeskemailactions_aspx : global::configuration_HelpdeskEmail_HelpdeskEmailActions, System.Web.IHttpHandler
    {
        /// <summary>
        /// Writes the whole rule-editing form to __w in one pass. A first code segment loads the
        /// data, and alternating fixed-markup and code segments follow it, each bracketed by a pair
        /// of render-tracing calls. The locals declared in that first segment (rule, conditions,
        /// actions, eventTypes, agents, teams) stay in scope to the end of the method. The
        /// condition and action loops open in one segment and close in a later one, so the braces
        /// and the HTML nesting both span many segments and must be kept balanced together when
        /// anything is moved.
        /// </summary>
        private void __Rendereditrulefrm(HtmlTextWriter __w, Control parameterContainer)
        {
            // Each output segment below is opened by a Begin call carrying the page path, a
            // character offset into the page, a length and a flag, and closed by the End call that
            // starts the next pair. The flag is true before segments that write fixed markup and
            // false before segments that run code. The offsets only grow from one pair to the
            // next, so each pair names the stretch of page source that the following output comes
            // from.
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 171581, 9, true });
            // Only whitespace is written before the data is loaded, so if any of the queries below
            // throws, no form element has been written by this method yet.
            __w.Write("\n        ");
            {
            __PageInspector_EndRenderTracing(new object[] { __w });
            // A false flag marks this as a code segment: the following statements produce no
            // output and only declare the locals that the rest of the method reads.
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 171590, 1422, false });
#line 158 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 
            // Loads the rule itself, with the id value passed as a parameter rather than spliced
            // into the SQL text. Rows[0] requires that id names an existing rule: on an empty
            // result, indexing the first row throws and the render stops. HttpRequest's indexer
            // looks the key up in the query string, then in form values, cookies and server
            // variables, so a posted field named id is also taken.
            DataRow rule = LS.DB.ExecuteDataset("SELECT name, description, stopdispatching FROM htblspecialrules WHERE ruleid=@p1", LS.DB.NewDBParameter("@p1", Request["id"])).Rows[0];
            // Fetches every condition of the rule. The query has no ORDER BY, so the database
            // decides the row order. That order also decides which condition becomes row 1, the
            // one that gets the fixed conditiontr id and a hidden remove link.
            DataTable conditions = LS.DB.ExecuteDataset("SELECT type, condition, text FROM htblspecialrulesconditions WHERE ruleid=@p1", LS.DB.NewDBParameter("@p1", Request["id"]));
            // Builds one action list from two tables. Task rows get the literal type 6, expose
            // their own typeid under the eventtypeid alias and carry a NULL typeid. Rows from the
            // actions table fill only type and typeid and leave every task column NULL. Both
            // halves list ten columns in the same order, as UNION requires. Because this is UNION
            // and not UNION ALL, two action rows with equal type and typeid collapse into one.
            // With no ORDER BY, the database decides the row order and therefore the action
            // numbering.
            DataTable actions = LS.DB.ExecuteDataset(@"SELECT 6 as type, typeid as eventtypeid, NULL as typeid, taskid, minutesdelay, minutesrequired, title, description, allday, showtoteam FROM htblspecialrulestasks
                                                    WHERE ruleid=@ruleid
                                                    union
                                                    SELECT type, null, typeid, NULL, NULL, NULL, NULL, NULL, NULL, NULL FROM htblspecialrulesactions WHERE ruleid= @ruleid", LS.DB.NewDBParameter("@ruleid", Request["id"]));

            // Event types from the controller's cache, keyed by id. They feed two option lists,
            // the one inside the fixed action markup and the per-task event list. In both lists
            // the option order is this dictionary's enumeration order.
            Dictionary<int, EventType> eventTypes = EventTypeController.GetClonedCachedEventTypes();
            // Keeps only agents whose Active flag is true and whose ClientID is not -1, and
            // rebuilds a dictionary with the original keys. Those keys come from an existing
            // dictionary and are therefore unique, so ToDictionary cannot throw on duplicates.
            // This filtered set is the pool for every available-agent list below. An inactive
            // agent can still appear in a task's selected list, which is read from the database,
            // but is never offered as available.
            Dictionary<int, Agent> agents = AgentController.GetClonedCachedAgents()
                .AsEnumerable().Where(agent =>
                agent.Value.Active && agent.Value.ClientID != -1)
            .ToDictionary(agent => agent.Key, agent => agent.Value);
            // Teams from the cache, ordered by Name before being turned back into a dictionary.
            // All teams are kept, with no filter like the one applied to agents. Both team lists
            // below enumerate this dictionary's Values.
            Dictionary<int, Team> teams = TeamController.GetClonedCachedTeams().OrderBy(team => team.Value.Name).ToDictionary(team => team.Key, team => team.Value);


#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 173012, 282, true });
            // Writes a stored block of fixed UTF-8 markup, given by its offset and length in the
            // page's resource data and a flag marking it as ASCII only. The length, 282 here,
            // matches the length in the Begin call just above, and that pairing holds for every
            // block call in this method.
            this.WriteUTF8ResourceString(__w, 49775, 282, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 173294, 17, false });
#line 180 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The rule name passes through HtmlEncode(object), so characters such as <, & and quotes in a
 // stored name come out as entities. A NULL name becomes an empty string, because DBNull converts
 // to empty text.
 __w.Write(HttpUtility.HtmlEncode(rule["name"])); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 173311, 270, true });
            this.WriteUTF8ResourceString(__w, 50057, 270, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 173581, 24, false });
#line 183 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The description lands between the textarea's opening tag, written by the block above, and its
 // closing tag, written just below, so it becomes the field's initial text. Encoding keeps a
 // stored </textarea> from ending the element early.
 __w.Write(HttpUtility.HtmlEncode(rule["description"])); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 173605, 255, true });
            // Closes the description textarea and opens the stop-dispatching checkbox tag without
            // closing it, so the conditional segment below can add the checked attribute inside
            // the same tag.
            __w.Write("</textarea></td>\n            </tr>\n            <tr>\n                <td></td>\n                <td>\n                    <table>\n                        <tr>\n                            <td><input type=\"checkbox\" id=\"stopdispatching\" name=\"stopdispatching\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 173860, 38, false });
#line 198 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The unboxing cast requires a non-null bit value. A DBNull stopdispatching would throw
 // InvalidCastException here and abort the render.
 if ((bool)rule["stopdispatching"]) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 173898, 17, true });
            // Written only when the flag is true. With a false flag the checkbox stays unchecked,
            // and the browser then submits no stopdispatching value for it.
            __w.Write("checked=\"checked\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 173915, 6, false });
#line 198 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 173921, 492, true });
            // Fixed markup between the checkbox and the condition rows, 492 characters from
            // resource offset 50327. The rows the loop writes next end up inside the table that is
            // closed right after the loop.
            this.WriteUTF8ResourceString(__w, 50327, 492, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174413, 70, false });
#line 215 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
                        // Writes one table row per stored condition. The index i is zero-based,
                        // but every field name and id uses i + 1, so a rule with three conditions
                        // produces conditiontype1 to conditiontype3, matching the 3 written later
                        // into the hidden nrofconditions field. With no conditions the loop writes
                        // nothing, and no element on the page carries the conditiontr id.
                        for (int i = 0; i < conditions.Rows.Count; i++) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174483, 25, true });
            __w.Write("\n                    <tr ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174508, 18, false });
#line 216 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Only the first row gets the id conditiontr, because an id must be unique in the document. Later
 // rows are plain tr elements that differ only in their numbered fields.
 if (i == 0) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174526, 16, true });
            __w.Write("id=\"conditiontr\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174542, 7, false });
#line 216 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174549, 156, true });
            // Ends the tr tag and starts the condition-type select, leaving its name attribute
            // open so the next segment can append the row number.
            __w.Write(">\n                        <td class=\"conditiontd\" style=\"position: relative;\">\n                            <select class=\"conditiontype\" name=\"conditiontype");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174705, 25, false });
#line 218 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Appends the one-based row number, so for i = 0 the name becomes conditiontype1. The same number
 // is written again into the id just after, so the posted field name and the element id carry the
 // same suffix.
 __w.Write(HttpUtility.HtmlEncode((i + 1).ToString())); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174730, 19, true });
            __w.Write("\" id=\"conditiontype");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174749, 25, false });
#line 218 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1).ToString())); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174774, 88, true });
            __w.Write("\" style=\"width: 100px; float: left;\">\n                                <option value=\"1\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174862, 56, false });
#line 219 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The stored type is compared as text via ToString, which works whatever numeric type the column
 // has. A NULL type becomes an empty string and matches no option.
 if (conditions.Rows[i]["type"].ToString() == "1") { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174918, 19, true });
            // Only the option matching the stored value receives selected="selected", so at most
            // one option per select carries the attribute.
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174937, 7, false });
#line 219 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 174944, 68, true });
            __w.Write(">Subject</option>\n                                <option value=\"2\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175012, 56, false });
#line 220 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 if (conditions.Rows[i]["type"].ToString() == "2") { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175068, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175087, 7, false });
#line 220 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175094, 54, true });
            // Closes the Description option. The next two segments write whitespace only, so the
            // list continues directly with value 5.
            __w.Write(">Description</option>\n                                ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175277, 33, true });
            __w.Write("\n                                ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175436, 51, true });
            __w.Write("\n                                <option value=\"5\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175487, 56, false });
#line 223 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // This list offers only the values 1, 2, 5 and 6. A condition whose stored type is any other
 // value marks no option as selected, so the browser shows the first option, Subject, and a
 // submitted form carries 1 for that row.
 if (conditions.Rows[i]["type"].ToString() == "5") { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175543, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175562, 7, false });
#line 223 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175569, 72, true });
            __w.Write(">From E-mail</option>\n                                <option value=\"6\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175641, 56, false });
#line 224 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Value 6 is the last option of the type list; the segment after it closes the select.
 if (conditions.Rows[i]["type"].ToString() == "6") { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175697, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175716, 7, false });
#line 224 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175723, 145, true });
            // Closes the type select and opens the comparison select for the same row, again
            // leaving the name open for the row number.
            __w.Write(">To E-mail</option>\n                            </select>\n                            <select class=\"conditioncondition\" name=\"conditioncondition");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175868, 25, false });
#line 226 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1).ToString())); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175893, 24, true });
            // Name and id of the comparison select share the suffix, as with the type select,
            // giving conditioncondition1 for the first row.
            __w.Write("\" id=\"conditioncondition");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175917, 25, false });
#line 226 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1).ToString())); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 175942, 106, true });
            __w.Write("\" style=\"width: 90px; float: left; margin-left: 10px;\">\n                                <option value=\"1\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176048, 61, false });
#line 227 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Comparison values run from 1 to 4: Equal, Not Equal, Like and Not Like. As with the type, the
 // stored value is compared as text, and an unlisted or NULL value leaves Equal showing by
 // default.
 if (conditions.Rows[i]["condition"].ToString() == "1") { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176109, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176128, 7, false });
#line 227 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176135, 66, true });
            __w.Write(">Equal</option>\n                                <option value=\"2\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176201, 61, false });
#line 228 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 if (conditions.Rows[i]["condition"].ToString() == "2") { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176262, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176281, 7, false });
#line 228 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176288, 70, true });
            __w.Write(">Not Equal</option>\n                                <option value=\"3\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176358, 61, false });
#line 229 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 if (conditions.Rows[i]["condition"].ToString() == "3") { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176419, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176438, 7, false });
#line 229 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176445, 65, true });
            __w.Write(">Like</option>\n                                <option value=\"4\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176510, 61, false });
#line 230 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Value 4 is the last comparison option; the fixed text after it closes the select and begins the
 // text input.
 if (conditions.Rows[i]["condition"].ToString() == "4") { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176571, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176590, 7, false });
#line 230 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176597, 154, true });
            // Opens the condition text input with the classes conditiontext and required; its name
            // is completed with the row number in the next segment.
            __w.Write(">Not Like</option>\n                            </select>\n                            <input type=\"text\" class=\"conditiontext required\" name=\"conditiontext");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176751, 25, false });
#line 232 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1).ToString())); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176776, 19, true });
            __w.Write("\" id=\"conditiontext");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176795, 25, false });
#line 232 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1).ToString())); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176820, 47, true });
            __w.Write("\" style=\"margin-left: 10px;width:400px\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176867, 33, false });
#line 232 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The condition text is encoded into a double-quoted value attribute. HtmlEncode also converts
 // double quotes, so a stored text containing one stays inside the attribute. A NULL text gives an
 // empty value.
 __w.Write(HttpUtility.HtmlEncode(conditions.Rows[i]["text"])); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176900, 60, true });
            // Starts the remove link's style attribute and leaves it open, so the next segment can
            // append a display rule.
            __w.Write("\"/>\n                            <a style=\"margin-left: 10px;");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176960, 17, false });
#line 233 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The remove link of the first row gets display: none, so the first condition offers no visible
 // remove link of its own. Every later row shows its link, which carries the removeCondition
 // class.
 if (i == 0) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176977, 14, true });
            __w.Write("display: none;");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176991, 6, false });
#line 233 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 176997, 74, true });
            __w.Write("\" href=\"#\" class=\"removeCondition btn\" title=\"remove condition\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 177071, 25, false });
#line 233 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // PathPrefix supplies the start of the remove icon's URL and is written without encoding. The
 // rest of the image tag and the end of the row come from the block that follows.
 __w.Write(LS.General.PathPrefix()); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 177096, 329, true });
            this.WriteUTF8ResourceString(__w, 50819, 329, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 177425, 7, false });
#line 233 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
                        } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 177432, 220, true });
            // Written once, after the loop. It closes the condition table and opens the
            // add-condition button, whose image src is completed by the PathPrefix call that
            // follows.
            __w.Write("\n            </table>\n            <div style=\"margin-top: 10px; margin-bottom: 5px;\">\n                <a style=\"margin-left: 4px; margin-top: -4px;\" href=\"#\" id=\"addCondition\" class=\"btn\" title=\"add condition\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 177652, 25, false });
#line 236 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(LS.General.PathPrefix()); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 177677, 3436, true });
            // A 3436-character block of fixed markup. It ends inside a select element, because the
            // loop that follows writes bare option tags.
            this.WriteUTF8ResourceString(__w, 51148, 3436, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 181113, 53, false });
#line 352 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Lists every cached event type as an option. Unlike the per-task list further down, nothing here
 // is marked selected, so the browser shows the first event type. With an empty event-type cache
 // the select gets no options at all.
 foreach (EventType et in eventTypes.Values) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 181166, 80, true });
            __w.Write("\n                                                                <option value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 181246, 23, false });
#line 354 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The numeric id is written directly as the option value. The color and name that follow are
 // strings and pass through HtmlEncode.
 __w.Write(et.EventTypeID); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 181269, 16, true });
            __w.Write("\" style=\"color: ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 181285, 17, false });
#line 354 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The event type's color is placed inside an inline style attribute, so it is read by the browser
 // as a CSS color. HtmlEncode escapes only markup characters and does not check that the text is a
 // color.
 __w.Write(HttpUtility.HtmlEncode(et.Color)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 181302, 4, true });
            __w.Write(";\" >");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 181306, 15, false });
#line 354 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The option label is the encoded event-type name. A closing </option> and whitespace follow
 // before the next iteration.
 __w.Write(HttpUtility.HtmlEncode(et.Name)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 181321, 74, true });
            __w.Write("</option>    \n                                                            ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 181395, 7, false });
#line 355 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 181402, 3478, true });
            this.WriteUTF8ResourceString(__w, 54584, 3478, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 184880, 20, false });
#line 441 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The string returned by Tr.Do for the key Agent is HTML-encoded and written as a heading. The
 // same key is used again inside each action row.
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Agent"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 184900, 295, true });
            this.WriteUTF8ResourceString(__w, 58062, 295, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 185195, 192, false });
#line 457 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Writes one row per pooled agent, with the agent's id in data-id and the encoded name in a cell
 // with the class name. No selection is subtracted here, unlike in the per-task lists later, so
 // every agent that passed the filter above appears.
 foreach (Agent agent in agents.Values) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 185387, 94, true });
            __w.Write("\n                                                                                <tr data-id=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 185481, 18, false });
#line 459 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // AgentID is written as plain integer text into the data-id attribute, which pairs each row with
 // its agent.
 __w.Write(agent.AgentID); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 185499, 104, true });
            __w.Write("\">\n                                                                                    <td class=\"name\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 185603, 16, false });
#line 460 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(agent.Name)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 185619, 160, true });
            __w.Write("</td>\n                                                                                </tr>\n                                                                    ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 185779, 5, false });
#line 462 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 185784, 353, true });
            this.WriteUTF8ResourceString(__w, 58357, 353, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 186137, 25, false });
#line 481 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // PathPrefix again starts an image URL, in the same way as for the remove and add icons of the
 // condition rows.
 __w.Write(LS.General.PathPrefix()); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 186162, 301, true });
            this.WriteUTF8ResourceString(__w, 58710, 301, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 186463, 23, false });
#line 485 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The Selected, Name and Allow Edit headings are each the encoded result of Tr.Do on a literal
 // key, written between fixed blocks.
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Selected"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 186486, 485, true });
            this.WriteUTF8ResourceString(__w, 59011, 485, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 186971, 19, false });
#line 488 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Name"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 186990, 78, true });
            __w.Write("</th>\n                                                                    <th>");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 187068, 25, false });
#line 489 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Allow Edit"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 187093, 1391, true });
            this.WriteUTF8ResourceString(__w, 59496, 1391, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 188484, 19, false });
#line 514 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Team"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 188503, 291, true });
            this.WriteUTF8ResourceString(__w, 60887, 291, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 188794, 256, false });
#line 527 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Writes one row per cached team, in the Name order set when the dictionary was built, with
 // TeamID in data-id.
 foreach (Team team in teams.Values) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 189050, 86, true });
            __w.Write("\n                                                                        <tr data-id=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 189136, 16, false });
#line 529 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(team.TeamID); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 189152, 93, true });
            __w.Write("\">\n                                                                        <td style=\"color: ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 189245, 15, false });
#line 530 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The team's color is encoded into the cell's style attribute, so the team name is shown in that
 // color.
 __w.Write(HttpUtility.HtmlEncode(team.Color)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 189260, 15, true });
            __w.Write("\" class=\"name\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 189275, 30, false });
#line 530 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // This list shows GetNameTranslation() of each cached team, whereas the per-action selected-team
 // table shows the raw teamname column from the database. The same team can therefore appear under
 // different labels in the two places.
 __w.Write(HttpUtility.HtmlEncode(team.GetNameTranslation())); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 189305, 156, true });
            __w.Write("</td>\n                                                                        </tr>\n                                                                        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 189461, 74, false });
#line 532 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 189535, 353, true });
            this.WriteUTF8ResourceString(__w, 61178, 353, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 189888, 25, false });
#line 550 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(LS.General.PathPrefix()); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 189913, 551, true });
            this.WriteUTF8ResourceString(__w, 61531, 551, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 190464, 19, false });
#line 554 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Team"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 190483, 78, true });
            __w.Write("</th>\n                                                                    <th>");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 190561, 25, false });
#line 555 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The headings of this second team table reuse the Team and Allow Edit keys that are already
 // written for the agent tables.
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Allow Edit"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 190586, 2683, true });
            this.WriteUTF8ResourceString(__w, 62082, 2683, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 193269, 25, false });
#line 600 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(LS.General.PathPrefix()); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 193294, 251, true });
            // Ends the markup before the action rows. After the remove icon it closes the nested
            // cell, row and table, and then the enclosing cell and row, so the action loop appends
            // its rows to the table that is still open.
            __w.Write("images/minus.png\" alt=\"remove condition\" width=\"10\" height=\"10\"/></a>\n                                    </td>\n                                </tr>\n                            </table>\n                    </td>\n                </tr>\n                ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 193545, 72, false });
#line 610 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
                // Writes one block per action row. Each block runs two extra queries, for the
                // agents and for the teams of its task, so a rule with five actions costs ten
                // queries on top of the three above. Field suffixes again use i + 1 and end at the
                // value written to nrofactions.
                for (int i = 0; i < actions.Rows.Count; i++) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 193617, 348, true });
            this.WriteUTF8ResourceString(__w, 64765, 348, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 193965, 12, false });
#line 612 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // HtmlEncode receives a boxed int and returns its text, so for i = 0 the name reads actiontype1,
 // and the id written next repeats the same number.
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 193977, 16, true });
            __w.Write("\" id=\"actiontype");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 193993, 12, false });
#line 612 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194005, 86, true });
            __w.Write("\" style=\"float: left;\">\n                                            <option value=\"1\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194091, 45, false });
#line 613 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The unboxing cast requires the type column to hold an Int32 in every row, both the literal 6
 // from the task half of the UNION and the stored types. A NULL or another numeric type would
 // throw InvalidCastException.
 if ((int)actions.Rows[i]["type"] == 1) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194136, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194155, 7, false });
#line 613 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194162, 88, true });
            // Options 1 to 7 read Set Ticket Type, Set State, Set Priority, Assign to Team, Assign
            // to Agent, Add Event and Set follow up. Value 8 is labelled in the fixed block after
            // it. Only the option equal to the row's type is marked selected.
            __w.Write(">Set Ticket Type</option>\n                                            <option value=\"2\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194250, 45, false });
#line 614 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 if ((int)actions.Rows[i]["type"] == 2) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194295, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194314, 7, false });
#line 614 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194321, 82, true });
            __w.Write(">Set State</option>\n                                            <option value=\"3\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194403, 45, false });
#line 615 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 if ((int)actions.Rows[i]["type"] == 3) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194448, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194467, 7, false });
#line 615 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194474, 85, true });
            __w.Write(">Set Priority</option>\n                                            <option value=\"4\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194559, 44, false });
#line 616 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 if ((int)actions.Rows[i]["type"] == 4) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194603, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194622, 7, false });
#line 616 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194629, 87, true });
            __w.Write(">Assign to Team</option>\n                                            <option value=\"5\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194716, 45, false });
#line 617 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 if ((int)actions.Rows[i]["type"] == 5) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194761, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194780, 7, false });
#line 617 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194787, 88, true });
            __w.Write(">Assign to Agent</option>\n                                            <option value=\"6\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194875, 45, false });
#line 618 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Task rows always have type 6, the literal from the first half of the actions query, so Add
 // Event is the selected option for every task row.
 if ((int)actions.Rows[i]["type"] == 6) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194920, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194939, 7, false });
#line 618 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 194946, 82, true });
            __w.Write(">Add Event</option>\n                                            <option value=\"7\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195028, 45, false });
#line 619 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 if ((int)actions.Rows[i]["type"] == 7) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195073, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195092, 7, false });
#line 619 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195099, 86, true });
            __w.Write(">Set follow up</option>\n                                            <option value=\"8\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195185, 45, false });
#line 620 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 if ((int)actions.Rows[i]["type"] == 8) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195230, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195249, 7, false });
#line 620 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195256, 256, true });
            // Closes the action-type select and opens the second select for the row; its name is
            // completed with the row number next.
            this.WriteUTF8ResourceString(__w, 65113, 256, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195512, 12, false });
#line 622 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195524, 18, true });
            // The second select's name and id both end in the row number: actionaction1,
            // actionaction2 and so on.
            __w.Write("\" id=\"actionaction");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195542, 12, false });
#line 622 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195554, 55, true });
            __w.Write("\" style=\"float: left; width: 227px; margin-left: 10px; ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195609, 118, false });
#line 623 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The second select is hidden for types 6, 7 and 8. For type 6 the task block below is shown
 // instead, and for type 7 the follow-up block. Type 8 shows neither, because each of those blocks
 // is hidden unless its own type matches. Types 1 to 5 keep the select visible.
 if ((int)actions.Rows[i]["type"] == 7 || (int)actions.Rows[i]["type"] == 8 || (int)actions.Rows[i]["type"] == 6) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195727, 14, true });
            __w.Write("display: none;");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195741, 6, false });
#line 623 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195747, 17, true });
            __w.Write("\" data-selected=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195764, 32, false });
#line 623 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
         // The stored typeid goes into data-selected, because the select itself is written empty.
         // For task rows typeid is NULL in the query, and HtmlEncode turns that NULL into an empty
         // attribute.
         __w.Write(HttpUtility.HtmlEncode(actions.Rows[i]["typeid"])); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195796, 139, true });
            // Closes the empty select and opens the task-construction container's style attribute,
            // so the next segment can hide it.
            __w.Write("\"></select>\n                                        <div class=\"taskconstruction\" style=\"margin-left: 10px; float: left; margin-top: -5px; ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195935, 45, false });
#line 624 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The task editor is hidden unless the row is a task (type 6). For every other row it is still
 // written in full, with empty text, unchecked boxes and default minute values, as the segments
 // below show.
 if ((int)actions.Rows[i]["type"] != 6) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195980, 14, true });
            __w.Write("display: none;");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 195994, 7, false });
#line 624 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 196001, 379, true });
            this.WriteUTF8ResourceString(__w, 65369, 379, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 196380, 12, false });
#line 628 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The task title input gets a numbered id and name, tasktitle1 for the first action.
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 196392, 17, true });
            __w.Write("\" name=\"tasktitle");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 196409, 12, false });
#line 628 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 196421, 31, true });
            __w.Write("\" style=\"width: 250px;\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 196452, 71, false });
#line 628 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The title is used only for task rows, and other rows get an empty value. The conditional yields
 // an object, so HtmlEncode(object) receives either the column value or an empty string, and a
 // NULL title on a task row also becomes empty.
 __w.Write(HttpUtility.HtmlEncode((int)actions.Rows[i]["type"] == 6 ? actions.Rows[i]["title"] : "")); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 196523, 473, true });
            this.WriteUTF8ResourceString(__w, 65748, 473, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 196996, 12, false });
#line 629 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197008, 23, true });
            __w.Write("\" name=\"taskdescription");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197031, 12, false });
#line 629 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197043, 23, true });
            __w.Write("\" style=\"width: 250px\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197066, 78, false });
#line 629 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The task description is placed as the initial text of its textarea, encoded like the title and
 // present only for task rows.
 __w.Write(HttpUtility.HtmlEncode((int)actions.Rows[i]["type"] == 6 ? actions.Rows[i]["description"] : "")); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197144, 437, true });
            this.WriteUTF8ResourceString(__w, 66221, 437, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197581, 12, false });
#line 632 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197593, 22, true });
            __w.Write("\" name=\"tasktypeselect");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197615, 12, false });
#line 632 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197627, 84, true });
            __w.Write("\" style=\"width: 250px\">\n                                                            ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197711, 53, false });
#line 634 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // A per-action copy of the event-type list, in the same cached dictionary and order as the first
 // list. Here the option matching the task's event type is marked selected.
 foreach (EventType et in eventTypes.Values) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197764, 80, true });
            __w.Write("\n                                                                <option value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197844, 23, false });
#line 636 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(et.EventTypeID); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197867, 16, true });
            __w.Write("\" style=\"color: ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197883, 17, false });
#line 636 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(et.Color)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197900, 3, true });
            __w.Write(";\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 197903, 103, false });
#line 636 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Because && short-circuits, the eventtypeid cast runs only for task rows. For rows from the
 // actions table eventtypeid is NULL, and casting it would throw. Example: a task with eventtypeid
 // 4 selects only the option whose EventTypeID is 4. If no cached type has that id, no option is
 // selected and the browser shows the first one.
 if ((int)actions.Rows[i]["type"] == 6 && et.EventTypeID == (int)actions.Rows[i]["eventtypeid"]) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198006, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198025, 7, false });
#line 636 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198032, 1, true });
            __w.Write(">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198033, 15, false });
#line 636 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(et.Name)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198048, 74, true });
            __w.Write("</option>    \n                                                            ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198122, 7, false });
#line 637 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198129, 335, true });
            // Fixed markup for the all-day row; the label's for attribute is completed with the
            // row number next.
            this.WriteUTF8ResourceString(__w, 66658, 335, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198464, 12, false });
#line 649 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198476, 230, true });
            // Opens the allday checkbox; its id and name take the row number, like the title and
            // description fields.
            __w.Write("\"><strong>All day</strong></label></td>\n                                                    <td style=\"white-space: nowrap;\">\n                                                        <input type=\"checkbox\" class=\"allday\" id=\"allday");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198706, 12, false });
#line 652 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198718, 14, true });
            __w.Write("\" name=\"allday");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198732, 12, false });
#line 652 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198744, 2, true });
            __w.Write("\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198746, 79, false });
#line 652 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The same short-circuit guard applies here: the allday cast runs only for task rows, where the
 // column must then be non-null. Non-task rows never get the box checked.
 if ((int)actions.Rows[i]["type"] == 6 && (bool)(actions.Rows[i]["allday"])) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198825, 17, true });
            __w.Write("checked=\"checked\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198842, 6, false });
#line 652 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 198848, 324, true });
            this.WriteUTF8ResourceString(__w, 66993, 324, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 199172, 12, false });
#line 656 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 199184, 243, true });
            // Opens the show-to-team checkbox, numbered the same way as allday.
            __w.Write("\"><strong>Show to team</strong></label></td>\n                                                    <td style=\"white-space: nowrap;\">\n                                                        <input type=\"checkbox\" class=\"showtoteam\" id=\"showtoteam");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 199427, 12, false });
#line 659 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 199439, 18, true });
            __w.Write("\" name=\"showtoteam");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 199457, 12, false });
#line 659 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 199469, 2, true });
            __w.Write("\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 199471, 83, false });
#line 659 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The show-to-team box is checked only for a task row whose showtoteam is true. The type test
 // first spares non-task rows from casting their NULL column.
 if ((int)actions.Rows[i]["type"] == 6 && (bool)(actions.Rows[i]["showtoteam"])) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 199554, 17, true });
            __w.Write("checked=\"checked\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 199571, 6, false });
#line 659 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 199577, 562, true });
            this.WriteUTF8ResourceString(__w, 67317, 562, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 200139, 12, false });
#line 663 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 200151, 20, true });
            // The required-minutes input is named taskrequired plus the row number.
            __w.Write("\" name=\"taskrequired");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 200171, 12, false });
#line 663 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 200183, 30, true });
            __w.Write("\" style=\"width: 60px;\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 200213, 99, false });
#line 663 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Minutes required defaults to 15 when the column is NULL. That covers every non-task row and any
 // task row stored without a value, while a stored 30 is written as 30.
 __w.Write(HttpUtility.HtmlEncode(actions.Rows[i]["minutesrequired"] != DBNull.Value ? actions.Rows[i]["minutesrequired"] : 15)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 200312, 526, true });
            this.WriteUTF8ResourceString(__w, 67879, 526, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 200838, 12, false });
#line 667 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 200850, 17, true });
            __w.Write("\" name=\"taskdelay");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 200867, 12, false });
#line 667 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 200879, 30, true });
            __w.Write("\" style=\"width: 60px;\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 200909, 92, false });
#line 667 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Delay defaults to 60 when the column is NULL. Only DBNull triggers the default, so a stored 0
 // stays 0.
 __w.Write(HttpUtility.HtmlEncode(actions.Rows[i]["minutesdelay"] != DBNull.Value ? actions.Rows[i]["minutesdelay"] : 60)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 201001, 1072, true });
            // A 1072-character fixed block between the minute fields and the agent heading of this
            // action's task editor.
            this.WriteUTF8ResourceString(__w, 68405, 1072, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 202073, 20, false });
#line 687 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Agent"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 202093, 295, true });
            this.WriteUTF8ResourceString(__w, 69477, 295, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 202388, 1498, false });
#line 701 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Loads the agents attached to this action's task, joined to the agent and user tables for the
 // active flag and the display name, and ordered by name. For rows from the actions table taskid
 // is NULL, and an SQL equality with NULL is never true, so such rows get no selected agents under
 // standard null handling. The inner joins drop any attached agent that has no matching agent or
 // user record.
 DataTable selectedAgents = LS.DB.ExecuteDataset(@"SELECT htblspecialrulestaskagents.agentid, htblspecialrulestaskagents.editAllowed, htblagents.active, htblusers.name 
                                                                                                                FROM htblspecialrulestaskagents 
                                                                                                                JOIN htblagents ON htblagents.agentid = htblspecialrulestaskagents.agentid
                                                                                                                JOIN htblusers ON htblusers.userid = htblagents.userid 
                                                                                                                WHERE ruletaskid = @ruletaskid
                                                                                                                ORDER BY htblusers.name", LS.DB.NewDBParameter("@ruletaskid", actions.Rows[i]["taskid"]));
                                                                    // Builds this task's available list from the
                                                                    // filtered agent pool, leaving out agents already
                                                                    // attached to the task.
                                                                    foreach (Agent agent in agents.Values) {
                                                                        // All returns true on an empty sequence, so with no
                                                                        // selected agents every pooled agent is listed.
                                                                        // Example: with pool ids {3, 5, 8} and selected rows
                                                                        // {5}, the available rows are 3 and 8. The agentid
                                                                        // cast requires an Int32 column. The test scans
                                                                        // selectedAgents once per pooled agent, so its cost
                                                                        // grows with pool size times selection size.
                                                                        if (selectedAgents.AsEnumerable().All(selectedAgent => !((int)selectedAgent["agentid"] == agent.AgentID)))
                                                                        {

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 203886, 94, true });
            __w.Write("\n                                                                                <tr data-id=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 203980, 18, false });
#line 710 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The agent id in data-id is the same key used in the first agent list, so rows of both lists
 // identify agents the same way.
 __w.Write(agent.AgentID); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 203998, 104, true });
            __w.Write("\">\n                                                                                    <td class=\"name\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 204102, 16, false });
#line 711 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(agent.Name)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 204118, 164, true });
            __w.Write("</td>\n                                                                                </tr>\n                                                                        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 204282, 75, false });
#line 713 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 }
                                                                    } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 204357, 353, true });
            this.WriteUTF8ResourceString(__w, 69772, 353, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 204710, 25, false });
#line 732 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(LS.General.PathPrefix()); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 204735, 301, true });
            this.WriteUTF8ResourceString(__w, 70125, 301, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 205036, 23, false });
#line 736 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Selected"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 205059, 485, true });
            this.WriteUTF8ResourceString(__w, 70426, 485, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 205544, 19, false });
#line 739 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Name"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 205563, 78, true });
            __w.Write("</th>\n                                                                    <th>");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 205641, 25, false });
#line 740 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Allow Edit"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 205666, 291, true });
            this.WriteUTF8ResourceString(__w, 70911, 291, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 205957, 122, false });
#line 752 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Selected agents come straight from the query, in user-name order. They may include agents that
 // are inactive or outside the pool, because the pool filter does not apply here.
 foreach (DataRow agent in selectedAgents.Rows) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206079, 86, true });
            __w.Write("\n                                                                        <tr data-id=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206165, 21, false });
#line 754 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // agentid is written as the column's plain text, the integer id, without encoding.
 __w.Write(agent["agentid"]); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206186, 9, true });
            __w.Write("\" class=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206195, 31, false });
#line 754 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // An inactive attached agent gets the extra class nonActive on its row. The cast requires a
 // non-null active value, which the inner join to the agent table supplies whenever that column is
 // filled.
 if (!(bool)agent["active"]) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206226, 10, true });
            __w.Write(" nonActive");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206236, 5, false });
#line 754 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206241, 92, true });
            __w.Write("\">\n                                                                        <td class=\"name\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206333, 18, false });
#line 755 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The attached agent's user name is encoded. A NULL name gives an empty cell.
 __w.Write(HttpUtility.HtmlEncode(agent["name"])); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206351, 123, true });
            __w.Write("</td>\n                                                                        <td><input type='checkbox' class='allowEdit' ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206474, 61, false });
#line 756 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 if ((bool)agent["editAllowed"]) { Response.Write("checked"); } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206535, 154, true });
            __w.Write("/></td>\n                                                                        </tr>\n                                                                    ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206689, 6, false });
#line 758 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 206695, 393, true });
            this.WriteUTF8ResourceString(__w, 71202, 393, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 207088, 11, false });
#line 768 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The action's row number is written into the surrounding fixed markup, so that part of the task
 // editor is numbered like the fields above.
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 207099, 767, true });
            this.WriteUTF8ResourceString(__w, 71595, 767, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 207866, 19, false });
#line 781 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Team"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 207885, 291, true });
            this.WriteUTF8ResourceString(__w, 72362, 291, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 208176, 1306, false });
#line 797 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The same pattern as for agents, applied to teams: it loads the teams attached to this task with
 // their stored color and teamname, ordered by teamname. The inner join drops attachments whose
 // team row does not exist.
 DataTable selectedTeams = LS.DB.ExecuteDataset(@"SELECT htblspecialrulestaskteams.TeamID, htblspecialrulestaskteams.editAllowed, htblteams.color, htblteams.teamname 
                                                                                                                    FROM htblspecialrulestaskteams 
                                                                                                                    JOIN htblteams on htblteams.teamid = htblspecialrulestaskteams.teamid
                                                                                                                    WHERE htblspecialrulestaskteams.ruletaskid = @ruletaskid
                                                                                                                    ORDER BY htblteams.teamname", LS.DB.NewDBParameter("@ruletaskid", actions.Rows[i]["taskid"]));
                                                        // Builds this task's available team list from all
                                                        // cached teams, in the Name order set above, leaving
                                                        // out teams already attached.
                                                        foreach (Team team in teams.Values) {
                                                            // The lookup uses teamid, while the query selects
                                                            // TeamID. DataRow column lookup by name falls back
                                                            // to a case-insensitive match, so both names reach
                                                            // the same column. As with agents, All on an empty
                                                            // table keeps every team, and an attached team is
                                                            // left out of the available list.
                                                            if (selectedTeams.AsEnumerable().All(selectedTeam => !((int)selectedTeam["teamid"] == team.TeamID)))
                                                            {

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 209482, 86, true });
            __w.Write("\n                                                                        <tr data-id=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 209568, 16, false });
#line 806 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // TeamID goes into data-id, matching the teamid value written for the same team in the selected
 // table below.
 __w.Write(team.TeamID); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 209584, 93, true });
            __w.Write("\">\n                                                                        <td style=\"color: ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 209677, 15, false });
#line 807 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(team.Color)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 209692, 15, true });
            __w.Write("\" class=\"name\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 209707, 30, false });
#line 807 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Available teams show the translated name from GetNameTranslation, as in the first team list.
 __w.Write(HttpUtility.HtmlEncode(team.GetNameTranslation())); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 209737, 156, true });
            __w.Write("</td>\n                                                                        </tr>\n                                                                        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 209893, 75, false });
#line 809 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 }
                                                        } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 209968, 353, true });
            this.WriteUTF8ResourceString(__w, 72653, 353, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 210321, 25, false });
#line 827 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(LS.General.PathPrefix()); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 210346, 551, true });
            this.WriteUTF8ResourceString(__w, 73006, 551, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 210897, 19, false });
#line 831 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Team"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 210916, 78, true });
            __w.Write("</th>\n                                                                    <th>");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 210994, 25, false });
#line 832 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode(Tr.Do("Allow Edit"))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211019, 299, true });
            this.WriteUTF8ResourceString(__w, 73557, 299, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211318, 50, false });
#line 845 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Selected teams are listed in teamname order from the query. Their color and name come from
 // database columns, not from the cached Team objects.
 foreach (DataRow team in selectedTeams.Rows) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211368, 86, true });
            __w.Write("\n                                                                        <tr data-id=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211454, 19, false });
#line 847 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The same case-insensitive column lookup as in the filter above reads the TeamID column under
 // the name teamid.
 __w.Write(team["teamid"]); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211473, 94, true });
            __w.Write("\" >\n                                                                        <td style=\"color: ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211567, 18, false });
#line 848 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The color from the team table is encoded into the cell's style, as for cached teams.
 __w.Write(HttpUtility.HtmlEncode(team["color"])); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211585, 15, true });
            __w.Write("\" class=\"name\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211600, 21, false });
#line 848 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // teamname is shown as stored, while the available list shows GetNameTranslation(), so a team can
 // read differently in the two tables.
 __w.Write(HttpUtility.HtmlEncode(team["teamname"])); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211621, 123, true });
            __w.Write("</td>\n                                                                        <td><input type='checkbox' class='allowEdit' ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211744, 60, false });
#line 849 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 if ((bool)team["editAllowed"]) { Response.Write("checked"); } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211804, 155, true });
            __w.Write(" /></td>\n                                                                        </tr>\n                                                                    ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211959, 5, false });
#line 851 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 211964, 391, true });
            this.WriteUTF8ResourceString(__w, 73856, 391, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 212355, 12, false });
#line 861 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The row number again numbers the fixed markup that closes the task editor of this action.
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 212367, 393, true });
            this.WriteUTF8ResourceString(__w, 74247, 393, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 212760, 44, false });
#line 871 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The follow-up block is visible only for type 7. For other rows it is written hidden, with the
 // defaults traced below.
 if ((int)(actions.Rows[i]["type"]) != 7) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 212804, 14, true });
            __w.Write("display: none;");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 212818, 6, false });
#line 871 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 212824, 245, true });
            // Both follow-up radios share the name followuptype plus the row number, so the
            // browser allows only one of them per action. The first posts 0 and the second posts
            // 1.
            __w.Write("\">\n                                            <table>\n                                                <tr>\n                                                    <td><input class=\"followuptypex\" style=\"margin: 0px;\" type=\"radio\" name=\"followuptype");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213069, 11, false });
#line 874 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213080, 19, true });
            __w.Write("\" id=\"followuptypex");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213099, 25, false });
#line 874 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The id gets the same suffix through ToString, so the label written later, whose for attribute
 // uses the same number, points at this radio.
 __w.Write(HttpUtility.HtmlEncode((i + 1).ToString())); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213124, 2, true });
            __w.Write("\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213126, 127, false });
#line 874 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The first radio is checked for any row that is not type 7, and for a type 7 row whose typeid
 // equals -99999. The || short-circuits, so typeid is cast only for type 7 rows, where it comes
 // from the actions table and must be non-null.
 if ((int)actions.Rows[i]["type"] != 7 || ((int)actions.Rows[i]["typeid"] == -99999 && (int)actions.Rows[i]["type"] == 7)) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213253, 17, true });
            __w.Write("checked=\"checked\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213270, 6, false });
#line 874 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213276, 126, true });
            // Closes the first radio with value 0 and starts its label; the for attribute is
            // completed with the row number.
            __w.Write(" value=\"0\"/></td>\n                                                    <td><label class=\"followuptypexlabel\" for=\"followuptypex");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213402, 12, false });
#line 876 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213414, 342, true });
            this.WriteUTF8ResourceString(__w, 74640, 342, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213756, 12, false });
#line 878 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213768, 19, true });
            __w.Write("\" id=\"followuptypey");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213787, 25, false });
#line 878 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1).ToString())); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213812, 2, true });
            __w.Write("\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213814, 88, false });
#line 878 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The second radio is checked exactly when the first is not: a type 7 row with any typeid other
 // than -99999. Each row therefore has exactly one checked radio. Example: type 7 with typeid 3
 // checks the second radio.
 if ((int)actions.Rows[i]["type"] == 7 && (int)actions.Rows[i]["typeid"] != -99999) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213902, 17, true });
            __w.Write("checked=\"checked\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213919, 6, false });
#line 878 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 213925, 126, true });
            // Value 1 marks the second radio; its label reads Delayed and is tied to followuptypey
            // plus the row number.
            __w.Write(" value=\"1\"/></td>\n                                                    <td><label class=\"followuptypeylabel\" for=\"followuptypey");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214051, 11, false });
#line 880 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214062, 143, true });
            __w.Write("\">Delayed</label></td>\n                                                    <td>\n                                                        <input ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214205, 127, false });
#line 883 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The days field is disabled whenever the first radio is checked, using the same test as above. A
 // disabled input is not submitted with the form, so only the second choice posts a day count.
 if ((int)actions.Rows[i]["type"] != 7 || ((int)actions.Rows[i]["type"] == 7 && (int)actions.Rows[i]["typeid"] == -99999)) { 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214332, 19, true });
            __w.Write("disabled=\"disabled\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214351, 6, false });
#line 883 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214357, 45, true });
            // The days input carries the classes number and followupdays, with id and name
            // numbered by row.
            __w.Write(" class=\"number followupdays\" id=\"followupdays");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214402, 25, false });
#line 883 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1).ToString())); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214427, 20, true });
            __w.Write("\" name=\"followupdays");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214447, 12, false });
#line 883 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(HttpUtility.HtmlEncode((i + 1))); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214459, 30, true });
            __w.Write("\" style=\"width: 50px;\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214489, 123, false });
#line 883 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // Sets the initial days value: 15 for any row that is not type 7, empty for type 7 with typeid
 // -99999, and otherwise the stored typeid itself. Example: type 7 with typeid 3 gives 3 in an
 // enabled field, while type 2 gives a disabled 15. The output is only ever an integer or empty
 // text, which is why no encoding is applied.
 __w.Write((int)actions.Rows[i]["type"] != 7 ? 15 : (int)actions.Rows[i]["typeid"] == -99999 ? "" : actions.Rows[i]["typeid"]); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 214612, 517, true });
            // A 517-character fixed block that ends just before another image URL, which
            // PathPrefix starts next.
            this.WriteUTF8ResourceString(__w, 74982, 517, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 215129, 25, false });
#line 890 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(LS.General.PathPrefix()); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 215154, 259, true });
            this.WriteUTF8ResourceString(__w, 75499, 259, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 215413, 7, false });
#line 896 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
                        } 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 215420, 215, true });
            // Written once, after the action loop. It closes the actions table and starts the
            // add-action button, whose icon path begins with PathPrefix.
            __w.Write("\n\n            </table>\n            <div style=\"margin-top: 10px; margin-bottom: 5px;\">\n                <a style=\"margin-left: 4px; margin-top: -4px;\" href=\"#\" id=\"addAction\" class=\"btn\" title=\"add action\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 215635, 25, false });
#line 900 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 __w.Write(LS.General.PathPrefix()); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 215660, 167, true });
            // After the add-action icon this closes the fieldset and opens the hidden
            // nrofconditions input, leaving its value attribute open.
            __w.Write("images/plus.png\" alt=\"add action\" width=\"10\" height=\"10\"/></a>\n            </div>\n        </fieldset>\n\n        <input id=\"nrofconditions\" name=\"nrofconditions\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 215827, 28, false });
#line 906 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The number of conditions rendered, which equals the highest suffix used by the condition
 // fields; a rule with no conditions writes 0.
 __w.Write(HttpUtility.HtmlEncode(conditions.Rows.Count)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 215855, 85, true });
            __w.Write("\" style=\"display: none;\"/>\n        <input id=\"nrofactions\" name=\"nrofactions\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 215940, 24, false });
#line 907 "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx"
 // The number of action rows rendered after the UNION merge. It can be lower than the count of
 // stored task and action rows when duplicate action rows were merged, and it always equals the
 // highest action suffix.
 __w.Write(HttpUtility.HtmlEncode(actions.Rows.Count)); 

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 215964, 31, true });
            // Closes the last hidden input; both counters are hidden through inline style rather
            // than the hidden input type.
            __w.Write("\" style=\"display: none;\"/>\n    ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 215995, 7, false });
            }
        }
    }
}
