/*
 * Renders the HTML of a form for adding an e-mail account, with General settings, Incoming and
 * Outgoing tabs. One method writes the markup to the supplied writer in a fixed order. It mixes
 * stored blocks of markup, literal strings, image paths built from LS.General.PathPrefix(), and
 * child controls taken from a container by position. Before the default-account option it queries
 * the account table, and whether any account exists decides if that option is shown and
 * pre-checked. The incoming and outgoing sections each have their own provider list and their own
 * run of input controls.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///configuration_helpdeskemail_helpdeskemailactions_aspx class.
    ///</summary>
    ///<remarks>
    ///Auto-generated class.
    ///</remarks>
    public partial class configuration_helpdeskemail_helpdeskemailactions_aspx : global::configuration_HelpdeskEmail_HelpdeskEmailActions, global::System.Web.IHttpHandler {
        /// <summary>
        /// Writes the form in document order, so a literal fragment often closes an attribute or
        /// element that an earlier write opened; moving or dropping one write leaves broken HTML.
        /// The parameterContainer must hold at least fifteen controls, because indexes 0 through 14
        /// are rendered by position, and a shorter collection throws when a missing index is read.
        /// </summary>
        private void __Renderaddemailaccountfrm(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w,0,607,true);
// The prefix is written just before each relative images/ path, so the path in the next literal is
// joined to it inside the src or url( that the previous write left open.
__w.Write(LS.General.PathPrefix());
            __w.Write("images/tablw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" height=\"21\"\n                                        width=\"3\"></div>\n                                <div style=\"float: left; height: 18px; background-image: url(");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/tabbackw.png); border-bottom: 1px solid #FFFFFF; padding: 3px 5px 0px 5px;\">\n                                    <a href=\"#\"><img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/email_edit.png\" align=\"absbottom\"/>&nbsp;General settings</a>\n                                </div>\n                                <div style=\"float: left;\">\n                                    <img src=\"");
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,607,341,true);
__w.Write(LS.General.PathPrefix());
            __w.Write("images/tabl.png\" style=\"border-bottom: 1px solid #cccccc;\" height=\"21\" width=\"3\"></div>\n                                <div style=\"float: left; height: 18px; background-image: url(");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/tabback.png); border-bottom: 1px solid #cccccc; padding: 3px 5px 0px 5px;\">\n                                    <a href=\"#\"><img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/email_come.png\" align=\"absbottom\"/>&nbsp;Incoming</a>\n                                </div>\n                                <div style=\"float: left;\">\n                                    <img src=\"");
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,948,341,true);
__w.Write(LS.General.PathPrefix());
            __w.Write("images/tabl.png\" style=\"border-bottom: 1px solid #cccccc;\" height=\"21\" width=\"3\"></div>\n                                <div style=\"float: left; height: 18px; background-image: url(");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/tabback.png); border-bottom: 1px solid #cccccc; padding: 3px 5px 0px 5px;\">\n                                    <a href=\"#\"><img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/email_go.png\" align=\"absbottom\"/>&nbsp;Outgoing</a>\n                                </div>\n                                <div style=\"float: left;\">\n                                    <img src=\"");
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,1289,302,true);
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,1591,956,true);
            // Control 0 closes out the general tab block, and control 1 goes in the cell after the
            // E-mail address label.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("</td>\n            </tr>\n            <tr>\n                <td valign=\"top\"><label>E-mail address:&nbsp;</label></td>\n                <td valign=\"top\">");
parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("</td>\n            </tr>\n            ");
// Only the row count is used below; the account ids themselves are never read. This query runs on
// every render of the form.
var emailaccountstable = LS.DB.ExecuteDataset("SELECT accountid FROM htblemailaccounts");
            __w.Write("\n            <tr ");
// With zero accounts the default row is hidden with display: none and its checkbox is written
// already checked, so the first account added is submitted as default without the user seeing the
// choice. With one or more accounts the row is shown and the box starts unchecked.
if (emailaccountstable.Rows.Count == 0) { 
            __w.Write("style=\"display: none;\"");
 } 
            __w.Write(">\n                <td valign=\"top\"></td>\n                <td valign=\"top\">\n                    <table>\n                        <tr>\n                            <td><input type=\"checkbox\" style=\"margin-left: 1px;\" id=\"default\" name=\"default\" ");
// The same zero-row test again; the previous literal leaves the input tag open, so the checked
// attribute lands inside it, and the next stored block closes the tag.
if (emailaccountstable.Rows.Count == 0) { 
            __w.Write("checked=\"checked\"");
 } 
this.WriteUTF8ResourceString(__w,2547,778,true);
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,3325,288,true);
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,3613,267,true);
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,3880,351,true);
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,4231,483,true);
__w.Write(LS.General.PathPrefix());
            // Each literal ends the current provider item and opens the next with its data-id, so
            // an id belongs to the image written after it: Local Exchange (EWS) is 5, Office 365
            // is 4, Outlook.com is 2, and the item after Outlook.com is 3.
            __w.Write("images/gmail.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Gmail</li>\n                        <li data-id=\"5\"><img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/Exchange.jpg\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Local Exchange (EWS)</li>\n                        <li data-id=\"4\"><img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/office365.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Office 365</li>\n                        <li data-id=\"2\"><img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/outlook-icon.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Outlook.com</li>\n                        <li data-id=\"3\"><img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,4714,822,true);
            // Controls 2 through 7 are the incoming section's inputs, rendered in this order
            // between stored blocks; control 6 follows the Password label.
            parameterContainer.Controls[2].RenderControl(__w);
            parameterContainer.Controls[3].RenderControl(__w);
this.WriteUTF8ResourceString(__w,5536,618,true);
            parameterContainer.Controls[4].RenderControl(__w);
this.WriteUTF8ResourceString(__w,6154,297,true);
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("</td>\n                            <td>&nbsp;</td>\n                        </tr>\n                        <tr>\n                            <td>Password:&nbsp;</td>\n                            <td>");
parameterContainer.Controls[6].RenderControl(__w);
this.WriteUTF8ResourceString(__w,6451,604,true);
            parameterContainer.Controls[7].RenderControl(__w);
            // The archive and ignored folder rows carry the extraimapconfig class, which marks
            // them apart from the other incoming rows.
            __w.Write("\n                    </td>\n                </tr>\n                <tr class=\"extraimapconfig\">\n                    <td><label>Archive folder:&nbsp;</label></td>\n                    <td>\n                        ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\n                    </td>\n                </tr>\n                <tr class=\"extraimapconfig\">\n                    <td valign=\"top\"><label>Ignored folder:&nbsp;</label></td>\n                    <td valign=\"top\">\n                        ");
            parameterContainer.Controls[9].RenderControl(__w);
// From here the outgoing section repeats the incoming layout, with its own tab images and provider
// list.
this.WriteUTF8ResourceString(__w,7055,315,true);
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,7370,1210,true);
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,8580,288,true);
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,8868,559,true);
__w.Write(LS.General.PathPrefix());
            // The same provider items and data-id mapping as the incoming list, written out
            // separately; a change to one list must be copied to the other to keep them matching.
            __w.Write("images/gmail.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Gmail</li>\n                        <li data-id=\"5\"><img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/Exchange.jpg\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Local Exchange (EWS)</li>\n                        <li data-id=\"4\"><img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/office365.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Office 365</li>\n                        <li data-id=\"2\"><img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
            __w.Write("images/outlook-icon.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;Outlook.com</li>\n                        <li data-id=\"3\"><img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w,9427,735,true);
            // Outgoing inputs use controls 10 through 14, in the same positions that 2 through 6
            // take in the incoming section; control 14 follows the Password label.
            parameterContainer.Controls[10].RenderControl(__w);
            parameterContainer.Controls[11].RenderControl(__w);
this.WriteUTF8ResourceString(__w,10162,621,true);
            parameterContainer.Controls[12].RenderControl(__w);
this.WriteUTF8ResourceString(__w,10783,298,true);
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("</td>\n                            <td>&nbsp;</td>\n                        </tr>\n                        <tr>\n                            <td>Password:&nbsp;</td>\n                            <td>");
parameterContainer.Controls[14].RenderControl(__w);
// A final stored block is written after the outgoing password control, and nothing is rendered
// after it.
this.WriteUTF8ResourceString(__w,11081,502,true);
        }
    }
}
