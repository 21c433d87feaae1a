/*
 * Renders the edit form for one helpdesk e-mail account. It reads that account's row from
 * htblemailaccounts using the id request value, counts every row in the same table, and streams
 * HTML to the writer with each field pre-filled from the row. Fixed markup alternates with three
 * kinds of dynamic pieces: the LS.General.PathPrefix() result placed before each images/ path,
 * HtmlEncode'd column values placed inside value attributes, and checked, selected, disabled or
 * display: none attributes chosen by tests on columns. The row must be loaded before any field is
 * written, and the account count before the default-account row, so both queries sit just ahead of
 * the markup that needs them. The output is a tab strip, then the general, incoming-server and
 * outgoing-server settings, and finally an empty hidden teams input.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    using System.Web.UI;

    public partial class configuration_helpdeskemail_helpdeskemailactions_aspx : global::configuration_HelpdeskEmail_HelpdeskEmailActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Writes the form body strictly in document order, so moving a write moves where its text
        /// lands in the HTML. Many literals end or begin halfway through a tag, for example an open
        /// attribute list or an unclosed quote, and the following conditional write depends on
        /// that. A literal's quotes and spacing must therefore stay exactly as they are. An
        /// exception from the queries or from a column cast stops rendering, and everything already
        /// written stays in the writer, so the page comes out cut off at that point.
        /// </summary>
        private void @__RenderForm2(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
 // This End call has no matching Begin inside this method. After it, every fragment sits in its
 // own Begin/End pair, which receives the writer, the .aspx path and numeric arguments that are
 // passed through as they stand.
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Writes a stored UTF-8 markup block. It must end inside an attribute value, because the literal
 // after the PathPrefix write starts with images/tablw.png followed by a closing quote.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 52283, 548, true}); base.WriteUTF8ResourceString(@__w, 11583, 548, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The PathPrefix output is written directly before a relative images/ path, and the browser reads
 // the two together as one URL. Every image and background url() on this page follows the same
 // prefix-then-path pattern, so a change to where images live goes through this call, not through
 // the literals.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 52831, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Closes the first tab's left-edge image (tablw.png, bottom border #FFFFFF) and opens a div whose
 // background-image url( is completed by the next PathPrefix write together with tabbackw.png.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 52856, 182, true}); @__w.Write("images/tablw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" height=\"21\" width=\"3\"></div>\n                                <div style=\"float: left; height: 18px; background-image: url(");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 53038, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The white-bordered pair tablw and tabbackw draws the General settings tab. The Incoming and
 // Outgoing tabs further down use the grey-bordered tabl and tabback images with border #cccccc,
 // which sets this tab apart from the other two. The tab links point to # and do not navigate by
 // themselves.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 53063, 149, true}); @__w.Write("images/tabbackw.png); border-bottom: 1px solid #FFFFFF; padding: 3px 5px 0px 5px;\">\n                                    <a href=\"#\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 53212, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Ends the General settings tab, which uses the email_edit.png icon, and opens the img src of the
 // divider. PathPrefix and a stored block fill the space up to the next tab's left-edge image.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 53237, 213, true}); @__w.Write("images/email_edit.png\" align=\"absbottom\"/>&nbsp;General settings</a>\n                                </div>\n                                <div style=\"float: left;\">\n                                    <img src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 53450, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block between two PathPrefix writes. It must end inside an attribute value, because
 // the literal two writes later begins with images/tabl.png and a closing quote.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 53475, 341, true}); base.WriteUTF8ResourceString(@__w, 12131, 341, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 53816, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Start of the grey Incoming tab: a left-edge image with a #cccccc bottom border, then a div
 // whose background url is completed by PathPrefix and tabback.png.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 53841, 181, true}); @__w.Write("images/tabl.png\" style=\"border-bottom: 1px solid #cccccc;\" height=\"21\" width=\"3\"></div>\n                                <div style=\"float: left; height: 18px; background-image: url(");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 54022, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The background rule ends with the same padding as the white tab. The string then opens the
 // tab's link and icon img, so the next PathPrefix write supplies the start of the icon's path.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 54047, 148, true}); @__w.Write("images/tabback.png); border-bottom: 1px solid #cccccc; padding: 3px 5px 0px 5px;\">\n                                    <a href=\"#\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 54195, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The Incoming tab uses the email_come.png icon. Apart from the icon and label text, this literal
 // group matches the Outgoing tab's group below, so a style change to one grey tab has to be
 // repeated in the other.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 54220, 205, true}); @__w.Write("images/email_come.png\" align=\"absbottom\"/>&nbsp;Incoming</a>\n                                </div>\n                                <div style=\"float: left;\">\n                                    <img src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 54425, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block between PathPrefix writes. Like the one before the Incoming tab, it must end
 // inside an attribute value that the following tabl.png literal closes.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 54450, 341, true}); base.WriteUTF8ResourceString(@__w, 12472, 341, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 54791, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Outgoing tab's left-edge image and background opener. The text is identical to the Incoming
 // tab's, so the two grey tabs render the same apart from icon and label.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 54816, 181, true}); @__w.Write("images/tabl.png\" style=\"border-bottom: 1px solid #cccccc;\" height=\"21\" width=\"3\"></div>\n                                <div style=\"float: left; height: 18px; background-image: url(");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 54997, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Opens the Outgoing tab's link and icon img. The next PathPrefix write starts the icon path.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 55022, 148, true}); @__w.Write("images/tabback.png); border-bottom: 1px solid #cccccc; padding: 3px 5px 0px 5px;\">\n                                    <a href=\"#\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 55170, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The Outgoing tab uses the email_go.png icon. The string then opens the img src that follows the
 // last tab.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 55195, 203, true}); @__w.Write("images/email_go.png\" align=\"absbottom\"/>&nbsp;Outgoing</a>\n                                </div>\n                                <div style=\"float: left;\">\n                                    <img src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 55398, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block followed by a PathPrefix write and a second stored block. Together they take the
 // markup from the end of the tab strip to the start of the general-settings fields.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 55423, 303, true}); base.WriteUTF8ResourceString(@__w, 12813, 303, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 55726, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // This second stored block is followed directly by the account query. The first column value is
 // written only after one more stored block.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 55751, 683, true}); base.WriteUTF8ResourceString(@__w, 13116, 683, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 56434, 151, false});
            // Loads the account being edited. HttpRequest's indexer looks up id in the query
            // string, the form, cookies and server variables, in that order. The value is bound as
            // parameter @p1 and is not spliced into the SQL text. Rows[0] takes the first matching
            // row. If no row has that accountid, the indexer throws and rendering stops after the
            // tab strip. Every later column read comes from this dr, so the query must stay above
            // the first field.
            DataRow dr = LS.DB.ExecuteDataset("SELECT * FROM htblemailaccounts WHERE accountid=@p1", LS.DB.NewDBParameter("@p1", Request["id"])).Rows[0];
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that must end inside the display-name input's value attribute. The next write is
 // the encoded display name, and the literal after it starts by closing the quote.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 56585, 347, true}); base.WriteUTF8ResourceString(@__w, 13799, 347, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // HtmlEncode turns quotes, ampersands and angle brackets into entities, so a stored name such as
 // Sales "EU" & Help is written as Sales &quot;EU&quot; &amp; Help and cannot end the value
 // attribute early. A DBNull column converts to an empty string and renders as an empty box.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 56932, 25, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["displayname"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The address input carries the classes required and email for use in the browser. This method
 // does no format check of its own and writes whatever text the address column holds.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 56957, 225, true}); @__w.Write("\"/></td>\n            </tr>\n            <tr>\n                <td><label>E-mail address:&nbsp;</label></td>\n                <td><input type=\"text\" id=\"address2\" name=\"address2\" class=\"required email\" style=\"width:240px\" value=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The stored address, encoded like the display name. The literal that follows closes the quote
 // and the row.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57182, 21, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["address"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Leaves the markup between rows so that the account count can be taken before the next row is
 // opened.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57203, 39, true}); @__w.Write("\"/></td>\n            </tr>\n            ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57242, 89, false});
            // Counts every account by fetching all accountid values and reading the row count;
            // only the count is used. The result decides whether the edited account is the only
            // one. Example: with three accounts, accounts is 3, and neither the hidden-row test
            // nor the count part of the default test fires on the count alone.
            int accounts = (int)LS.DB.ExecuteDataset("SELECT accountid FROM htblemailaccounts").Rows.Count;
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The <tr is left open without its closing > so that a style attribute can be inserted before the
 // > written further down.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57331, 17, true}); @__w.Write("\n            <tr ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57348, 21, false});
            // With exactly one account, the default-account row is hidden. The row is still
            // rendered, and inputs hidden through CSS are still submitted with a form, so the
            // defaulte field is still posted.
            if(accounts == 1) {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Inserted inside the open <tr tag. The following literal supplies the > that closes the tag in
 // both cases.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57369, 22, true}); @__w.Write("style=\"display: none;\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57391, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Closes the row tag and opens a nested table. Its single row holds the default-account control
 // chosen next.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57396, 134, true}); @__w.Write(">\n                <td></td>\n                <td>\n                    <table>\n                        <tr>\n                            ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57530, 94, false});
            // Chooses the locked form of the control when this account is already the default or
            // is the only account. bool.Parse accepts only True or False text (in any case, with
            // surrounding whitespace allowed). A DBNull value gives an empty string and a numeric
            // 1 gives the text 1, and both make Parse throw FormatException. Parse runs before the
            // count test, so a bad value throws even when accounts is 1. Example: default False
            // with two accounts goes to the editable branch.
            if(bool.Parse(dr["default"].ToString()) || accounts == 1) {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Locked form: a hidden input named defaulte with value on carries the flag. The visible checkbox
 // written after it is disabled, and browsers do not submit disabled controls. A checkbox with no
 // value attribute, like the one in the other branch, posts on when ticked, so both branches post
 // the same text for defaulte.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57624, 125, true}); @__w.Write("\n                                <td><input type=\"hidden\" value=\"on\" style=\"margin-left: 1px;\" id=\"defaulte\" name=\"defaulte\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57749, 66, false});
                if(bool.Parse(dr["default"].ToString()) || accounts == 1) {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57815, 17, true}); @__w.Write("checked=\"checked\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57832, 5, false});
                }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The disabled, pre-ticked checkbox is for display only. Its caption is a plain td with cursor:
 // default, not a label tied to defaulte, so clicking it changes nothing.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 57837, 183, true}); @__w.Write("/><input type=\"checkbox\" disabled=\"disabled\" checked=\"checked\"/></td>\n                                <td style=\"cursor: default;\">Is default account</td>\n                            ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58020, 42, false});
            } else {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Editable form for an account that is not the default while other accounts exist. A real
 // checkbox named defaulte renders unticked here, so the form posts on only if the user ticks it
 // and leaves defaulte out of the post otherwise.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58062, 116, true}); @__w.Write("\n                                <td><input type=\"checkbox\" style=\"margin-left: 1px;\" id=\"defaulte\" name=\"defaulte\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58178, 66, false});
                if(bool.Parse(dr["default"].ToString()) || accounts == 1) {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58244, 17, true}); @__w.Write("checked=\"checked\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58261, 5, false});
                }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The label's for="defaulte" points at the checkbox, so clicking the caption toggles it. In this
 // branch, unlike the locked one, the caption is a label.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58266, 126, true}); @__w.Write("/></td>\n                                <td><label for=\"defaulte\">Is default account</label></td>\n                            ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58392, 7, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that leads into the "No incoming mailserver" checkbox. It must end inside that
 // input tag, because the optional checked attribute and the /> that closes the tag come next.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58399, 394, true}); base.WriteUTF8ResourceString(@__w, 14146, 394, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58793, 35, false});
            // The (bool) unboxing needs the column to hold a real Boolean. A DBNull or integer
            // value throws InvalidCastException here and stops rendering before the incoming
            // section. When the value is true, the checkbox starts ticked.
            if((bool)dr["noincoming"]) {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58828, 17, true}); @__w.Write("checked=\"checked\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58845, 6, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The warning table opens with its style attribute unfinished. display: none can then be placed
 // ahead of the padding rule written after it, giving one style attribute with one or two
 // declarations.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 58851, 172, true}); @__w.Write("/></td>\n                <td><label for=\"noincomingmail\">No incoming mailserver</label></td>\n            </tr>\n        </table>\n        <table id=\"noincomingmailmsg\" style=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59023, 36, false});
            // The warning is hidden when noincoming is false. The incoming-settings container
            // below is hidden on the opposite value of the same column, so on page load exactly
            // one of the two is visible.
            if(!(bool)dr["noincoming"]) {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Written with a trailing semicolon and no surrounding quotes, because it goes inside the open
 // style value just before the padding declaration.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59059, 14, true}); @__w.Write("display: none;");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59073, 6, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Finishes the warning table's style and class and opens its icon cell. The image path again
 // comes from PathPrefix followed by a literal.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59079, 112, true}); @__w.Write(" padding: 7px;\" class=\"ui-state-highlight ui-corner-all\">\n            <tr>\n                <td><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59191, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // After the warning text, the incoming-settings div is opened with its attribute list still open,
 // ready for the hide test that follows.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59216, 208, true}); @__w.Write("images/warning.gif\" width=\"16\" height=\"16\"/></td>\n                <td>Mails to this E-mail account won't be processed.</td>\n            </tr>\n        </table>\n        <br/>\n        <div id=\"incomingmaildata\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59424, 35, false});
            // Hides the incoming settings when noincoming is true. Example: with noincoming true
            // the checkbox starts ticked, the warning shows and incomingmaildata is hidden. With
            // false the reverse holds.
            if((bool)dr["noincoming"]) {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59459, 22, true}); @__w.Write("style=\"display: none;\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59481, 6, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A button link with id standardconfigparent opens the preset choices for incoming settings. Its
 // icon path is completed by PathPrefix and the stored block that follows.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59487, 81, true}); @__w.Write(">\n            <a href=\"#\" id=\"standardconfigparent\" class=\"btn\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59568, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Stored blocks alternate with PathPrefix writes and lead into a list of preset entries. Each
 // entry is an li with a data-id attribute and an icon img.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59593, 267, true}); base.WriteUTF8ResourceString(@__w, 14540, 267, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59860, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Another stored block in the preset markup. The PathPrefix write after it starts the next icon
 // path in the list.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 59885, 351, true}); base.WriteUTF8ResourceString(@__w, 14807, 351, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 60236, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 60261, 444, true}); base.WriteUTF8ResourceString(@__w, 15158, 444, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 60705, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Preset entries are told apart only by data-id. In this list the ids written in order are 5, 2,
 // 3 and 4, so an entry's position in the list does not match its data-id.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 60730, 134, true}); @__w.Write("images/gmail.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Gmail</li>\n                        <li data-id=\"5\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 60864, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Entry with data-id 5 ends here, and the li with data-id 2 begins. Its icon path again starts
 // with PathPrefix.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 60889, 152, true}); @__w.Write("images/Exchange.jpg\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Local Exchange (EWS)</li>\n                        <li data-id=\"2\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 61041, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Ends the data-id 2 entry and opens the li with data-id 3.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 61066, 147, true}); @__w.Write("images/outlook-icon.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Outlook.com</li>\n                        <li data-id=\"3\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 61213, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Ends the data-id 3 entry and opens the li with data-id 4, whose remaining markup is completed
 // by the stored block after the next PathPrefix write.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 61238, 140, true}); @__w.Write("images/yahoo.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Yahoo! Mail</li>\n                        <li data-id=\"4\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 61378, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the preset list and opens the incoming protocol select. It must end
 // inside the first option tag, because the selected attribute for that option is decided next.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 61403, 443, true}); base.WriteUTF8ResourceString(@__w, 15602, 443, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 61846, 45, false});
            // The protocol is compared as text. ToString of the stored value must be exactly 1 to
            // preselect POP3 (option value 1). 2 preselects IMAP, and 3 preselects the third
            // option. Any other value, including DBNull, which gives empty text, marks no option,
            // and a single select then shows its first option.
            if(dr["protocol"].ToString() == "1") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 61891, 19, true}); @__w.Write("selected=\"selected\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 61910, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 61915, 61, true}); @__w.Write(">POP3</option>\n                            <option value=\"2\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 61976, 45, false});
            // Example: a stored integer 2 becomes the text 2, so only the IMAP option gets
            // selected.
            if(dr["protocol"].ToString() == "2") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62021, 19, true}); @__w.Write("selected=\"selected\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62040, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62045, 61, true}); @__w.Write(">IMAP</option>\n                            <option value=\"3\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62106, 45, false});
            // The third option's label comes from the stored block that follows; this test only
            // decides whether that option is marked selected.
            if(dr["protocol"].ToString() == "3") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62151, 19, true}); @__w.Write("selected=\"selected\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62170, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the protocol select and must end inside the incoming server input's
 // value attribute, where the host name is written next.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62175, 300, true}); base.WriteUTF8ResourceString(@__w, 16045, 300, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The incoming server host name, encoded. The literal that follows closes the value, adds the
 // required class and opens the port input.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62475, 32, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["incomingmailserver"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The port input is a plain text box with the classes digits and required. The stored serverport
 // is written as text, so an integer 993 appears as 993.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62507, 145, true}); @__w.Write("\" class=\"required\"/><input type=\"text\" id=\"serverport2\" name=\"serverport2\" class=\"digits required\" style=\"width: 60px; margin-left: 5px;\" value=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62652, 24, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["serverport"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the port input and opens the incoming security select. It ends
 // inside the first option tag.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62676, 297, true}); base.WriteUTF8ResourceString(@__w, 16345, 297, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 62973, 48, false});
            // Incoming security codes compared as text: 0 selects No security, 1 selects Explicit
            // TLS/SSL and 2 selects the third option. Example: a stored 1 marks only Explicit
            // TLS/SSL. Any other text leaves the browser showing the first option.
            if(dr["sslincoming"].ToString() == "0") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63021, 19, true}); @__w.Write("selected=\"selected\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63040, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63045, 68, true}); @__w.Write(">No security</option>\n                            <option value=\"1\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63113, 48, false});
            // Marks Explicit TLS/SSL when sslincoming reads 1. The option tag's > comes from the
            // literal that follows.
            if(dr["sslincoming"].ToString() == "1") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63161, 19, true}); @__w.Write("selected=\"selected\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63180, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63185, 73, true}); @__w.Write(">Explicit TLS/SSL</option>\n                            <option value=\"2\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63258, 48, false});
            // Marks the third security option when sslincoming reads 2. Its label sits in the
            // stored block that comes next.
            if(dr["sslincoming"].ToString() == "2") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63306, 19, true}); @__w.Write("selected=\"selected\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63325, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the security select and ends inside the incoming authentication
 // checkbox tag.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63330, 262, true}); base.WriteUTF8ResourceString(@__w, 16642, 262, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63592, 115, false});
            // The checkbox starts ticked when the column text is 1 or True. This covers an integer
            // column (1) and a Boolean column, whose ToString gives True. Example: 0, False or
            // DBNull leaves it unticked.
            if(dr["authenticationincoming"].ToString() == "1" || dr["authenticationincoming"].ToString() == "True") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63707, 17, true}); @__w.Write("checked=\"checked\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63724, 7, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 63731, 408, true}); base.WriteUTF8ResourceString(@__w, 16904, 408, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Incoming user name, encoded. The quote and space written next close the value and leave room
 // for an optional disabled attribute.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64139, 30, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["usernameincoming"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64169, 2, true}); @__w.Write("\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64171, 115, false});
            // The exact negation of the ticked test, so the user-name box is disabled precisely
            // when authentication starts unticked. Example: False gives an unticked box and a
            // disabled user name, and True gives a ticked box and an editable user name.
            if(dr["authenticationincoming"].ToString() != "1" && dr["authenticationincoming"].ToString() != "True") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64286, 19, true}); @__w.Write("disabled=\"disabled\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64305, 7, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64312, 275, true}); base.WriteUTF8ResourceString(@__w, 17312, 275, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The stored password never reaches the page. A non-empty value is shown as the fixed mask *****,
 // and an empty or DBNull value as an empty box. If the user posts the field unchanged, the posted
 // text is the mask itself, not the password.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64587, 63, false}); @__w.Write(dr["passwordincoming"].ToString() == "" ? "" : "*****");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64650, 2, true}); @__w.Write("\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64652, 115, false});
            // The password box is disabled on the same test as the user name, so both inputs are
            // enabled or disabled together.
            if(dr["authenticationincoming"].ToString() != "1" && dr["authenticationincoming"].ToString() != "True") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64767, 19, true}); @__w.Write("disabled=\"disabled\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64786, 7, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64793, 66, true}); @__w.Write("/></td>\n                            <td class=\"frmerrorcontainer\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64859, 115, false});
            // The error cell next to the credentials is hidden on the same test, so with
            // authentication off no validation message area shows beside the disabled inputs.
            if(dr["authenticationincoming"].ToString() != "1" && dr["authenticationincoming"].ToString() != "True") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64974, 22, true}); @__w.Write("style=\"display: none;\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 64996, 7, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the credential rows and opens the next row tag with its attribute
 // list open for the protocol test.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 65003, 355, true}); base.WriteUTF8ResourceString(@__w, 17587, 355, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 65358, 45, false});
            // Hides this row when protocol is 1, the POP3 option. With 2 (IMAP) or 3 the row is
            // visible. The row holds the inbox folders field, and the two extraimapconfig rows
            // below repeat the same test.
            if(dr["protocol"].ToString() == "1") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 65403, 22, true}); @__w.Write("style=\"display: none;\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 65425, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Inbox folders is a single text value with ; between folder names, for example INBOX;Support. It
 // is written encoded as one string and not split here.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 65430, 226, true}); @__w.Write(">\n                    <td><label>Inbox folders&nbsp;<br/>(separated with ';')</label></td>\n                    <td>\n                        <input type=\"text\" ID=\"inboxfolders2\" name=\"inboxfolders2\" style=\"width:240px\" value=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 65656, 27, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["inboxfolders"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Closes the inbox row. The next row carries the class extraimapconfig and uses the same protocol
 // test for its display.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 65683, 113, true}); @__w.Write("\" class=\"required\"/>\n                    </td>\n                </tr>\n                <tr class=\"extraimapconfig\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 65796, 45, false});
            // Hides the archive-folder row under POP3 (protocol 1), matching the inbox row.
            if(dr["protocol"].ToString() == "1") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 65841, 22, true}); @__w.Write("style=\"display: none;\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 65863, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The archive folder value is written encoded into its box, which carries the required class.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 65868, 205, true}); @__w.Write(">\n                    <td><label>Archive folder:&nbsp;</label></td>\n                    <td>\n                        <input type=\"text\" ID=\"archivefolder2\" name=\"archivefolder2\" style=\"width:240px\" value=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 66073, 28, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["archivefolder"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 66101, 113, true}); @__w.Write("\" class=\"required\"/>\n                    </td>\n                </tr>\n                <tr class=\"extraimapconfig\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 66214, 45, false});
            // The ignored-folder row uses the same POP3 test, so all three folder rows appear or
            // disappear together.
            if(dr["protocol"].ToString() == "1") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 66259, 22, true}); @__w.Write("style=\"display: none;\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 66281, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The Ignored folder box is filled from the trashfolder column, so the field's label and the
 // stored column name differ.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 66286, 205, true}); @__w.Write(">\n                    <td><label>Ignored folder:&nbsp;</label></td>\n                    <td>\n                        <input type=\"text\" ID=\"ignoredfolder2\" name=\"ignoredfolder2\" style=\"width:240px\" value=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 66491, 26, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["trashfolder"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the folder rows. It is followed by PathPrefix and a second block
 // that lead into the alias list.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 66517, 336, true}); base.WriteUTF8ResourceString(@__w, 17942, 336, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 66853, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // This stored block must end inside an open ul. The alias entries written next are li elements,
 // and the literal after the loop supplies the closing </ul>.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 66878, 263, true}); base.WriteUTF8ResourceString(@__w, 18278, 263, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67141, 63, false});
            string[] aliases = dr["aliases"].ToString().Split(';');
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The first alias gets an input with no delete link. The list therefore always shows at least one
 // row, even when no aliases are stored.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67204, 107, true}); @__w.Write("\n                           <li><input class=\"email\" type=\"text\" style=\"width: 260px; float: left;\" value=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The first alias, encoded into its value attribute.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67311, 17, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(aliases[0]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67328, 36, true}); @__w.Write("\"/></li>\n                           ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67364, 76, false});
            for(int i = 1; i < aliases.Length; i++) {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67440, 112, true}); @__w.Write("\n                                <li><input class=\"email\" type=\"text\" style=\"width: 260px; float: left;\" value=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The alias at index i, encoded like the first one.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67552, 17, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(aliases[i]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A delete link with class delalias. Its minus.png icon path continues through PathPrefix.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67569, 105, true}); @__w.Write("\"/><a href=\"#\" class=\"delalias\" style=\"float: left; margin-top: 3px; margin-left: 5px;\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67674, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67699, 98, true}); @__w.Write("images/minus.png\" align=\"absbottom\" width=\"10\" height=\"10\"/></a></li>\n                            ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67797, 7, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The hidden textarea named aliases receives the whole stored string. The per-alias inputs have
 // no name attribute, so this textarea is the only alias field the form posts.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 67804, 200, true}); @__w.Write("\n                        </ul>\n                        <br class=\"clear\"/>\n                    \n                        <textarea style=\"display: none;\" id=\"aliases\" name=\"aliases\" rows=\"5\" cols=\"45\">");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The raw ;-separated alias string, encoded as textarea content, so markup characters in an alias
 // show as text.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68004, 22, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["aliases"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the incoming section and leads into the "No outgoing mailserver"
 // checkbox. It ends inside that input tag.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68026, 369, true}); base.WriteUTF8ResourceString(@__w, 18541, 369, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68395, 35, false});
            // The same cast rule as noincoming applies: the column must hold a Boolean, or
            // InvalidCastException stops rendering here.
            if((bool)dr["nooutgoing"]) {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68430, 17, true}); @__w.Write("checked=\"checked\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68447, 6, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The outgoing warning table opens with an unfinished style attribute, following the same pattern
 // as the incoming warning.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68453, 172, true}); @__w.Write("/></td>\n                <td><label for=\"nooutgoingmail\">No outgoing mailserver</label></td>\n            </tr>\n        </table>\n        <table id=\"nooutgoingmailmsg\" style=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68625, 36, false});
            // Hides the outgoing warning when nooutgoing is false. outgoingmaildata is hidden on
            // the opposite value, so exactly one of the two is visible on load.
            if(!(bool)dr["nooutgoing"]) {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68661, 14, true}); @__w.Write("display: none;");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68675, 6, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Completes the warning table's style and opens its icon cell. The path comes from PathPrefix and
 // warning.gif.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68681, 112, true}); @__w.Write(" padding: 7px;\" class=\"ui-state-highlight ui-corner-all\">\n            <tr>\n                <td><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68793, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // After the "No mails will be sent" text, the outgoing-settings div opens with its attribute list
 // still open.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 68818, 207, true}); @__w.Write("images/warning.gif\" width=\"16\" height=\"16\"/></td>\n                <td>No mails will be sent from this E-mail account.</td>\n            </tr>\n        </table>\n        <br/>\n        <div id=\"outgoingmaildata\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 69025, 35, false});
            // Hides the outgoing settings when nooutgoing is true. Example: true gives a ticked
            // checkbox, a visible warning and a hidden outgoingmaildata.
            if((bool)dr["nooutgoing"]) {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 69060, 22, true}); @__w.Write("style=\"display: none;\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 69082, 6, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A second preset button with id standardconfigparent2, so the incoming and outgoing preset menus
 // have separate element ids.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 69088, 82, true}); @__w.Write(">\n            <a href=\"#\" id=\"standardconfigparent2\" class=\"btn\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 69170, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that leads into the outgoing preset list. It ends where the next icon path
 // starts.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 69195, 520, true}); base.WriteUTF8ResourceString(@__w, 18910, 520, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 69715, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // This preset list repeats the incoming one with the same labels and the same data-id values 5,
 // 2, 3 and 4. A change to one list needs the same change in the other.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 69740, 134, true}); @__w.Write("images/gmail.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Gmail</li>\n                        <li data-id=\"5\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 69874, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 69899, 152, true}); @__w.Write("images/Exchange.jpg\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Local Exchange (EWS)</li>\n                        <li data-id=\"2\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 70051, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 70076, 147, true}); @__w.Write("images/outlook-icon.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Outlook.com</li>\n                        <li data-id=\"3\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 70223, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 70248, 140, true}); @__w.Write("images/yahoo.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Yahoo! Mail</li>\n                        <li data-id=\"4\"><img alt=\"\" src=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 70388, 25, false}); @__w.Write(LS.General.PathPrefix());
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the outgoing preset list and opens the outgoing protocol select. It
 // ends inside the first option tag.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 70413, 444, true}); base.WriteUTF8ResourceString(@__w, 19430, 444, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 70857, 53, false});
            // Outgoing protocol as text: 1 marks SMTP and 2 marks the second option. Only these
            // two values are tested, so any other value leaves the first option showing.
            if(dr["protocoloutgoing"].ToString() == "1") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 70910, 19, true}); @__w.Write("selected=\"selected\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 70929, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 70934, 61, true}); @__w.Write(">SMTP</option>\n                            <option value=\"2\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 70995, 53, false});
            // Marks the second outgoing protocol option when protocoloutgoing reads 2. Its label
            // comes from the stored block after it.
            if(dr["protocoloutgoing"].ToString() == "2") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 71048, 19, true}); @__w.Write("selected=\"selected\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 71067, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the select and ends inside the SMTP server input's value attribute.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 71072, 291, true}); base.WriteUTF8ResourceString(@__w, 19874, 291, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The SMTP server host, encoded. The literal that follows closes it and opens the SMTPport2
 // input.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 71363, 24, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["SMTPserver"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The SMTP port box carries the classes digits and required, like the incoming port.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 71387, 141, true}); @__w.Write("\" class=\"required\"/><input type=\"text\" id=\"SMTPport2\" name=\"SMTPport2\" class=\"digits required\" style=\"width: 60px; margin-left: 5px;\" value=\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The stored SMTPport written as text, for example 587.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 71528, 22, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["SMTPport"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the SMTP port input and opens the outgoing security select.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 71550, 328, true}); base.WriteUTF8ResourceString(@__w, 20165, 328, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 71878, 48, false});
            // Outgoing security uses the same codes as incoming (0 No security, 1 Explicit
            // TLS/SSL, 2 the third option), read from ssloutgoing and compared as text.
            if(dr["ssloutgoing"].ToString() == "0") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 71926, 19, true}); @__w.Write("selected=\"selected\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 71945, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 71950, 68, true}); @__w.Write(">No security</option>\n                            <option value=\"1\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72018, 48, false});
            if(dr["ssloutgoing"].ToString() == "1") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72066, 19, true}); @__w.Write("selected=\"selected\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72085, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72090, 73, true}); @__w.Write(">Explicit TLS/SSL</option>\n                            <option value=\"2\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72163, 48, false});
            if(dr["ssloutgoing"].ToString() == "2") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72211, 19, true}); @__w.Write("selected=\"selected\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72230, 5, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the outgoing security select and ends inside the outgoing
 // authentication checkbox tag.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72235, 262, true}); base.WriteUTF8ResourceString(@__w, 20493, 262, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72497, 115, false});
            // Ticked when authenticationoutgoing reads 1 or True, so integer and Boolean columns
            // both work, as on the incoming side.
            if(dr["authenticationoutgoing"].ToString() == "1" || dr["authenticationoutgoing"].ToString() == "True") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72612, 17, true}); @__w.Write("checked=\"checked\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72629, 7, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 72636, 408, true}); base.WriteUTF8ResourceString(@__w, 20755, 408, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // Outgoing user name, encoded. The quote and space after it leave room for disabled.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73044, 30, false}); @__w.Write(System.Web.HttpUtility.HtmlEncode(dr["usernameoutgoing"]));
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73074, 2, true}); @__w.Write("\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73076, 115, false});
            // Disables the outgoing user name exactly when the authentication checkbox starts
            // unticked.
            if(dr["authenticationoutgoing"].ToString() != "1" && dr["authenticationoutgoing"].ToString() != "True") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73191, 19, true}); @__w.Write("disabled=\"disabled\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73210, 7, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73217, 275, true}); base.WriteUTF8ResourceString(@__w, 21163, 275, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // The outgoing password is masked like the incoming one: ***** if the column is non-empty,
 // otherwise an empty value. The real password is never written.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73492, 63, false}); @__w.Write(dr["passwordoutgoing"].ToString() == "" ? "" : "*****");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73555, 2, true}); @__w.Write("\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73557, 115, false});
            // Disables the outgoing password on the same test as the outgoing user name.
            if(dr["authenticationoutgoing"].ToString() != "1" && dr["authenticationoutgoing"].ToString() != "True") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73672, 19, true}); @__w.Write("disabled=\"disabled\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73691, 7, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73698, 66, true}); @__w.Write("/></td>\n                            <td class=\"frmerrorcontainer\" ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73764, 115, false});
            // Hides the outgoing error cell when outgoing authentication is off.
            if(dr["authenticationoutgoing"].ToString() != "1" && dr["authenticationoutgoing"].ToString() != "True") {
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73879, 22, true}); @__w.Write("style=\"display: none;\"");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73901, 7, false});
            }
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // A stored block that closes the outgoing settings markup.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 73908, 366, true}); base.WriteUTF8ResourceString(@__w, 21438, 366, true);
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // An empty hidden input named teams. Nothing in this method gives it a value, so as rendered it
 // posts an empty string.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 76298, 61, true}); @__w.Write("\n        <input type=\"hidden\" id=\"teams\" name=\"teams\"/>  \n   ");
 __PageInspector_EndRenderTracing(new object[]{@__w});
 // This last Begin call has no End inside the method, mirroring the unmatched End at its start.
 __PageInspector_BeginRenderTracing(new object[]{@__w, "/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx", 76359, 7, false});
        }
    }
}
