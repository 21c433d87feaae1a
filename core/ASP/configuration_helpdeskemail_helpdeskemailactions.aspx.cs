/*
 * Builds and renders the popup forms for configuring helpdesk e-mail templates and rules, as a
 * page class that extends the HelpdeskEmailActions code-behind and also acts as an IHttpHandler.
 * Each __BuildControl method creates one HtmlForm field with fixed attributes and hands its body
 * to a render method through SetRenderMethodDelegate. The render methods write HTML straight to
 * the HtmlTextWriter, mixing stored markup blocks with values read through LS.DB for the template
 * whose id arrives in Request["id"]. The add form offers reply types, the change form reloads a
 * template with its ticket types, states and priorities, and the subject form fills subject and
 * text. Paired __PageInspector_ trace calls bracket every written chunk with the .aspx path.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace ASP {
    
    
    public partial class configuration_helpdeskemail_helpdeskemailactions_aspx : global::configuration_HelpdeskEmail_HelpdeskEmailActions, global::System.Web.IHttpHandler {
        
        #region Control Tree Construction
        
        /// <summary>
        /// Creates addtemplatefrm, stores it in the inherited field and returns it. Posting as
        /// multipart/form-data lets the form carry file inputs. Because a render delegate is set,
        /// the body comes from __Renderaddtemplatefrm instead of child controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControladdtemplatefrm() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            
        // Assigning the field before returning means the rest of the page works on this same form
        // instance.
        addtemplatefrm = new HtmlForm();
        addtemplatefrm.ID = "addtemplatefrm"; addtemplatefrm.Method = "post"; addtemplatefrm.Enctype = "multipart/form-data";
        addtemplatefrm.Attributes["class"] = "frmConfigPopup";
        // The inline style caps the popup at 940px; frmchangetemplatetext uses the same class and
        // cap, so the two dialogs share one layout.
        addtemplatefrm.Attributes["style"] = "max-width: 940px;";
        // From here on, rendering the form's contents calls __Renderaddtemplatefrm with the
        // writer, so every change to the form body belongs in that method.
        addtemplatefrm.SetRenderMethodDelegate(new RenderMethod(__Renderaddtemplatefrm));
        // Registers the new form with the Page Inspector trace data, next to the trace calls made
        // while rendering.
        __PageInspector_SetTraceData(new object[] { addtemplatefrm, null, 87057, 134, false });
            
        __ctrl = addtemplatefrm;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates frmchangetemplatetext in the same way as addtemplatefrm: post, multipart
        /// encoding, popup class and 940px cap. Its body is written by
        /// __Renderfrmchangetemplatetext, which needs Request["id"] to name an existing template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmchangetemplatetext() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            
            frmchangetemplatetext = new HtmlForm();
            frmchangetemplatetext.ID = "frmchangetemplatetext"; frmchangetemplatetext.Method = "post"; frmchangetemplatetext.Enctype = "multipart/form-data";
            frmchangetemplatetext.Attributes["class"] = "frmConfigPopup";
            frmchangetemplatetext.Attributes["style"] = "max-width: 940px;";
            frmchangetemplatetext.SetRenderMethodDelegate(new RenderMethod(__Renderfrmchangetemplatetext));
            __PageInspector_SetTraceData(new object[] { frmchangetemplatetext, null, 104548, 141, false });
            
        __ctrl = frmchangetemplatetext;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates frmchangetemptt, the form for a template's subject and text. It has the popup
        /// class but no inline width cap, so its size follows the stylesheet and the table that
        /// __Renderfrmchangetemptt writes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmchangetemptt() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            
        frmchangetemptt = new HtmlForm();
        frmchangetemptt.ID = "frmchangetemptt"; frmchangetemptt.Method = "post"; frmchangetemptt.Enctype = "multipart/form-data";
        frmchangetemptt.Attributes["class"] = "frmConfigPopup";
        frmchangetemptt.SetRenderMethodDelegate(new RenderMethod(__Renderfrmchangetemptt));
        __PageInspector_SetTraceData(new object[] { frmchangetemptt, null, 115083, 109, false });
            
        __ctrl = frmchangetemptt;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates frmAddRule. Unlike the template forms it has no popup class and sets a minimum
        /// width of 800px rather than a maximum; its body is written by __RenderfrmAddRule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmAddRule() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            
        frmAddRule = new HtmlForm();
        frmAddRule.ID = "frmAddRule"; frmAddRule.Method = "post"; frmAddRule.Enctype = "multipart/form-data";
        frmAddRule.Attributes["style"] = "min-width: 800px;";
        frmAddRule.SetRenderMethodDelegate(new RenderMethod(__RenderfrmAddRule));
        __PageInspector_SetTraceData(new object[] { frmAddRule, null, 131959, 107, false });
            
        __ctrl = frmAddRule;
            return __ctrl;
        }
        #endregion
        
        /// <summary>
        /// Writes the body of the add-template form: a stored markup block that opens the
        /// reply-type select, one option per named reply type, the closing select and a hidden info
        /// image, then the rest of the form from a second stored block. It reads no database values
        /// and no request values.
        /// </summary>
        private void __Renderaddtemplatefrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Each EndRenderTracing and BeginRenderTracing pair marks where one written chunk ends
            // and the next starts, tagged with the .aspx path, so a chunk can be matched to its
            // source markup.
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 87191, 1427, true });
            // The stored markup written here ends inside a select element, as the closing
            // </select> written after the loop shows, so the options below land inside it.
            WriteUTF8ResourceString(__w, 21804, 1427, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 88618, 173, false });
 // Walks every ReplyType value in the order Enum.GetValues returns them, which is by underlying
 // numeric value, so the options follow the enum's numbering.
 foreach (LS.Enums.ReplyType repType in Enum.GetValues(typeof(LS.Enums.ReplyType)))
                        {
                            // A reply type whose description is "Undefined" gets no option, so it
                            // cannot be chosen for a new template.
                            if (LS.Enums.ReplyTypeMethods.GetDescription(repType) != "Undefined")
                            {
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 88791, 44, true });
            __w.Write("\n                            <option value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 88835, 17, false });
// The option value is the numeric value of the enum member, so the posted field carries an
// integer; the edit form compares the same integer against the stored replytype column.
__w.Write((int)repType);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 88852, 3, true });
            __w.Write("\" >");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 88855, 28, false });
// The visible option text is the description returned by ReplyTypeMethods, which is the same text
// the filter above tests.
__w.Write(LS.Enums.ReplyTypeMethods.GetDescription(repType));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 88883, 34, true });
            __w.Write("</option>\n                        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 88917, 7, false });
}
                        }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 88924, 194, true });
            // Closes the select and starts the info image, hidden by display:none; its src is
            // finished by the path prefix and the stored block that follow.
            __w.Write("\n                    </select>\n                    <img align=\"absmiddle\" class=\"infoImageBalloon2\" id=\"autoreplyinfo\" style=\"cursor: help; margin-top: 2px; margin-left: 5px;display: none\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 89118, 25, false });
// LS.General.PathPrefix() supplies the start of the image URL, so the image path stays correct
// whatever path prefix that method returns.
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 89143, 4514, true });
            // Writes the rest of the add form as stored markup; nothing after this point depends
            // on data.
            WriteUTF8ResourceString(__w, 23231, 4514, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 93657, 7, false });
        }

        /// <summary>
        /// Writes the body of the edit-template form for the template named by Request["id"]. It
        /// loads the template with its ticket types, states and priorities, rewrites inline cid
        /// images into download links on this page, fills the name, flags, reply type and text, and
        /// ends with three hidden comma-separated lists. The template must exist, because every
        /// read takes Rows[0].
        /// </summary>
        private void __Renderfrmchangetemplatetext(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 104689, 10, true });
            __w.Write(" \n        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 104699, 2835, false });

            // The template is LEFT OUTER JOINed to its ticket types, so the result has one row per
            // linked type, each repeating the template columns. A template with no types still
            // yields one row whose type columns are null. Request["id"] is passed as the parameter
            // @p1.
            DataTable dt = LS.DB.ExecuteDataset(@"SELECT htblemailtemplates.templateid, htblemailtemplates.name, htblemailtemplates.text, htblemailtemplates.replytype,
                                                htbltickettypes.tickettypeid, htbltickettypes.typename, htblemailtemplates.addnotehistory, htblemailtemplates.addnotehistory,
                                                htbltickettypes.icon, htblemailtemplates.enabled FROM htblemailtemplates LEFT OUTER JOIN
                                                htblemailtemplatestickettypes ON htblemailtemplates.templateid = htblemailtemplatestickettypes.templateid LEFT OUTER JOIN
                                                htbltickettypes ON htblemailtemplatestickettypes.tickettypeid = htbltickettypes.tickettypeid 
                                                WHERE htblemailtemplates.templateid=@p1", LS.DB.NewDBParameter("@p1", Request["id"]));

            // States and priorities come from their own link tables keyed by the same id; either
            // table may return no rows, which leaves its hidden list empty.
            DataTable dtstate = LS.DB.ExecuteDataset(@"SELECT ticketstateid FROM htblemailtemplatesticketstates WHERE templateid = @p1", LS.DB.NewDBParameter("@p1", Request["id"]));
            DataTable dtpriorities = LS.DB.ExecuteDataset(@"SELECT priority FROM htblemailtemplatespriorities WHERE templateid = @p1", LS.DB.NewDBParameter("@p1", Request["id"]));
            
            // Rows[0] throws when no template has this id; the template columns are the same on
            // every row, so reading the first row is enough.
            string filetext = dt.Rows[0]["text"].ToString();

            string newtext = "";
            string filepath = "";
            
            // i is where scanning resumes; all text before i has already been copied into newtext,
            // rewritten or not.
            int i = 0;
              
            // Convert links of type src="cid:..." to relative links that download the template attachment
            while (filetext.Substring(i, filetext.Length - i).IndexOf("src=\"cid:") > -1)
            {
                // The index is found in the substring from i and then shifted back by i, giving a
                // position in the whole text. Nine is the length of src="cid:, so start + 9 is the
                // first character of the content id.
                int start = filetext.Substring(i, filetext.Length - i).IndexOf("src=\"cid:") + i;
                // end is the position of the quote that closes the cid value, again made absolute
                // by adding start + 9.
                int end = filetext.Substring(start + 9).IndexOf('\"') + start + 9;
                int endLink = filetext.Substring(start + 9).IndexOf(">") + start + 9;
                int newAtr = filetext.Substring(0, endLink).LastIndexOf("alt=\"");
                string nameAtr = newAtr == -1 ? "" : filetext.Substring(newAtr + 5, filetext.Substring(newAtr + 5).IndexOf('\"'));
                
                if (nameAtr == "") 
                {
                     nameAtr = filetext.Substring(start + 9, end - start - 9);  
                }

                // Cleared on every pass so that, when the lookup below fails, a uid found for an
                // earlier image is not reused.
                filepath = "";

                try
                {
                    // Looks up the uid of the stored file whose attachment row matches both this
                    // content id and this template. If the query finds no row, Rows[0] throws, the
                    // empty catch swallows it, and filepath stays empty, so the link is still
                    // written but with an empty fileuid.
                    filepath = LS.DB.ExecuteDataset("select uid from htblfiles inner join htblemailtemplatesattachements on htblemailtemplatesattachements.fileid = htblfiles.fileid where htblemailtemplatesattachements.contentid = @p1 AND htblemailtemplatesattachements.templateid = @p2", LS.DB.NewDBParameter("@p1", filetext.Substring(start + 9, end - start - 9)), LS.DB.NewDBParameter("@p2", Request["id"])).Rows[0][0].ToString();
                }
                catch { }

                // Copies everything from i up to and including src=" (start + 5), then the
                // download URL and a closing quote, dropping the cid value. Example: for <img
                // alt="logo" src="cid:abc"> start is 16, end is 28 and the content id is abc. The
                // copied prefix is <img alt="logo" src=", and the URL ends with fileuid set to the
                // uid found and templateid set to the request id.
                newtext += filetext.Substring(i, start + 5 - i) + 
                    "HelpdeskEmailActions.aspx?action=getemailtemplateattachment&fileuid=" + filepath + "&templateid=" + Request["id"]
                    + "\"";
                // Resumes just past the old closing quote; in the example i becomes 29, so the
                // next search starts at >.
                i = end + 1;
            }

            // Appends the text after the last match; with no cid image at all, the loop never runs
            // and newtext is the whole template text.
            newtext += filetext.Substring(i, filetext.Length - i);

            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 107534, 213, true });
            // The name input is written with its value attribute left open, to be filled by the
            // encoded name below.
            __w.Write("\n        <table cellpadding=\"2\" style=\"font-family:Arial, Helvetica, sans-serif;font-size:12px\">\n            <tr>\n                <td>Name:</td>\n                <td><input type=\"text\" id=\"name\" name=\"name\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 107747, 23, false });
// HtmlEncode keeps quotes or angle brackets in the template name from closing the value attribute.
__w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["name"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 107770, 311, true });
            WriteUTF8ResourceString(__w, 27745, 311, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 108081, 58, false });
 // A bit column's ToString gives True or False, which bool.Parse accepts; a database null gives an
 // empty string, which makes bool.Parse throw. When the flag is true, checked is written inside
 // the checkbox tag that the stored block left open.
 if (bool.Parse(dt.Rows[0]["enabled"].ToString())) { 
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 108139, 17, true });
            __w.Write("checked=\"checked\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 108156, 5, false });
}
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 108161, 432, true });
            WriteUTF8ResourceString(__w, 28056, 432, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 108593, 65, false });
 // Same pattern for addnotehistory, which pre-checks the second checkbox.
 if (bool.Parse(dt.Rows[0]["addnotehistory"].ToString())) { 
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 108658, 17, true });
            __w.Write("checked=\"checked\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 108675, 5, false });
}
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 108680, 427, true });
            WriteUTF8ResourceString(__w, 28488, 427, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109107, 173, false });
 // Repeats the add form's reply-type options but also marks the template's saved type as selected,
 // so the dialog opens showing the current value.
 foreach (LS.Enums.ReplyType repType in Enum.GetValues(typeof(LS.Enums.ReplyType)))
                        {
                            if (LS.Enums.ReplyTypeMethods.GetDescription(repType) != "Undefined")
                            {
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109280, 44, true });
            __w.Write("\n                            <option value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109324, 17, false });
__w.Write((int)repType);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109341, 2, true });
            __w.Write("\" ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109343, 53, false });
 // The cast unboxes the column, so replytype must come back as a 32-bit integer. Only the option
 // whose numeric value equals it gets selected; a saved type described as "Undefined" has no
 // option and so none is marked.
 if ((int)dt.Rows[0]["replytype"] == (int)repType ) {
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109396, 19, true });
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109415, 5, false });
}
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109420, 1, true });
            __w.Write(">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109421, 28, false });
__w.Write(LS.Enums.ReplyTypeMethods.GetDescription(repType));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109449, 34, true });
            __w.Write("</option>\n                        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109483, 7, false });
}
                        }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109490, 194, true });
            __w.Write("\n                    </select>\n                    <img id=\"autoreplyinfo\" align=\"absmiddle\" class=\"infoImageBalloon2\" style=\"cursor: help; margin-top: 2px; margin-left: 5px;display: none\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109684, 25, false });
// Same path prefix as in the add form, for the edit dialog's info image.
__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 109709, 2310, true });
            WriteUTF8ResourceString(__w, 28915, 2310, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 112019, 13, false });
// The rewritten template text is HtmlEncoded, so its tags and the new download links appear as
// literal text inside the element the stored block opened, rather than being parsed as page
// markup.
__w.Write(HttpUtility.HtmlEncode(newtext));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 112032, 1580, true });
            WriteUTF8ResourceString(__w, 31225, 1580, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 113612, 30, false });
// The raw replytype number is written inside a span that the next chunk closes, which leaves the
// saved value in the page next to the select.
__w.Write(dt.Rows[0]["replytype"]);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 113642, 16, true });
            __w.Write("</span>\n        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 113658, 1032, false });

                        // Joins the ticket type ids from every row of the join into one comma
                        // list, such as 3,7 for a template linked to types 3 and 7. A null from
                        // the outer join turns into an empty string through ToString and is
                        // skipped, so a template with no types gives an empty list.
                        string showntypes = "";
                        foreach (DataRow row in dt.Rows)
                        {
                            if (row["tickettypeid"].ToString() != "")
                            {
                                // A comma is added only before the second and later ids, so the
                                // list has no leading or trailing comma.
                                if (showntypes != "")
                                {
                                    showntypes += ",";
                                }
                                showntypes += row["tickettypeid"];
                            }
                        }

                        // Builds the ticket state list the same way from dtstate; an empty table
                        // leaves the string empty.
                        string shownstates = "";
                        foreach (DataRow row in dtstate.Rows)
                        {
                            if (row["ticketstateid"].ToString() != "")
                            {
                                if (shownstates != "")
                                {
                                    shownstates += ",";
                                }
                                shownstates += row["ticketstateid"];
                            }
                        }

                        // Builds the priority list the same way from dtpriorities.
                        string shownpriorities = "";
                        foreach (DataRow row in dtpriorities.Rows)
                        {
                            if (row["priority"].ToString() != "")
                            {
                                if (shownpriorities != "")
                                {
                                    shownpriorities += ",";
                                }
                                shownpriorities += row["priority"];
                            }
                        }

            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 114690, 71, true });
            // The three lists go into hidden inputs, so they are posted with the form.
            __w.Write("\n        <input type=\"hidden\" id=\"showntypes\" name=\"showntypes\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 114761, 19, false });
__w.Write(showntypes);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 114780, 76, true });
            __w.Write("\"/>\n        <input type=\"hidden\" id=\"shownstates\" name=\"shownstates\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 114856, 20, false });
__w.Write(shownstates);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 114876, 84, true });
            __w.Write("\"/>\n        <input type=\"hidden\" id=\"shownpriorities\" name=\"shownpriorities\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 114960, 24, false });
__w.Write(shownpriorities);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 114984, 8, true });
            __w.Write("\"/>\n    ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 114992, 7, false });
        }
        
        /// <summary>
        /// Writes the body of the subject-and-text form for the template named by Request["id"]:
        /// one table with a subject input and a text area, both filled from the template row.
        /// Rows[0] requires that the template exists.
        /// </summary>
        private void __Renderfrmchangetemptt(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 115192, 10, true });
            __w.Write(" \n        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 115202, 155, false });
 // No join is used here, so the query returns at most one row per template id; name is selected
 // but this method never writes it.
 DataTable dt = LS.DB.ExecuteDataset("SELECT name, subject, text FROM htblemailtemplates WHERE templateid=@p1", LS.DB.NewDBParameter("@p1", Request["id"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 115357, 251, true });
            __w.Write("\n        <table cellpadding=\"2\" style=\"font-family:Arial, Helvetica, sans-serif;font-size:12px\">\n            <tr>\n                <td style=\"vertical-align: top;\">Subject:</td>\n                <td><input type=\"text\" id=\"subject\" name=\"subject\" value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 115608, 37, false });
// Subject is encoded before it goes into the value attribute, so quotes in it cannot end the
// attribute.
__w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["subject"].ToString()));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 115645, 213, true });
            __w.Write("\"/></td>\n            </tr>\n            <tr>\n                <td style=\"vertical-align: top;\">Text:</td>\n                <td><textarea rows=\"30\" cols=\"50\" style=\"height: 100px; resize: none;\" id=\"text\" name=\"text\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 115858, 34, false });
// The text is encoded inside the textarea, so its stored markup is shown for editing as plain text
// rather than parsed as page markup.
__w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["text"].ToString()));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 115892, 56, true });
            __w.Write("</textarea></td>\n            </tr>\n        </table>\n    ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 115948, 7, false });
        }
    }
}
