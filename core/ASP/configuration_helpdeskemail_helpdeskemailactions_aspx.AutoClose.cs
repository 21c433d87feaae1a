/*
 * Builds the part of the helpdesk email actions page that sets up automatic ticket closing, and
 * assembles the page's control tree. __BuildControlTree first applies page settings and culture.
 * It then creates nine server forms in a fixed order, and the last two of them come from this
 * file, before giving the page a render delegate. The auto-close form wraps a single block of
 * fixed markup: ticket state and type pickers, three delay fields and two message fields. The
 * second form renders through its own method, which reads the ticket types and states linked to
 * the request's id value and writes them as comma-separated hidden fields.
 */
namespace ASP {
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class configuration_helpdeskemail_helpdeskemailactions_aspx : global::configuration_HelpdeskEmail_HelpdeskEmailActions, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Creates the whole inner markup of the auto-close form as one literal; nothing in it
        /// depends on the request, so every page instance gets the same text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // The tables with ids tstates and ttypes have no rows in this markup, and the types
            // column starts hidden through its autoclosetypes cells. Each delay has a number box
            // and a unit select where 0 is hours and 1, the default, is days. The defaults are 14
            // until first follow-up, 7 more until close pending and 1 more until closed, so 14 + 7
            // + 1 = 22 days in all. The message textareas start hidden behind a None placeholder,
            // and the three hidden inputs at the end start empty.
            @__ctrl = new System.Web.UI.LiteralControl("\n        <table cellpadding=\"2\" style=\"font-family:Arial, Helvetica, sans-serif;f" +
                    "ont-size:12px;border: solid 1px #ccc;padding: 5px;background-color: #fafafa;box" +
                    "-shadow: 1px 1px 1px #ccc;margin-bottom: 7px;\">\n            <tr>\n                <" +
                    "td valign=\"top\"><div style=\"width: 75px;\">Ticket states:</div></td>\n           " +
                    "     <td valign=\"top\">\n                    <table id=\"tstates\" style=\"displa" +
                    "y: block; max-height: 150px; overflow-y: auto; float: left; min-width: 200px; bo" +
                    "rder: solid 1px #cccccc; box-shadow: 1px 1px 0 #ccc inset; background-color: #ffff" +
                    "ff;\"></table>\n                </td>\n                <td valign=\"top\" class=\"auto" +
                    "closetypes\" style=\"display: none;\"><div style=\"width: 75px;\">Ticket types:</div><" +
                    "/td>\n                <td valign=\"top\" class=\"autoclosetypes\" style=\"display: none;" +
                    "\"><table id=\"ttypes\" style=\"display: block; max-height: 150px; overflow-y: auto; f" +
                    "loat: left; min-width: 200px; border: solid 1px #cccccc; box-shadow: 1px 1px 0 #cc" +
                    "c inset; background-color: #ffffff;\"></table></td>\n            </tr>\n            " +
                    "<tr>\n                <td>&nbsp;</td>\n                <td><a class=\"btn\" id=\"selectall" +
                    "states\" style=\"margin-left: 10px;\" rel=\"1\">Select all available states</a></td>\n      " +
                    "          <td class=\"autoclosetypes\" style=\"display: none;\">&nbsp;</td>\n             " +
                    "   <td class=\"autoclosetypes\" style=\"display: none;\"><a class=\"btn\" id=\"selectallty" +
                    "pes\" style=\"margin-left: 10px;\" rel=\"1\">Select all available types</a></td>\n            </" +
                    "tr>\n        </table>\n        <table cellpadding=\"2\">\n            <tr>\n                " +
                    "<td valign=\"top\"><label for=\"time1a\" style=\"white-space: nowrap;\">Time until first " +
                    "follow-up:</label></td>\n                <td><input type=\"text\" class=\"number\" id=\"t" +
                    "ime1a\" name=\"time1a\" style=\"width: 50px;\" value=\"14\"/>&nbsp;<select id=\"time1b\" name=\"tim" +
                    "e1b\" style=\"width: 60px; margin-left: 5px;\"><option value=\"0\">hours</option><optio" +
                    "n value=\"1\" selected=\"selected\">days</option></select></td>\n            </tr>\n        " +
                    "    <tr>\n                <td valign=\"top\">&nbsp;</td>\n                <td><label><inp" +
                    "ut type=\"checkbox\" id=\"mail1\" name=\"mail1\" style=\"margin-top: 1px;\"/>&nbsp;Send mail</lab" +
                    "el></td>\n            </tr>\n            <tr>\n                <td valign=\"top\"><label f" +
                    "or=\"message1\">First message:</label></td>\n                <td>\n                    <te" +
                    "xtarea id=\"message1\" name=\"message1\" rows=\"7\" cols=\"50\" style=\"display: none;\"></textare" +
                    "a>\n                    <span id=\"m1placeholder\">None</span>\n                </td>\n   " +
                    "         </tr>\n            <tr><td>&nbsp;</td><td>Add tag:&nbsp;<a href=\"\" class=\"close" +
                    "pendingtag\" title=\"Time until close pending\">[closependingtime]</a>&nbsp;<a href=\"\" class" +
                    "=\"closependingtag\" title=\"Time until closed\">[closetime]</a></td></tr>\n            <tr>" +
                    "<td>&nbsp;</td><td>&nbsp;</td></tr>\n            <tr>\n                <td valign=\"top\">" +
                    "<label for=\"time2a\" style=\"white-space: nowrap;\">Time until close pending:</label></td>" +
                    "\n                <td><input type=\"text\" class=\"number\" id=\"time2a\" name=\"time2a\" sty" +
                    "le=\"width: 50px;\" value=\"7\"/>&nbsp;<select id=\"time2b\" name=\"time2b\" style=\"width: 6" +
                    "0px; margin-left: 5px;\"><option value=\"0\">hours</option><option value=\"1\" selected=\"s" +
                    "elected\">days</option></select>&nbsp;after first follow-up</td>\n            </tr>\n      " +
                    "      <tr>\n                <td valign=\"top\">&nbsp;</td>\n                <td><label><" +
                    "input type=\"checkbox\" id=\"mail2\" name=\"mail2\" style=\"margin-top: 1px;\"/>&nbsp;Send mail</" +
                    "label></td>\n            </tr>\n            <tr>\n                <td valign=\"top\"><label" +
                    " for=\"message2\" name=\"message2\">Second message:</label></td>\n                <td>\n   " +
                    "                 <textarea id=\"message2\" name=\"message2\" rows=\"7\" cols=\"50\" style" +
                    "=\"display: none;\"></textarea>\n                    <span id=\"m2placeholder\">None</span>\n" +
                    "                </td>\n            </tr>\n            <tr><td>&nbsp;</td><td>Add tag" +
                    ":&nbsp;<a href=\"\" class=\"closependingtag\" title=\"Time until close pending\">[closepen" +
                    "dingtime]</a>&nbsp;<a href=\"\" class=\"closependingtag\" title=\"Time until closed\">[closet" +
                    "ime]</a></td></tr>\n            <tr><td>&nbsp;</td><td>&nbsp;</td></tr>\n            <t" +
                    "r>\n                <td valign=\"top\"><label for=\"time3a\">Time until closed:</label></" +
                    "td>\n                <td><input type=\"text\" class=\"number\" id=\"time3a\" name=\"time3a" +
                    "\" style=\"width: 50px;\" value=\"1\"/>&nbsp;<select id=\"time3b\" name=\"time3b\" style=\"width:" +
                    " 60px; margin-left:5px;\"><option value=\"0\">hours</option><option value=\"1\" selected=\"" +
                    "selected\">days</option></select>&nbsp;after close pending</td>\n            </tr>\n    " +
                    "    </table>\n        <input type=\"hidden\" id=\"selectedactypes\" name=\"selectedact" +
                    "ypes\" value=\"\"/>\n        <input type=\"hidden\" id=\"shownstates\" name=\"shownstates\" va" +
                    "lue=\"\"/>\n        <input type=\"hidden\" id=\"showntypes\" name=\"showntypes\" value=\"\"/>\n  " +
                    "  ");
            // Hands the literal and fixed trace values to the page inspector before returning it;
            // slot 1 of the array is left null.
            object[] @__w;
            @__w = new object[5];
            @__w[0] = @__ctrl;
            @__w[2] = 222803;
            @__w[3] = 4804;
            @__w[4] = true;
            __PageInspector_SetTraceData(@__w);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlautoclosefrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The form is stored in the autoclosefrm field before it is set up, so the page field
            // and the tree entry are the same instance.
            this.autoclosefrm = @__ctrl;
            @__ctrl.ID = "autoclosefrm";
            @__ctrl.Method = "post";
            // With multipart/form-data, a post of this form arrives as multipart parts rather than
            // URL-encoded pairs.
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "min-width: 610px;");
            // The literal built above becomes the form's only child; AddParsedSubObject places it
            // in the form's Controls as parsed content.
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            // Same page inspector record as for the literal, here with the flag set to false.
            object[] @__w;
            @__w = new object[5];
            @__w[0] = @__ctrl;
            @__w[2] = 222671;
            @__w[3] = 4943;
            @__w[4] = false;
            __PageInspector_SetTraceData(@__w);
            return @__ctrl;
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlautoclosetypesfrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Kept in the autoclosetypesfrm field like the other form, but this form gets no child
            // controls at all.
            this.autoclosetypesfrm = @__ctrl;
            @__ctrl.ID = "autoclosetypesfrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // All inner content comes from __Renderautoclosetypesfrm, which runs each time the
            // form renders, so both database queries in it run on every render.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderautoclosetypesfrm));
            object[] @__w;
            @__w = new object[5];
            @__w[0] = @__ctrl;
            @__w[2] = 231157;
            @__w[3] = 111;
            @__w[4] = false;
            __PageInspector_SetTraceData(@__w);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Writes the auto-close types form's content in a fixed order. Both queries run first,
        /// then a stored markup block is written, then the two id lists are joined. Last come three
        /// hidden inputs, with each list placed between the static pieces of its value attribute.
        /// Every write is bracketed by an End and a Begin trace call carrying the page path.
        /// </summary>
        private void __Renderautoclosetypesfrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx",
                        231268,
                        9,
                        true});
            __w.Write("\n        ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx",
                        231277,
                        712,
                        false});
            // Fetches id, name and icon of each ticket type linked to the auto-close record named
            // by the request's id value, which is passed as the string parameter @p1. Of these
            // columns, only tickettypeid is read below.
            System.Data.DataTable typesdb = LS.DB.ExecuteDataset(@"SELECT htbltickettypes.tickettypeid, htbltickettypes.typename,
                                                htbltickettypes.icon FROM htbltickettypes INNER JOIN htblautomaticclosetickettypes ON 
                                                htbltickettypes.tickettypeid = htblautomaticclosetickettypes.tickettypeid
                                                WHERE htblautomaticclosetickettypes.autocloseid=@p1", LS.DB.NewDBParameter("@p1", ((string)(Request["id"]))));
            // Same lookup for ticket states, selecting only their ids from the link table.
            System.Data.DataTable statesdb = LS.DB.ExecuteDataset("SELECT ticketstateid FROM htblautomaticcloseticketstates WHERE autocloseid = @p1", LS.DB.NewDBParameter("@p1", ((string)(Request["id"]))));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx",
                        231989,
                        1321,
                        true});
            // Writes a stored block of static markup from the page's UTF-8 resource, between the
            // queries and the hidden inputs.
            base.WriteUTF8ResourceString(__w, 75758, 1321, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx",
                        233310,
                        675,
                        false});
            // Joins the type ids with commas, adding a separator only once shownT already holds an
            // id. Rows with ids 3, empty and 7 give "3,7", with no leading or doubled comma. A
            // DBNull id becomes an empty string through ToString and is skipped the same way, and
            // no rows at all leave shownT empty.
            string shownT = ("");
            foreach (System.Data.DataRow r in typesdb.Rows) {
                if ((r["tickettypeid"].ToString() != "")) {
                    if ((shownT != "")) {
                        shownT = (shownT + ",");
                    }
                    shownT = (shownT + r["tickettypeid"]);
                }
            }
            // Builds the state list the same way; states 1 and 2 give "1,2".
            string shownS = ("");
            foreach (System.Data.DataRow r in statesdb.Rows) {
                if ((r["ticketstateid"].ToString() != "")) {
                    if ((shownS != "")) {
                        shownS = (shownS + ",");
                    }
                    shownS = (shownS + r["ticketstateid"]);
                }
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx",
                        233985,
                        71,
                        true});
            // These hidden inputs repeat the ids and names of the empty ones in the auto-close
            // form's markup, but here carry the stored lists.
            __w.Write("\n        <input type=\"hidden\" id=\"showntypes\" name=\"showntypes\" value=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx",
                        234056,
                        19,
                        false});
            // The joined list goes straight into the value attribute, so with types 3 and 7 the
            // output reads value="3,7".
            __w.Write(shownT);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx",
                        234075,
                        76,
                        true});
            __w.Write("\"/>\n        <input type=\"hidden\" id=\"shownstates\" name=\"shownstates\" value=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx",
                        234151,
                        20,
                        false});
            // Written into the showntypes input's neighbour shownstates in the same way, for
            // example value="1,2".
            __w.Write(shownS);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx",
                        234171,
                        92,
                        true});
            // selectedactypes is written with an empty value here, as in the other form; nothing
            // in this method fills it.
            __w.Write("\"/>\n        <input type=\"hidden\" id=\"selectedactypes\" name=\"selectedactypes\" value=" +
                    "\"\"/>\n    ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx",
                        234263,
                        7,
                        false});
        }
        
        #line hidden
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(configuration_helpdeskemail_helpdeskemailactions_aspx __ctrl) {
            // Responses go out as UTF-8. With view state off, no view state round-trips with
            // posts, and with event validation off, posted values are not checked against those
            // registered at render time.
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            // Culture is initialized before any form is built, so every control created below is
            // made under the page's culture.
            this.InitializeCulture();
            // The nine forms enter the page's Controls collection in exactly this order, and the
            // two auto-close forms come last.
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControladdemailaccountfrm();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlForm __ctrl3 = this.__BuildControlForm2();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlForm __ctrl4 = this.__BuildControladdtemplatefrm();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlForm __ctrl5 = this.__BuildControlfrmchangetemplatetext();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.HtmlControls.HtmlForm __ctrl6 = this.__BuildControlfrmchangetemptt();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.HtmlControls.HtmlForm __ctrl7 = this.__BuildControlfrmAddRule();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.HtmlControls.HtmlForm __ctrl8 = this.__BuildControleditrulefrm();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.HtmlControls.HtmlForm __ctrl9 = this.__BuildControlautoclosefrm();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.HtmlControls.HtmlForm __ctrl10 = this.__BuildControlautoclosetypesfrm();
            @__parser.AddParsedSubObject(__ctrl10);
            // The page then renders through __Render__control1 instead of its default child
            // rendering; that delegate receives the page as its container, and with it the forms
            // added above.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
    }
}
#pragma warning restore 1591
