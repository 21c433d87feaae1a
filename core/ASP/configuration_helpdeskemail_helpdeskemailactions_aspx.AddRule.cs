/*
 * Writes the HTML for one form on the HelpdeskEmailActions configuration page and builds a second
 * form control. The render method alternates between blocks of static markup and live values: an
 * option list of event types, a table of active agents, a table of teams ordered by name,
 * translated headings, and the site path prefix. Page-inspector tracing brackets each write, so
 * every output step sits between a Begin and an End trace call. The builder creates an HtmlForm,
 * stores it in the page's editrulefrm field, sets its post and encoding attributes, and routes its
 * rendering through a render-method delegate.
 */
namespace ASP {
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class configuration_helpdeskemail_helpdeskemailactions_aspx : global::configuration_HelpdeskEmail_HelpdeskEmailActions, IHttpHandler {
        
        private void __RenderfrmAddRule(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Starts by ending a trace span and finishes at the bottom by beginning one. Spans
            // therefore cross the method's entry and exit, and the End and Begin calls alternate
            // all the way through.
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            // Each Begin names the page path plus a set of numbers. Within each static block, the
            // third number matches the length given to the WriteUTF8ResourceString call that
            // follows, here 1696 and 1696.
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 132066, 1696, true});
            // Copies a block of static markup from the page's UTF-8 resource, giving its offset
            // and length. The offsets in this method run back to back: 32805 + 1696 = 34501, which
            // is the next offset, and 34501 + 912 = 35413. Changing the length of one block
            // therefore moves every block after it.
            base.WriteUTF8ResourceString(__w, 32805, 1696, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 133808, 29, true});
            // Short literal whitespace is written directly instead of being read from the
            // resource.
            __w.Write("\n                            ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 133880, 912, true});
            base.WriteUTF8ResourceString(__w, 34501, 912, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 134792, 25, false});
            // The path prefix is written unencoded between two static blocks, so the surrounding
            // markup takes it as-is. The same call recurs before each later resource block that
            // needs it.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 134817, 512, true});
            base.WriteUTF8ResourceString(__w, 35413, 512, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 135329, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 135354, 3342, true});
            // 35925 + 3342 = 39267, which is the offset of the block written after the event type
            // loop. The loop's output therefore falls between two adjacent resource blocks.
            base.WriteUTF8ResourceString(__w, 35925, 3342, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 138696, 267, false});
            // Setting the variable to its default first and assigning it on the next line has the
            // same effect as a single initialisation.
            Dictionary<int, LS.Models.EventType> newEventTypeList = default(Dictionary<int, LS.Models.EventType>);
            // Uses the cloned cached event types, so reading them here does not touch the shared
            // cache. The options follow this dictionary's enumeration order, because no sort is
            // applied. An empty cache produces no options, and the surrounding markup is still
            // written.
            newEventTypeList = LS.Controllers.EventTypeController.GetClonedCachedEventTypes();
            // Every pass writes exactly one option element. Its value is the event type ID, its
            // text colour comes from the event type's Color, and its label is the event type's
            // Name.
            foreach (var eventType in newEventTypeList.Values) {
                // Ends the span that was begun either before the loop or at the bottom of the
                // previous pass, so spans stay balanced across iterations.
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 138963, 76, true});
                __w.Write("\n                                                            <option value=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 139039, 23, false});
                // HtmlEncode is called on the ID object here, so it is converted to text and
                // escaped before it goes inside the quoted value attribute.
                __w.Write(HttpUtility.HtmlEncode(eventType.EventTypeID));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 139062, 16, true});
                __w.Write("\" style=\"color: ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 139078, 17, false});
                // The colour is HTML-encoded and then placed inside an inline style after "color:
                // ", followed by the closing ";" written on the next step.
                __w.Write(HttpUtility.HtmlEncode(eventType.Color));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 139095, 3, true});
                __w.Write(";\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 139098, 15, false});
                // The name is HTML-encoded, so characters such as < or & in an event type name
                // show as text rather than markup.
                __w.Write(HttpUtility.HtmlEncode(eventType.Name));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 139113, 70, true});
                __w.Write("</option>    \n                                                        ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 139183, 6, false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 139189, 3288, true});
            base.WriteUTF8ResourceString(__w, 39267, 3288, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 142477, 20, false});
            // Headings pass through LS.Tr.Do and are then HTML-encoded. The same pattern recurs
            // for "Selected", "Name", "Allow Edit" and "Team" below.
            __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Agent")));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 142497, 277, true});
            base.WriteUTF8ResourceString(__w, 42555, 277, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 142774, 451, false});
            {
                // This variable and the agent loop sit inside an inner block that stays open until
                // the end of the method. The team section and the trailing markup are all written
                // inside it.
                Dictionary<int, LS.Models.Agent> agentsSorted = default(Dictionary<int, LS.Models.Agent>);
 // Keeps only agents whose Active flag is set and whose ClientID, read through a cast to
 // LS.Models.Client, is not -1. For example, an inactive agent, or one with ClientID -1, gets no
 // row. ToDictionary reuses the original keys, so no duplicate keys can arise. There is no
 // OrderBy, so despite the variable name, rows follow the filtered dictionary's enumeration order.
 agentsSorted = LS.Controllers.AgentController.GetClonedCachedAgents().Where(agent => agent.Value.Active && ((LS.Models.Client)agent.Value).ClientID != -1).AsEnumerable().ToDictionary(agent => agent.Key, agent => agent.Value); 
                // Each remaining agent produces one table row carrying its AgentID in data-id and
                // its name in a cell with class "name".
                foreach (var agent in agentsSorted.Values) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 143225, 82, true});
                    __w.Write("\n                                                                    <tr data-id=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 143307, 18, false});
                    // AgentID goes into the data-id attribute through the writer's own Write
                    // overload, without HtmlEncode.
                    __w.Write(agent.AgentID);
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 143325, 92, true});
                    __w.Write("\">\n                                                                        <td class=\"name\">");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 143417, 16, false});
                    // The name is read through the same Client cast that the filter uses, and it
                    // is HTML-encoded before it goes into the cell.
                    __w.Write(HttpUtility.HtmlEncode(((LS.Models.Client)(agent)).Name));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 143433, 144, true});
                    __w.Write("</td>\n                                                                    </tr>\n                                                                ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 143577, 5, false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 143582, 333, true});
                // 42832 is 42555 + 277, the end of the block written before the agent loop. The
                // static markup after the loop therefore carries on directly from the markup
                // before it.
                base.WriteUTF8ResourceString(__w, 42832, 333, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 143915, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 143940, 289, true});
                base.WriteUTF8ResourceString(__w, 43165, 289, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 144229, 23, false});
                // "Selected", "Name" and "Allow Edit" are translated, encoded headings written
                // between static blocks of fixed length.
                __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Selected")));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 144252, 461, true});
                base.WriteUTF8ResourceString(__w, 43454, 461, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 144713, 19, false});
                __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Name")));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 144732, 74, true});
                __w.Write("</th>\n                                                                <th>");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 144806, 25, false});
                __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Allow Edit")));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 144831, 1352, true});
                base.WriteUTF8ResourceString(__w, 43915, 1352, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 146183, 19, false});
                // Translated heading for the team table, written just before the team rows are
                // built.
                __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Team")));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 146202, 277, true});
                base.WriteUTF8ResourceString(__w, 45267, 277, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 146479, 332, false});
                {
                    // Opens a second nested block for the team list. It closes along with the
                    // agent block at the end of the method.
                    Dictionary<int, LS.Models.Team> teamsSorted = default(Dictionary<int, LS.Models.Team>);
 // Sorts the cloned cached teams by Name with the default string comparer, and then builds a new
 // dictionary from that sorted sequence. No filter is applied here, unlike the agent list, so
 // inactive teams are not removed by this code. An empty cache leaves the team table with no rows.
 teamsSorted = LS.Controllers.TeamController.GetClonedCachedTeams().OrderBy(team => team.Value.Name).AsEnumerable().ToDictionary(team => team.Key, team => team.Value); 
                    // Each team produces one row holding its TeamID in data-id and a name cell
                    // coloured with the team's Color.
                    foreach (var team in teamsSorted.Values) {
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 146811, 82, true});
                        __w.Write("\n                                                                    <tr data-id=\"");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 146893, 16, false});
                        // TeamID is written with the writer's Write overload, as AgentID is above,
                        // without HtmlEncode.
                        __w.Write(team.TeamID);
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 146909, 93, true});
                        __w.Write("\">\n                                                                        <td style=\"color: ");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 147002, 15, false});
                        // The team colour is HTML-encoded and placed inside the cell's style
                        // attribute, which the next literal closes before adding class "name".
                        __w.Write(HttpUtility.HtmlEncode(team.Color));
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 147017, 15, true});
                        __w.Write("\" class=\"name\">");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 147032, 31, false});
                        // The cell shows the team's translated name from GetNameTranslation, not
                        // the raw Name used for sorting. The on-screen order can therefore look
                        // out of sequence when translations sort differently from the raw names.
                        __w.Write(HttpUtility.HtmlEncode(team.GetNameTranslation()));
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 147063, 145, true});
                        __w.Write("</td>\n                                                                    </tr>\n                                                                 ");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 147208, 5, false});
                    }
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 147213, 333, true});
                    // 45544 = 45267 + 277, so the markup after the team rows carries on from the
                    // block written before them.
                    base.WriteUTF8ResourceString(__w, 45544, 333, true);
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 147546, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 147571, 527, true});
                    base.WriteUTF8ResourceString(__w, 45877, 527, true);
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 148098, 19, false});
                    __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Team")));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 148117, 74, true});
                    __w.Write("</th>\n                                                                <th>");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 148191, 25, false});
                    __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Allow Edit")));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 148216, 2650, true});
                    // At 2650 bytes, this is the largest static block after the team table. 46404
                    // + 2650 = 49054, the next offset.
                    base.WriteUTF8ResourceString(__w, 46404, 2650, true);
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 150866, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 150891, 436, true});
                    base.WriteUTF8ResourceString(__w, 49054, 436, true);
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 151327, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 151352, 285, true});
                    // The last static block ends at 49490 + 285 = 49775. After it, only the trace
                    // span opened below remains.
                    base.WriteUTF8ResourceString(__w, 49490, 285, true);
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    // This Begin is left open when the method returns, matching the End that the
                    // method starts with.
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 151637, 7, false});
                }
            }
        }
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat this builder as non-user code, so stepping
        /// passes over it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControleditrulefrm() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            // The new form is stored in the page field before any properties are set. Other page
            // code that reads editrulefrm therefore sees the same instance that is configured and
            // returned here.
            this.editrulefrm = __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            __ctrl.ID = "editrulefrm";
            __ctrl.Method = "post";
            // multipart/form-data encoding is required if the form's post is to carry file input
            // contents, and the form posts with the method set just above.
            __ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "frmConfigPopup");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "min-width: 800px;");
            // Rendering of the form's contents goes through __Rendereditrulefrm instead of the
            // usual child-control rendering. Markup changes for this form take effect there, not
            // in the class and style attributes set above.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Rendereditrulefrm));
            // Links the new control to trace data, with the same Begin/End tracing helpers that
            // the render method uses around its writes.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl, null, 171450, 131, false});
            // Returns the same instance that was assigned to editrulefrm, so the caller and the
            // field refer to one form.
            return __ctrl;
        }
    }
}
