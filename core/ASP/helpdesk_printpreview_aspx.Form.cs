/*
 * Renders a printable HTML view of one helpdesk ticket as a series of fieldsets. The first covers
 * the requesting user and any CC users, the next covers ticket details and custom fields, and the
 * optional ones after that cover assets, scheduled events and notes. A single render method writes
 * markup straight to the HtmlTextWriter. It reads the DataTables user, ccusers, ticketdetails,
 * lastupdater, customfields, assets, schedule, agents and notes, the counters nroftickets,
 * firstticket and lastticket, and hdSettings, and never assigns any of them, so they must be
 * filled before rendering starts. Internal notes pass through a visibility check that may query
 * the database during rendering.
 */
namespace ASP {
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class helpdesk_printpreview_aspx : global::helpdesk_PrintPreview, IHttpHandler {
    #pragma warning disable 0219

    /// <summary>
    /// Writes the whole form body in document order, section by section. The fixed sections (user,
    /// CC users, ticket info) index Rows[0] of user and ticketdetails, so each of those tables
    /// needs at least one row or the indexer throws IndexOutOfRangeException. The optional sections
    /// are skipped when their table has no rows. Labels are translated with LS.Tr.Do, and dates use
    /// the current user's DateFormat followed by " HH:mm", a 24-hour clock.
    /// </summary>
    private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
        // Each fieldset legend starts with two hidden 12-pixel icons whose classes are sort and
        // removefieldset, followed by a 24-pixel section icon and a translated title. The same
        // legend pattern repeats for every section below, with 10-pixel hidden icons in the
        // optional sections.
        __w.Write("\n            <fieldset>\n                <legend>\n                    <img class=\"sort\" style=\"visibility: hidden; margin-right: 2px;\" width=\"12\" height=\"12\" alt=\"\" src=\"");
        // LS.General.PathPrefix() is written in front of the relative images/ and .aspx paths
        // throughout this method, so the page's links depend on whatever prefix it returns.
        __w.Write(LS.General.PathPrefix());
        __w.Write("images/move.png\">\n                    <img class=\"removefieldset\" style=\"visibility: hidden; margin-right: 2px;\" width=\"12\" height=\"12\" alt=\"\" src=\"");
        __w.Write(LS.General.PathPrefix());
        __w.Write("images/closesmall.png\">\n                    <span><img width=\"24\" height=\"24\" alt=\"\" src=\"");
        __w.Write(LS.General.PathPrefix());
        __w.Write("images/usersbig.png\" align=\"absbottom\">&nbsp;");
        __w.Write(LS.Tr.Do("User info"));
        __w.Write("</span>\n                </legend>\n                <div style=\"width: 100%; float: left;\">\n                    ");
        // The avatar source is chosen by account. When both username and userdomain are non-empty,
        // the thumbnail is requested by user and domain. Otherwise it is requested by name and
        // userid. DBNull.ToString() returns an empty string, so null columns count as empty here
        // and in every later != "" test.
        if(user.Rows[0]["username"].ToString() != "" && user.Rows[0]["userdomain"].ToString() != "") { 
            __w.Write("\n                        <img src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("thumbnail.aspx?user=");
            // The values go into the src query string through HttpUtility.HtmlEncode. For example,
            // username u1 and domain D1 give thumbnail.aspx?user=u1&domain=D1&size=32&name=...,
            // followed by the image version text.
            __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["username"]));
            __w.Write("&domain=");
            __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["userdomain"]));
            __w.Write("&size=32&name=");
            __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["name"]));
            // The text GetUserImageVersion returns is appended right after the name value, so it
            // forms the tail of the src query string. For an account user it receives an empty id
            // plus the domain and username.
            __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", user.Rows[0]["userdomain"].ToString(), user.Rows[0]["username"].ToString()));
            __w.Write("\" alt=\"\" width=\"32\" height=\"32\" style=\"float: left; box-shadow: 1px 1px 6px #aaaaaa;\"/>\n                    ");
        } else { 
            __w.Write("\n                        <img src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("thumbnail.aspx?user=");
            // Without an account, the display name is used as the user key with every '#' removed.
            // A '#' left in a URL would start the fragment and cut off the size, uid and name
            // parameters that follow it.
            __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["name"].ToString().Replace("#", "")));
            __w.Write("&size=32&uid=");
            __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["userid"]));
            __w.Write("&name=");
            __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["name"]));
            // For users without an account, the image version is looked up by userid alone, with
            // empty domain and username.
            __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion(user.Rows[0]["userid"].ToString(), "", ""));
            __w.Write("\" alt=\"\" width=\"32\" height=\"32\" style=\"float: left; box-shadow: 1px 1px 6px #aaaaaa;\"/>\n                    ");
        } 
        __w.Write("\n                    <span style=\"float: left; padding-left: 5px; white-space: nowrap;\" title=\"");
        // The tooltip is the name plus " <email>" when an email exists, or the name and a trailing
        // space when it does not. Encoding turns the angle brackets into entities, so name A with
        // email a@x yields the attribute text A &lt;a@x&gt;, which displays literally.
        __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["name"] + " " + (user.Rows[0]["email"].ToString() == "" ? "" : "<" + user.Rows[0]["email"] + ">")));
        __w.Write("\">\n                        <b>");
        __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["name"]));
        __w.Write("</b>\n                        ");
        // The email line under the bold name appears only when email is non-empty, wrapped in
        // literal angle-bracket entities.
        if(user.Rows[0]["email"].ToString() != "") { 
            __w.Write("\n                            <br/>&lt;");
            __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["email"]));
            __w.Write("&gt;\n                    ");
        } 
        __w.Write("\n                    </span>\n                </div>\n                <table style=\"margin-top: 5px; float: left;\">\n                    ");
        // The address row appears when either address or company is non-empty. The company is
        // printed in bold, with " - department" added only inside the company branch, so a
        // department with no company is never shown. With an empty company, only the encoded
        // address appears in the cell.
        if(user.Rows[0]["address"].ToString() != "" || user.Rows[0]["company"].ToString() != "") { 
            __w.Write("\n                        <tr>\n                            <td colspan=\"2\" valign=\"top\"> ");
            if(user.Rows[0]["company"].ToString() != "") { 
                __w.Write("<b>");
                __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["company"]));
                if(user.Rows[0]["department"].ToString() != "") { 
                    __w.Write(" - ");
                    __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["department"]));
                } 
                __w.Write("</b><br />");
            } 
            __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["address"]));
            __w.Write("</td>\n                        </tr>\n                    ");
        } 
        // The telephone and mobile rows are independent, and each is emitted only when its own
        // column is non-empty, with an 18x15 or 16x16 icon respectively.
        if(user.Rows[0]["telephone"].ToString() != "") { 
            __w.Write("\n                        <tr>\n                            <td width=\"16\" align=\"right\" valign=\"top\"><img src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/tel2.gif\" width=\"18\" height=\"15\" hspace=\"4\" /></td>\n                            <td>");
            __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["telephone"]));
            __w.Write("</td>\n                        </tr>\n                    ");
        } 
        if(user.Rows[0]["mobile"].ToString() != "") { 
            __w.Write("\n                        <tr>\n                            <td width=\"16\" align=\"right\" valign=\"top\"><img src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/mobile-phone.png\" width=\"16\" height=\"16\" hspace=\"4\" /></td>\n                            <td>");
            __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["mobile"]));
            __w.Write("</td>\n                        </tr>\n                    ");
        } 
        // Ticket statistics are shown only when nroftickets is greater than 1. With a count of 0
        // or 1, the count, first and last rows are all omitted.
        if(nroftickets > 1) { 
            __w.Write("\n                        <tr>\n                            <td align=\"right\" valign=\"top\" style=\"white-space: nowrap;\"><b># ");
            __w.Write(LS.Tr.Do("tickets"));
            __w.Write(":</b>&nbsp;</td>\n                            <td>");
            __w.Write(nroftickets);
            __w.Write("</td>\n                        </tr>\n                        <tr>\n                            <td align=\"right\" valign=\"top\"><b>");
            __w.Write(LS.Tr.Do("First"));
            __w.Write(":</b>&nbsp;</td>\n                            <td>");
            // firstticket and lastticket are formatted with the current user's DateFormat plus "
            // HH:mm". For example, a DateFormat of dd-MM-yyyy becomes the pattern dd-MM-yyyy
            // HH:mm.
            __w.Write(firstticket.ToString(LS.User.Current().DateFormat + " HH:mm"));
            __w.Write("</td>\n                        </tr>\n                        <tr>\n                            <td align=\"right\" valign=\"top\"><b>");
            __w.Write(LS.Tr.Do("Last"));
            __w.Write(":</b>&nbsp;</td>\n                            <td>");
            __w.Write(lastticket.ToString(LS.User.Current().DateFormat + " HH:mm"));
            __w.Write("</td>\n                        </tr>\n                    ");
        } 
        // The free-text info row is drawn in a 100-pixel-wide blue cell that breaks long words,
        // and it appears only when info is non-empty.
        if(user.Rows[0]["info"].ToString() != "") { 
            __w.Write("\n                        <tr>\n                            <td width=\"16\" align=\"right\" valign=\"top\" style=\"color: #2222bb;\"><b>");
            __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Info")));
            __w.Write(":</b>&nbsp;</td>\n                            <td><div style=\"width: 100px; word-wrap: break-word; color: #2222bb;\">");
            __w.Write(HttpUtility.HtmlEncode(user.Rows[0]["info"]));
            __w.Write("</div></td>\n                        </tr>\n                    ");
        } 
        __w.Write("\n                </table>\n                ");
        // One block per row of ccusers, each preceded by a faint horizontal rule. With no CC rows,
        // the user fieldset ends after the main user's table. CC blocks use 30-pixel avatars, omit
        // department, ticket statistics and info, and otherwise follow the same empty-column rules
        // as the main user.
        foreach (DataRow CCUsr in ccusers.Rows) { 
            __w.Write("\n                    <hr style=\"color: #fff; float: left; width: 100%; border-color: #fff; opacity: 0.35;\"/>\n                    <div style=\"width: 100%; float: left; margin-top: 10px; position: relative;\">\n                        ");
            // This is the same account-versus-name choice as for the main user. Here the thumbnail
            // size parameter is 30 instead of 32.
            if(CCUsr["username"].ToString() != "" && CCUsr["userdomain"].ToString() != "") { 
                __w.Write("\n                            <img src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("thumbnail.aspx?user=");
                __w.Write(HttpUtility.HtmlEncode(CCUsr["username"]));
                __w.Write("&domain=");
                __w.Write(HttpUtility.HtmlEncode(CCUsr["userdomain"]));
                __w.Write("&size=30&name=");
                __w.Write(HttpUtility.HtmlEncode(CCUsr["name"]));
                __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", CCUsr["userdomain"].ToString(), CCUsr["username"].ToString()));
                __w.Write("\" alt=\"\" width=\"30\" height=\"30\" style=\"float: left; box-shadow: 1px 1px 6px #aaaaaa;\"/>\n                        ");
            } else { 
                __w.Write("\n                            <img src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("thumbnail.aspx?user=");
                __w.Write(HttpUtility.HtmlEncode(CCUsr["name"].ToString().Replace("#", "")));
                __w.Write("&size=30&uid=");
                __w.Write(HttpUtility.HtmlEncode(CCUsr["userid"]));
                __w.Write("&name=");
                __w.Write(HttpUtility.HtmlEncode(CCUsr["name"]));
                __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion(CCUsr["userid"].ToString(), "", ""));
                __w.Write("\" alt=\"\" width=\"30\" height=\"30\" style=\"float: left; box-shadow: 1px 1px 6px #aaaaaa;\"/>\n                        ");
            } 
            __w.Write("\n                        <span style=\"float: left; padding-left: 5px; white-space: nowrap;\" title=\"");
            // The tooltip is built exactly as for the main user: name, a space, then the encoded
            // <email> only when the CC row has one.
            __w.Write(HttpUtility.HtmlEncode(CCUsr["name"] + " " + (CCUsr["email"].ToString() == "" ? "" : "<" + CCUsr["email"] + ">")));
            __w.Write("\">\n                            <b>");
            __w.Write(HttpUtility.HtmlEncode(CCUsr["name"]));
            __w.Write("</b>\n                            ");
            if(CCUsr["email"].ToString() != "") { 
                __w.Write("\n                                <br/>&lt;");
                __w.Write(HttpUtility.HtmlEncode(CCUsr["email"]));
                __w.Write("&gt;\n                            ");
            } 
            __w.Write("\n                        </span>\n                    </div>\n                    <table style=\"margin-top: 5px; float: left;\">\n                        ");
            // Unlike the main user's block, the company line here never has the department
            // appended.
            if(CCUsr["address"].ToString() != "" || CCUsr["company"].ToString() != "") { 
                __w.Write("\n                            <tr>\n                                <td colspan=\"2\" valign=\"top\"> ");
                if(CCUsr["company"].ToString() != "") { 
                    __w.Write("<b>");
                    __w.Write(HttpUtility.HtmlEncode(CCUsr["company"]));
                    __w.Write("</b><br />");
                } 
                __w.Write(HttpUtility.HtmlEncode(CCUsr["address"]));
                __w.Write("\n                                </td>\n                            </tr>\n                        ");
            } 
            if(CCUsr["telephone"].ToString() != "") { 
                __w.Write("\n                            <tr>\n                                <td width=\"16\" valign=\"top\"><img src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/tel2.gif\" width=\"18\" height=\"15\" /></td>\n                                <td>");
                __w.Write(HttpUtility.HtmlEncode(CCUsr["telephone"]));
                __w.Write("</td>\n                            </tr>\n                        ");
            } 
            if(CCUsr["mobile"].ToString() != "") { 
                __w.Write("\n                            <tr>\n                                <td width=\"16\" valign=\"top\"><img src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/mobile-phone.png\" width=\"16\" height=\"16\" /></td>\n                                <td>");
                __w.Write(HttpUtility.HtmlEncode(CCUsr["mobile"]));
                __w.Write("</td>\n                            </tr>\n                        ");
            } 
            __w.Write("\n                    </table>\n                ");
        } 
        // This closes the user fieldset, including all CC blocks, and opens the Extra info
        // fieldset with its hidden legend icons.
        __w.Write("\n            </fieldset>\n            <fieldset>\n                <legend>\n                    <img class=\"sort\" style=\"visibility: hidden; margin-right: 2px;\" width=\"12\" height=\"12\" alt=\"\" src=\"");
        __w.Write(LS.General.PathPrefix());
        __w.Write("images/move.png\">\n                    <img class=\"removefieldset\" style=\"visibility: hidden; margin-right: 2px;\" width=\"12\" height=\"12\" alt=\"\" src=\"");
        __w.Write(LS.General.PathPrefix());
        __w.Write("images/closesmall.png\">\n                    <span><img width=\"24\" height=\"24\" alt=\"\" src=\"");
        __w.Write(LS.General.PathPrefix());
        __w.Write("images/user-info24.png\" align=\"absbottom\">&nbsp;");
        __w.Write(LS.Tr.Do("Extra info"));
        // WriteUTF8ResourceString emits a stored block of literal markup, addressed by offset and
        // length in the page's resources, instead of an inline string. The next writes complete an
        // image path ending in ">, so the stored block must leave an src attribute open. Changing
        // the surrounding writes without that block would break the tag structure.
        this.WriteUTF8ResourceString(__w,7437,322,true);
        __w.Write(LS.General.PathPrefix());
        __w.Write("images/move.png\">\n                    <img class=\"removefieldset\" style=\"visibility: hidden; margin-right: 2px;\" width=\"12\" height=\"12\" alt=\"\" src=\"");
        __w.Write(LS.General.PathPrefix());
        __w.Write("images/closesmall.png\">\n                    <span><img width=\"24\" height=\"24\" alt=\"\" src=\"");
        __w.Write(LS.General.PathPrefix());
        __w.Write("images/starnew.png\" align=\"absbottom\">&nbsp;");
        __w.Write(LS.Tr.Do("Ticket info"));
        __w.Write("</span>\n                </legend>\n                <table width=\"100%\">\n                    <tr>\n                        <td valign=\"top\"><b>");
        __w.Write(LS.Tr.Do("Subject"));
        __w.Write(":</b></td>\n                        <td><div style=\"width: 100%; white-space: wrap; word-break: break-word;\">");
        // The subject is placed in a wrapping div so long subjects break onto several lines
        // instead of widening the table.
        __w.Write(HttpUtility.HtmlEncode(ticketdetails.Rows[0]["subject"]));
        __w.Write("</div></td>\n                    </tr>\n                    <tr>\n                        <td><b>");
        __w.Write(LS.Tr.Do("Creation date"));
        __w.Write(":</b></td>\n                        <td>");
        // date is cast directly to DateTime, so a DBNull or non-date value throws
        // InvalidCastException here. Unlike the event and note dates, this cast has no surrounding
        // try.
        __w.Write(HttpUtility.HtmlEncode(((DateTime)ticketdetails.Rows[0]["date"]).ToString(LS.User.Current().DateFormat + " HH:mm")));
        __w.Write("&nbsp;");
        // agentinitiated is round-tripped through ToString and bool.Parse. A boolean column gives
        // "True" or "False", which parse, while DBNull gives an empty string, which throws
        // FormatException. A true value appends the translated "(agent initiated)" after the date.
        __w.Write((bool.Parse(ticketdetails.Rows[0]["agentinitiated"].ToString()) ? "(" + LS.Tr.Do("agent initiated") + ")" : ""));
        __w.Write("</td>\n                    </tr>\n                    ");
        // The last-updated row appears only when lastupdater has a row. It uses that row's date
        // and name, and the date cast has the same non-null requirement as the creation date.
        if(lastupdater.Rows.Count > 0) { 
            __w.Write("\n                        <tr>\n                            <td><b>");
            __w.Write(LS.Tr.Do("Last updated"));
            __w.Write(":</b></td>\n                            <td>");
            __w.Write(HttpUtility.HtmlEncode(((DateTime)lastupdater.Rows[0]["date"]).ToString(LS.User.Current().DateFormat + " HH:mm")));
            __w.Write("&nbsp;<b>");
            __w.Write(LS.Tr.Do("by"));
            __w.Write("</b>&nbsp;");
            __w.Write(HttpUtility.HtmlEncode(lastupdater.Rows[0]["name"]));
            __w.Write("</td>\n                        </tr>\n                    ");
        } 
        __w.Write("\n                    <tr>\n                        <td><b>");
        __w.Write(LS.Tr.Do("Source"));
        __w.Write(":</b></td>\n                        <td><img src=\"");
        __w.Write(LS.General.PathPrefix());
        __w.Write("images/");
        // sourceicon is a file name under images/. sourcename is itself passed to LS.Tr.Do, so
        // source names are translated like labels.
        __w.Write(HttpUtility.HtmlEncode(ticketdetails.Rows[0]["sourceicon"]));
        __w.Write("\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
        __w.Write(LS.Tr.Do(ticketdetails.Rows[0]["sourcename"].ToString()));
        __w.Write("</td>\n                    </tr>\n                    <tr>\n                        <td><b>");
        __w.Write(LS.Tr.Do("State"));
        __w.Write(":</b></td>\n                        <td><span class=\"Cstate\" style=\"border-radius: 6px; padding: 2px 5px; float: left; background-color: ");
        // The state is resolved from the cache by ticketstateid twice: once for the Color
        // attribute, which becomes the badge's inline background-color, and once for the Name
        // attribute, which becomes its text.
        __w.Write(HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.States, LS.Enums.TranslationAttribute.Color, ticketdetails.Rows[0]["ticketstateid"].ToString())));
        __w.Write("; font-weight: bold; color: white; box-shadow: 2px 2px 6px #bbb; margin: 0px 6px 6px 0px;\">");
        __w.Write(HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.States, LS.Enums.TranslationAttribute.Name, ticketdetails.Rows[0]["ticketstateid"].ToString())));
        __w.Write("</span></td>\n                    </tr>\n                    <tr>\n                        <td><b>");
        __w.Write(LS.Tr.Do("Agent"));
        __w.Write(":</b></td>\n                        <td>\n                            ");
        // An assigned agent is shown as name and <email>. An empty agentname, which includes
        // DBNull, shows the translated word "Unassigned" in red instead.
        if(ticketdetails.Rows[0]["agentname"].ToString() != "") { 
            __w.Write("\n                                    <span>");
            __w.Write(HttpUtility.HtmlEncode(ticketdetails.Rows[0]["agentname"]));
            __w.Write("</span>\n                                    <span>&lt;");
            __w.Write(HttpUtility.HtmlEncode(ticketdetails.Rows[0]["agentemail"]));
            __w.Write("&gt;</span>\n                                ");
        } else { 
            __w.Write("\n                                    <span style=\"color: red;\">");
            __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("Unassigned")));
            __w.Write("</span>\n                                ");
        } 
        __w.Write("\n                        </td>\n                    </tr>\n                    <tr>\n                        <td><b>");
        __w.Write(LS.Tr.Do("Ticket type"));
        __w.Write(":</b></td>\n                        <td>\n                            <img alt=\"\" src=\"");
        __w.Write(LS.General.PathPrefix());
        __w.Write("helpdesk/icons/");
        // The ticket type icon and name are both cache lookups keyed by tickettypeid. The icon is
        // a file under helpdesk/icons/ rather than images/.
        __w.Write(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.TicketTypes, LS.Enums.TranslationAttribute.Icon, ticketdetails.Rows[0]["tickettypeid"].ToString()));
        __w.Write("\" align=\"absbottom\" width=\"16\" height=\"16\"/>\n                            <span style=\"font-weight: bold;\" class=\"Ctype\">");
        __w.Write(HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.TicketTypes, LS.Enums.TranslationAttribute.Name, ticketdetails.Rows[0]["tickettypeid"].ToString())));
        __w.Write("</span>\n                        </td>\n                    </tr>\n                    <tr>\n                        <td><b>");
        __w.Write(LS.Tr.Do("Team"));
        __w.Write(":</b></td>\n                        <td>\n                            <img align=\"absbottom\" src=\"");
        __w.Write(LS.General.PathPrefix());
        __w.Write("images/group.png\" width=\"16\" height=\"16\" />\n                            <span class=\"Cteam\" style=\"color: ");
        // The team colour comes directly from the ticketdetails row, while the team name is a
        // cache lookup by teamid. The two sources are therefore separate.
        __w.Write(HttpUtility.HtmlEncode(ticketdetails.Rows[0]["teamcolor"]));
        __w.Write(";\">");
        __w.Write(HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.Teams, LS.Enums.TranslationAttribute.Name, ticketdetails.Rows[0]["teamid"].ToString())));
        __w.Write("</span>\n                        </td>\n                    </tr>\n                     ");
        // Custom fields render only when customfields has at least one row. ticketid and
        // tickettypeid are unboxed with (int), so the columns must hold Int32 values. A long or
        // DBNull throws InvalidCastException.
        if (customfields.Rows.Count != 0)
        { 
            Response.Write(LS.WS.HelpdeskActions.RenderTicketCustomFields((int)ticketdetails.Rows[0]["ticketid"], (int)ticketdetails.Rows[0]["tickettypeid"], false));
        } 
        __w.Write(" \n                    <tr>\n                        <td valign=\"top\"><b>");
        __w.Write(LS.Tr.Do("Description"));
        __w.Write(":</b></td>\n                        <td>\n                            <div style=\"word-wrap: normal;\" id=\"description\">\n                                ");
        __w.Write(ticketdetails.Rows[0]["description"].ToString());
        __w.Write("\n                            </div>\n                        </td>\n                    </tr>\n                </table>\n            </fieldset>\n            ");
        // The Assets fieldset is written only when assets has rows. Each asset becomes one table
        // row with a 10-pixel type icon, taken from AssetTypeIcon10 under images/, and its encoded
        // name.
        if (assets.Rows.Count > 0)
        { 
            __w.Write("\n                <fieldset>\n                    <legend>\n                        <img class=\"sort\" style=\"visibility: hidden; margin-right: 2px;\" width=\"10\" height=\"10\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/move.png\">\n                        <img class=\"removefieldset\" style=\"visibility: hidden; margin-right: 2px;\" width=\"10\" height=\"10\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/closesmall.png\">\n                        <span><img width=\"24\" height=\"24\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/block48.png\" align=\"absbottom\">&nbsp;");
            __w.Write(LS.Tr.Do("Assets"));
            __w.Write("</span>\n                    </legend>\n                    <table>\n                       ");
            foreach (DataRow ass in assets.Rows)
            { 
                __w.Write("\n                            <tr>\n                                <td align=\"left\" valign=\"top\"><img src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/");
                __w.Write(HttpUtility.HtmlEncode(ass["AssetTypeIcon10"]));
                __w.Write("\" width=\"10\" height=\"10\" hspace=\"3\" vspace=\"2\" /></td>\n                                <td align=\"left\" valign=\"top\">\n                                        ");
                __w.Write(HttpUtility.HtmlEncode(ass["AssetName"]));
                __w.Write("\n                                </td>\n                            </tr>   \n                        ");
            } 
            __w.Write("   \n                    </table>\n               </fieldset>     \n            ");
        } 
        // The Events fieldset is written only when schedule has rows. Each event row shows a
        // colour marker, its date, the assigned agents in parentheses, and then title :
        // description.
        if (schedule.Rows.Count > 0)
        { 
            __w.Write("\n                <fieldset>\n                    <legend>\n                        <img class=\"sort\" style=\"visibility: hidden; margin-right: 2px;\" width=\"10\" height=\"10\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/move.png\">\n                        <img class=\"removefieldset\" style=\"visibility: hidden; margin-right: 2px;\" width=\"10\" height=\"10\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/closesmall.png\">\n                        <span><img width=\"24\" height=\"24\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/calendar24.png\" align=\"absbottom\">&nbsp;");
            __w.Write(LS.Tr.Do("Events"));
            __w.Write("</span>\n                    </legend>\n                    <table cellspacing=\"2\">\n                       ");
            foreach (DataRow row in schedule.Rows)
            { 
                // A stored markup block opens each event row. The row's color value is then
                // written twice into an inline style, once as background and once as text colour.
                this.WriteUTF8ResourceString(__w,7759,267,true);
                __w.Write(HttpUtility.HtmlEncode(row["color"]));
                __w.Write("; color:  ");
                __w.Write(HttpUtility.HtmlEncode(row["color"]));
                __w.Write(";\"></span>\n                                    </div>\n                                </td>\n                                <td align=\"left\" valign=\"top\"><div style=\"width: 100px;\">");
                // The empty catch means a DBNull or non-DateTime date leaves the date cell blank
                // instead of stopping the page.
                try { 
                    __w.Write(HttpUtility.HtmlEncode(((DateTime)row["date"]).ToString(LS.User.Current().DateFormat + " HH:mm")));
                } catch { } 
                __w.Write("</div></td>\n                                <td valign=\"top\">\n                                    <span style=\"\">\n                                        ");
                // Agent names are collected by scanning the whole agents table for rows whose
                // scheduleid equals the event's. For example, agent rows (1,A), (2,B) and (1,C)
                // against event 1 give "(A,C)", and no matches give "()". Field<int> throws on a
                // DBNull scheduleid in either table.
                List<string> rowagents = agents.AsEnumerable().Where(_ => _.Field<int>("scheduleid") == row.Field<int>("scheduleid")).Select(_ => _.Field<string>("agentname")).ToList(); 
                __w.Write("\n                                        (");
                __w.Write(HttpUtility.HtmlEncode(string.Join(",",rowagents)));
                __w.Write(")\n                                    </span>\n                                </td>\n                                <td valign=\"top\"><span style=\"font-weight: bold;\">");
                __w.Write(HttpUtility.HtmlEncode(row["title"]));
                __w.Write("</span>&nbsp;:&nbsp;<span style=\"color: grey;\">");
                __w.Write(HttpUtility.HtmlEncode(row["description"]));
                __w.Write("</span></td>\n                            </tr>   \n                        ");
            } 
            __w.Write("   \n                    </table>\n               </fieldset>     \n            ");
        } 
        // The Notes fieldset, and the visibility check below, run only when notes has rows.
        if (notes.Rows.Count > 0)
        { 
            __w.Write("\n                <fieldset>\n                    <legend>\n                        <img class=\"sort\" style=\"visibility: hidden; margin-right: 2px;\" width=\"10\" height=\"10\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/move.png\">\n                        <img class=\"removefieldset\" style=\"visibility: hidden; margin-right: 2px;\" width=\"10\" height=\"10\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/closesmall.png\">\n                        <span><img width=\"24\" height=\"24\" alt=\"\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/notes32.png\" align=\"absbottom\">&nbsp;");
            __w.Write(LS.Tr.Do("Notes"));
            __w.Write("</span>\n                    </legend>\n                        <div id=\"noteswrap\" style=\"width: 659px;float:left;background-color:#ffffff; padding-top: 5px;\">\n                            <div id=\"notes\" style=\"width: 100%; float: left;");
            __w.Write(" margin-bottom: 5px;\">\n                                <div id=\"notesloadingdiv\" style=\"width: 100%;\">\n                                        ");

            int _nc = 0;
            // showallnotes starts from the showagentnotes setting. TryParse accepts "True" or
            // "False" in any case and leaves false for empty or unparsable text. For a non-agent
            // viewer, this setting is the final value.
            bool showallnotes = false;
            bool.TryParse(hdSettings["showagentnotes"].ToString(), out showallnotes);
            // An agent who owns the ticket sees all internal notes. AgentID and the ticket's
            // agentid are compared as strings, so a DBNull agentid, which becomes an empty string,
            // never matches.
            if(LS.User.Current().IsAgent() && LS.User.Current().AgentID.ToString() == ticketdetails.Rows[0]["agentid"].ToString()) {
                showallnotes = true;
            } else if(!showallnotes && LS.User.Current().IsAgent()) {
                var ts = LS.DB.ExecuteDataset("SELECT subscriberid FROM htblticketsubscribers WHERE agentid = @p1 AND ticketid = @p2", new IDbDataParameter[]{LS.DB.NewDBParameter("@p1",LS.User.Current().AgentID), LS.DB.NewDBParameter("@p2",ticketdetails.Rows[0]["ticketid"])});
                if(ts.Rows.Count > 0 || LS.User.Current().IsInRole(LS.Enums.Permission.SpecialRightful)) showallnotes = true;
                else{
                    // Any htblagentteam row linking this agent to the ticket's teamid grants
                    // visibility. The webroleid value itself is not examined.
                    ts = LS.DB.ExecuteDataset("SELECT webroleid FROM htblagentteam WHERE agentid = @p1 AND teamid = @p2", new IDbDataParameter[]{LS.DB.NewDBParameter("@p1",LS.User.Current().AgentID), LS.DB.NewDBParameter("@p2",ticketdetails.Rows[0]["teamid"])});
                    if(ts.Rows.Count > 0) showallnotes = true;
                }
            }

            // Only InternalAgentNote and PublicAgentNote types are rendered. A note of any other
            // notetype produces no output. notetype is unboxed with (int), so the column must hold
            // Int32.
            foreach (DataRow note in notes.Rows) { _nc++;
                if((int)note["notetype"] == (int)LS.Enums.TicketNoteType.InternalAgentNote) { 
                    // An internal note is shown when showallnotes is true, or when its userid
                    // matches the current UserID as a string. This means authors always see their
                    // own internal notes.
                    if(showallnotes || note["userid"].ToString() == LS.User.Current().UserID.ToString()) { 
                        __w.Write("\n                                                    <div id=\"notenr");
                        // noteid sets both the element id, notenr followed by the id, and
                        // data-nid. The note body further down repeats it as data-noteid.
                        __w.Write(note["noteid"]);
                        __w.Write("\" data-nid=\"");
                        __w.Write(note["noteid"]);
                        this.WriteUTF8ResourceString(__w,8026,559,true);
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("thumbnail.aspx?user=");
                        // The thumbnail key is the username when present and otherwise the display
                        // name, with '#' removed in both cases. Domain and uid are passed
                        // alongside it.
                        __w.Write(HttpUtility.HtmlEncode(note["username"].ToString() == "" ? note["name"].ToString().Replace("#","") : note["username"].ToString().Replace("#","")));
                        __w.Write("&domain=");
                        __w.Write(HttpUtility.HtmlEncode(note["userdomain"]));
                        __w.Write("&size=32&uid=");
                        __w.Write(HttpUtility.HtmlEncode(note["userid"]));
                        __w.Write("&name=");
                        __w.Write(HttpUtility.HtmlEncode(note["name"]));
                        __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", note["userdomain"].ToString(), note["username"].ToString()));
                        __w.Write("\" style=\"float: left; margin-right: 5px; border-radius: 2px;\" alt=\"\" width=\"32\" height=\"32\"/>\n                                                                        <div class=\"notearrow ");
                        // A userid of -1 selects the system arrow and system note classes. Any
                        // other userid selects the internal ones.
                        __w.Write(note["userid"].ToString() == "-1" ? " notearrowsystem" : " notearrowinternal");
                        __w.Write("\"></div>\n                                                                        <div class=\"notearrow2 ");
                        __w.Write(note["userid"].ToString() == "-1" ? " notearrow2system" : " notearrow2internal");
                        __w.Write("\"></div>\n                                                                        ");
                        // The files column holds a DataTable of attachments for each note. The
                        // cast throws if the cell holds anything else. A paperclip icon is drawn
                        // when that table has rows.
                        if (((System.Data.DataTable)note["files"]).Rows.Count > 0) { 
                            __w.Write("<img class=\"paperclip\" alt=\"\" src=\"");
                            __w.Write(LS.General.PathPrefix());
                            __w.Write("images/paper_clip_attachment.png\" width=\"25\" height=\"25\"/>");
                        } 
                        __w.Write("\n                                                                    </td>\n                                                                    <td valign=\"top\" class=\"note");
                        __w.Write(note["userid"].ToString() == "-1" ? " systemnote" : " internalnote");
                        this.WriteUTF8ResourceString(__w,8585,398,true);
                        // The author's name depends on the viewer. Agents with the AgentUsersView
                        // permission, viewing a note whose author has both username and domain,
                        // get a link to user.aspx with a popup rel of u||domain||username. Other
                        // agents get a span with rel hdu||userid. Non-agents get only the bold
                        // name.
                        if(LS.User.Current().IsAgent()){
                            if(note["username"].ToString() != "" && note["userdomain"].ToString() != "" && LS.User.Current().IsInRole(LS.Enums.Permission.AgentUsersView)){ 
                                __w.Write("\n                                                                                        <a style=\"font-weight: bold; color: #000000;\" href=\"");
                                __w.Write(LS.General.PathPrefix());
                                __w.Write("user.aspx?username=");
                                __w.Write(HttpUtility.HtmlEncode(note["username"].ToString()));
                                __w.Write("&userdomain=");
                                __w.Write(HttpUtility.HtmlEncode(note["userdomain"].ToString()));
                                __w.Write("\" class=\"popup\" rel=\"u||");
                                __w.Write(HttpUtility.HtmlEncode(note["userdomain"].ToString()));
                                __w.Write("||");
                                __w.Write(HttpUtility.HtmlEncode(note["username"].ToString()));
                                __w.Write("\">");
                                __w.Write(HttpUtility.HtmlEncode(note["name"]));
                                __w.Write("</a>\n                                                                                    ");
                            }else{ 
                                __w.Write("\n                                                                                        <span class=\"popup clientname\" href=\"#\" rel=\"hdu||");
                                __w.Write(HttpUtility.HtmlEncode(note["userid"]));
                                __w.Write("\" style=\"font-weight: bold;\">");
                                __w.Write(HttpUtility.HtmlEncode(note["name"]));
                                __w.Write("</span>\n                                                                                    ");
                            }
                        }else{ 
                            __w.Write("\n                                                                                    <b>");
                            __w.Write(HttpUtility.HtmlEncode(note["name"]));
                            __w.Write("</b>\n                                                                                ");
                        } 
                        __w.Write("\n                                                                            </span>\n                                                                            <span  style=\"float: right; margin-right: 5px; margin-left: 5px;\">");
                        // As with events, a date that cannot be cast to DateTime leaves the note's
                        // date span empty instead of failing the render.
                        try { 
                            __w.Write(HttpUtility.HtmlEncode(((DateTime)note["date"]).ToString(LS.User.Current().DateFormat + " HH:mm")));
                        } catch { } 
                        __w.Write("</span>\n                                                                        </div>\n                                                                        <div class=\"notetext\" data-noteid=\"");
                        __w.Write(note["noteid"]);
                        __w.Write("\" style=\"overflow: hidden; float: left; width: 95%; margin-top: 5px; margin-left: 10px;font-size:13px;padding: 10px;\">");
                        // The note body and its appendage are written one after the other inside
                        // the same notetext div, each converted with ToString, so a DBNull part
                        // adds nothing.
                        __w.Write(note["note"].ToString());
                        __w.Write(note["appendage"].ToString());
                        __w.Write("</div>\n                                                                        ");
                        // The splitter rule appears only when the note has attachments, separating
                        // the text from the file links below.
                        if (((System.Data.DataTable)note["files"]).Rows.Count > 0) { 
                            __w.Write("<hr class=\"notedatasplitter\"/>");
                        } 
                        __w.Write("\n                                                                        <div class=\"notefiles\" style=\"float: right; margin-right: 5px; margin-bottom: 7px;\">\n                                                                            ");
                        // Each attachment links to HelpdeskActions.aspx with
                        // action=getattachement, the file's uid and the note id. GetIcon is called
                        // twice per file, once to choose the icon and once to decide the rel
                        // attribute.
                        foreach (DataRow file in ((System.Data.DataTable)note["files"]).Rows)
                        {
                            __w.Write("\n                                                                                <div class=\"attach\">\n                                                                                    <a href=\"HelpdeskActions.aspx?action=getattachement&fileuid=");
                            __w.Write(HttpUtility.HtmlEncode(file["uid"]));
                            __w.Write("&nid=");
                            __w.Write(note["noteid"]);
                            __w.Write("\" ");
                            // Only files whose icon resolves to picture.png get rel="lightbox".
                            // Every other file type is a plain link.
                            if (LS.General.GetIcon(file["filename"].ToString()) == "picture.png")
                            {
                                __w.Write("rel=\"lightbox\"");
                            }
                            __w.Write(">\n                                                                                    <img align=\"absbottom\" src=\"");
                            __w.Write(LS.General.PathPrefix());
                            __w.Write("images/");
                            __w.Write(HttpUtility.HtmlEncode(LS.General.GetIcon(file["filename"].ToString())));
                            __w.Write("\" alt=\"\" width=\"16\" height=\"16\" />\n                                                                                    ");
                            __w.Write(HttpUtility.HtmlEncode(file["filename"]));
                            __w.Write("</a>\n                                                                                </div>\n                                                                            ");
                        } 
                        // A stored markup block closes the internal note's containers opened by
                        // the earlier stored block.
                        this.WriteUTF8ResourceString(__w,8983,465,true);
                    } 
                } else if((int)note["notetype"] == (int)LS.Enums.TicketNoteType.PublicAgentNote){ 
                    // Public agent notes skip the showallnotes check, so any viewer who reaches
                    // this loop sees them.
                    __w.Write("\n            \n                                            <div id=\"notenr");
                    __w.Write(note["noteid"]);
                    __w.Write("\" data-nid=\"");
                    __w.Write(note["noteid"]);
                    this.WriteUTF8ResourceString(__w,9448,516,true);
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("thumbnail.aspx?user=");
                    __w.Write(HttpUtility.HtmlEncode(note["username"].ToString() == "" ? note["name"].ToString().Replace("#","") : note["username"].ToString().Replace("#","")));
                    __w.Write("&domain=");
                    __w.Write(HttpUtility.HtmlEncode(note["userdomain"]));
                    __w.Write("&size=32&uid=");
                    __w.Write(HttpUtility.HtmlEncode(note["userid"]));
                    __w.Write("&name=");
                    __w.Write(HttpUtility.HtmlEncode(note["name"]));
                    __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", note["userdomain"].ToString(), note["username"].ToString()));
                    __w.Write("\" style=\"float: left; margin-right: 5px; border-radius: 2px;\" alt=\"\" width=\"32\" height=\"32\"/>\n                                                                <div class=\"notearrow");
                    // A dtype of -2 adds the outside arrow classes and switches the cell class
                    // from publicnote to outsidenote. Any other dtype keeps the plain public
                    // styling.
                    if(note["dtype"].ToString() == "-2"){ 
                        __w.Write(" notearrowoutside");
                    } 
                    __w.Write("\"></div>\n                                                                <div class=\"notearrow2");
                    if(note["dtype"].ToString() == "-2"){ 
                        __w.Write(" notearrow2outside");
                    } 
                    __w.Write("\"></div>\n                                                                ");
                    if (((System.Data.DataTable)note["files"]).Rows.Count > 0) { 
                        __w.Write("<img class=\"paperclip\" alt=\"\" src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/paper_clip_attachment.png\" width=\"25\" height=\"25\"/>");
                    } 
                    __w.Write("\n                                                            </td>\n                                                            <td valign=\"top\" class=\"");
                    __w.Write(note["dtype"].ToString() == "-2" ? "outsidenote" : "publicnote");
                    __w.Write("\">\n                                                                <div class=\"noteheader\">\n                                                                    ");
                    // Author name rendering repeats the internal-note rules: a permitted agent
                    // gets the user.aspx link, another agent gets the hdu popup span, and a
                    // non-agent gets plain bold text.
                    if(LS.User.Current().IsAgent()){
                        if(note["username"].ToString() != "" && note["userdomain"].ToString() != "" && LS.User.Current().IsInRole(LS.Enums.Permission.AgentUsersView)){ 
                            __w.Write("\n                                                                                    <a style=\"font-weight: bold; color: #000000;\" href=\"");
                            __w.Write(LS.General.PathPrefix());
                            __w.Write("user.aspx?username=");
                            __w.Write(HttpUtility.HtmlEncode(note["username"].ToString()));
                            __w.Write("&userdomain=");
                            __w.Write(HttpUtility.HtmlEncode(note["userdomain"].ToString()));
                            __w.Write("\" class=\"popup\" rel=\"u||");
                            __w.Write(HttpUtility.HtmlEncode(note["userdomain"].ToString()));
                            __w.Write("||");
                            __w.Write(HttpUtility.HtmlEncode(note["username"].ToString()));
                            __w.Write("\">");
                            __w.Write(HttpUtility.HtmlEncode(note["name"]));
                            __w.Write("</a>\n                                                                                ");
                        }else{ 
                            __w.Write("\n                                                                                    <span class=\"popup clientname\" href=\"#\" rel=\"hdu||");
                            __w.Write(HttpUtility.HtmlEncode(note["userid"]));
                            __w.Write("\" style=\"font-weight: bold;\">");
                            __w.Write(HttpUtility.HtmlEncode(note["name"]));
                            __w.Write("</span>\n                                                                                ");
                        }
                    }else{ 
                        __w.Write("\n                                                                                <b>");
                        __w.Write(HttpUtility.HtmlEncode(note["name"]));
                        __w.Write("</b>\n                                                                            ");
                    } 
                    __w.Write("\n                                                                    <span style=\"float: right; margin-right: 5px;\">");
                    try { 
                        __w.Write(HttpUtility.HtmlEncode(((DateTime)note["date"]).ToString(LS.User.Current().DateFormat + " HH:mm")));
                    } catch { }
                    __w.Write("</span>\n                                                                </div>\n                                                                <div class=\"notetext\" data-noteid=\"");
                    __w.Write(note["noteid"]);
                    __w.Write("\" style=\"overflow: hidden; float: left; width: 95%; margin-top: 2px; margin-left: 2px;font-size:13px; padding: 10px;\">");
                    __w.Write(note["note"].ToString());
                    __w.Write(note["appendage"].ToString());
                    __w.Write("</div>\n                                                                ");
                    if (((System.Data.DataTable)note["files"]).Rows.Count > 0) { 
                        __w.Write("<hr class=\"notedatasplitter\"/>");
                    } 
                    __w.Write("\n                                                                <div class=\"notefiles\" style=\"float: right; margin-right: 5px; margin-bottom: 7px;\">\n                                                                    ");
                    // Attachment links follow the same scheme as for internal notes: fileuid plus
                    // nid, a lightbox rel for picture icons, and the icon under images/.
                    foreach (DataRow file in ((System.Data.DataTable)note["files"]).Rows)
                    {
                        __w.Write("\n                                                                        <div class=\"attach\">\n                                                                            <a href=\"HelpdeskActions.aspx?action=getattachement&fileuid=");
                        __w.Write(HttpUtility.HtmlEncode(file["uid"]));
                        __w.Write("&nid=");
                        __w.Write(note["noteid"]);
                        __w.Write("\" ");
                        if (LS.General.GetIcon(file["filename"].ToString()) == "picture.png")
                        {
                            __w.Write("rel=\"lightbox\"");
                        }
                        __w.Write(">\n                                                                            <img align=\"absbottom\" src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/");
                        __w.Write(HttpUtility.HtmlEncode(LS.General.GetIcon(file["filename"].ToString())));
                        __w.Write("\" alt=\"\" width=\"16\" height=\"16\"/>\n                                                                            ");
                        __w.Write(HttpUtility.HtmlEncode(file["filename"]));
                        __w.Write("</a>\n                                                                        </div>\n                                                                    ");
                    } 
                    // A stored markup block closes the public note's containers, mirroring the
                    // close written after each internal note.
                    this.WriteUTF8ResourceString(__w,9964,409,true);
                } 
            } 
            // This closes the notes loading div, the notes and noteswrap containers and the Notes
            // fieldset, all opened before the loop, so their nesting depends on the two per-note
            // stored blocks staying balanced.
            __w.Write("\n                                </div>\n                            </div>  \n                        </div>\n                </fieldset>\n            ");
        } 
    }

    #pragma warning restore 0219
}
}
