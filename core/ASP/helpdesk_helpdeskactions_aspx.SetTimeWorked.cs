/*
 * Renders parts of a helpdesk actions page: a ticket's subject-change history and a popup form for
 * editing a note's time worked. It also builds the post forms those popups use. The render methods
 * read the request's id or nid, query the database through LS.DB with bound parameters and write
 * HTML straight to the given writer. User-facing text goes through LS.Tr.Do and data values
 * through HTML encoding. Each builder stores its new HtmlForm in the matching page field and
 * attaches a render method as the delegate that draws the form's content.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Net.Mail;

using LS;
using LS.Controllers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ASP
{
public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler
{

/// <summary>
/// Writes the subject history for the ticket named by Request["id"]. dt holds the earlier subjects
/// with their editors, oldest change first. dt2 holds the ticket's current subject and the user who
/// raised it.
/// </summary>
private void __Rendereditsubjecthistoryfrm(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {

__w.Write("\n\n    \n   ");

        DataTable dt = LS.DB.ExecuteDataset(@"SELECT htblusers.userid, htblusers.name, htblusers.username, htblusers.userdomain, htbloldticketsubjects.subject, htbloldticketsubjects.changed
                                            FROM htbloldticketsubjects INNER JOIN htblusers ON htbloldticketsubjects.userid = htblusers.userid
                                            WHERE htbloldticketsubjects.ticketid = @p1 ORDER BY htbloldticketsubjects.changed ASC", LS.DB.NewDBParameter("@p1", Request["id"]));


        DataTable dt2 = LS.DB.ExecuteDataset(@"SELECT htblticket.subject, htblusers.name, htblusers.username, htblusers.userdomain,htblticket.ticketid FROM htblticket INNER JOIN
                                                    htblusers ON htblusers.userid = htblticket.fromuserid WHERE htblticket.ticketid = @p1", LS.DB.NewDBParameter("@p1", Request["id"]));


        // The ticket id read back from dt2 is passed to HasTicketAccess, and nothing past the
        // leading whitespace is written unless that call returns true.
        if (TicketController.HasTicketAccess(Int32.Parse(dt2.Rows[0]["ticketid"].ToString()), false))
        {
            // With no stored subjects, a single note that the subject was never altered replaces
            // the list.
            if (dt.Rows.Count == 0)
            {

__w.Write("<p style=\"float: left;\">\n    ");
__w.Write(LS.Tr.Do("This subject has not been altered"));
__w.Write(".</p>\n");

            }
            else
            {
                // Each row becomes one block labelled with its position and the total, for example
                // Change 2/3 for the second of three rows.
                for (int i = 0; i < dt.Rows.Count; i++)
                {

__w.Write("\n        <div class=\"stippel\" style=\"float: left; padding-bottom: 10px;\">\n            <p style=\"float: left; font-weight: bold; margin-bottom: 10px;\">\n                <img alt=\"\" src=\"");
__w.Write(LS.General.PathPrefix());
__w.Write("images/user_edit.gif\" align=\"absbottom\" width=\"16\"\n                    height=\"16\" />&nbsp;");
__w.Write(LS.Tr.Do("Change"));
__w.Write("\n                ");
__w.Write(HttpUtility.HtmlEncode((i + 1)));
__w.Write("/");
__w.Write(HttpUtility.HtmlEncode(dt.Rows.Count));
__w.Write("\n                ");
__w.Write(LS.Tr.Do("by"));
__w.Write("\n                ");

                        // Users in the ADMIN_PART_USERS role get a link to the editor's user page.
                        // The link is skipped only when the row has both the domain ".." and the
                        // username "Unauthenticated"; in that case, or for other viewers, the span
                        // below is written instead.
                        if (LS.User.Current().IsInRole(LS.Enums.Permission.ADMIN_PART_USERS)
                            && (dt.Rows[i]["userdomain"].ToString() != ".." || dt.Rows[i]["username"].ToString() != "Unauthenticated"))
                        {

__w.Write("\n                <a style=\"color: #0084B4;\" class=\"popup\" rel=\"u||");
__w.Write(HttpUtility.HtmlAttributeEncode(dt.Rows[i]["userdomain"].ToString()));
__w.Write("||");
__w.Write(HttpUtility.HtmlAttributeEncode(dt.Rows[i]["username"].ToString()));
__w.Write("\"\n                    href=\"");
__w.Write(LS.General.PathPrefix());
__w.Write("user.aspx?username=");
// Username and domain are URL-encoded for the query string first, then attribute-encoded because
// they sit inside the href.
__w.Write(HttpUtility.HtmlAttributeEncode(HttpUtility.UrlEncode(dt.Rows[i]["username"].ToString())));
__w.Write("&userdomain=");
__w.Write(HttpUtility.HtmlAttributeEncode(HttpUtility.UrlEncode(dt.Rows[i]["userdomain"].ToString())));
__w.Write("\">\n                    ");
__w.Write(HttpUtility.HtmlEncode(dt.Rows[i]["name"].ToString()));
__w.Write("</a>\n                ");

                        }
                        else
                        {

// Here the popup is keyed by the numeric user id with the hdu prefix rather than by domain and
// username.
__w.Write("\n                <span style=\"color: #0084B4;\" class=\"popup\" rel=\"hdu||");
__w.Write(HttpUtility.HtmlAttributeEncode(dt.Rows[i]["userid"].ToString()));
__w.Write("\"\n                    href=\"#\">\n                    ");
__w.Write(HttpUtility.HtmlEncode(dt.Rows[i]["name"].ToString()));
__w.Write("</span>\n                ");

                        }

__w.Write(LS.Tr.Do("on"));
__w.Write("\n                ");
// The change time uses the current user's DateFormatTime pattern with the invariant culture, so
// the pattern alone decides the output.
__w.Write(HttpUtility.HtmlEncode(((DateTime)dt.Rows[i]["changed"]).ToString(LS.User.Current().DateFormatTime, System.Globalization.CultureInfo.InvariantCulture)));
__w.Write("\n            </p>\n            <br class=\"clear\" />\n            <div>\n            <span style=\"font-style: italic;color: gray;\">Original</span>\n                <div style=\"padding: 3px;margin: 15px;overflow-x: auto;max-width: 900px\">\n                    ");
__w.Write(HttpUtility.HtmlEncode(dt.Rows[i]["subject"].ToString()));
__w.Write("\n                </div>\n                <br />\n                <span style=\"font-style: italic;color: gray;\">Changed</span>\n                <div style=\"padding: 3px; margin: 15px;overflow-x: auto;max-width: 900px\">\n            \n                    ");

                        // Each row's subject is shown as Original, paired with the next row's
                        // subject as Changed; the last row is paired with the ticket's current
                        // subject. With stored subjects A then B and current subject C, the blocks
                        // read A to B, then B to C.
                        if (i == dt.Rows.Count - 1)
                        {

__w.Write(HttpUtility.HtmlEncode(dt2.Rows[0]["subject"].ToString()));
__w.Write("\n                    ");

                        }
                        else
                        {

__w.Write(HttpUtility.HtmlEncode(dt.Rows[i + 1]["subject"].ToString()));
__w.Write("\n                    ");

                        }

__w.Write("\n                </div>\n            </div>\n        </div>\n        <br />\n        <br class=\"clear\" />\n    ");

                }
            }
        }

}

/// <summary>
/// Creates the time-worked popup form, keeps it in the settimeworkedfrm field and sets it to post
/// as multipart form data. Its content comes from __Rendersettimeworkedfrm through the render
/// delegate.
/// </summary>
private HtmlForm __BuildControlsettimeworkedfrm() {
		HtmlForm instance = new HtmlForm();
		this.settimeworkedfrm = instance;
		instance.ID = "settimeworkedfrm";
		instance.Method = "post";
		instance.Enctype = "multipart/form-data";
		((IAttributeAccessor)(instance)).SetAttribute("class", "frmConfigPopup");
		((IAttributeAccessor)(instance)).SetAttribute("style", "position: relative;");
		instance.SetRenderMethodDelegate(new RenderMethod(this.__Rendersettimeworkedfrm));
		return instance;
	}

/// <summary>
/// Builds the time-worked editor for the note in Request["nid"]. The stored timeworked value is
/// treated as a count of minutes and split into day, hour and minute inputs.
/// </summary>
private void __Rendersettimeworkedfrm(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {

__w.Write("\n        ");

        string dbtimeworked = LS.DB.ExecuteDataset("SELECT timeworked FROM htblnotes WHERE noteid = @p1", LS.DB.NewDBParameter("@p1", Request["nid"])).Rows[0][0].ToString();
        double dbtimeworkedminutes = 0;

__w.Write("\n        <table style=\"white-space: nowrap; table-layout: fixed;\">\n            ");

 // TryParse leaves dbtimeworkedminutes at 0 when the value does not parse. In that case, or when
 // the stored value is zero or negative, no remove option is offered and the row is labelled
 // simply as time worked.
 if (Double.TryParse(dbtimeworked, out dbtimeworkedminutes) && dbtimeworkedminutes > 0)
                                {

__w.Write("\n                <tr>\n                    <td><input type=\"radio\" name=\"remove\" id=\"remove1\" value=\"remove1\" style=\"margin-top: 0px;\"/></td>\n                    <td><label for=\"remove1\">");
__w.Write(LS.Tr.Do("Remove time worked"));
WriteUTF8ResourceString(__w, 51881, 297, true);
__w.Write(LS.Tr.Do("New time worked"));
__w.Write(":</label></td>\n            ");

                                }
                                else
                                {

__w.Write("\n                <tr>\n                    <td><label>");
__w.Write(LS.Tr.Do("Time worked"));
__w.Write(":</label></td> \n            ");

                                }
                                // Worked example for 1570 minutes: days is floor(1570/60/24) = 1,
                                // hours is floor(26.17) - 24 = 2, and minutes is 1570 - 120 - 1440
                                // = 10. Fractional minutes survive the subtraction and are then
                                // truncated by the int cast.
                                int days = (int)(Math.Floor(dbtimeworkedminutes / (60) / 24));
                                int hours = (int)(Math.Floor(dbtimeworkedminutes / (60)) - (days * 24));
                                int minutes = (int) (dbtimeworkedminutes - (hours * 60) - (days * 24 * 60));

WriteUTF8ResourceString(__w, 52178, 258, true);
__w.Write(days);
__w.Write("\"/></td>\n                                <td>");
__w.Write(LS.Tr.Do("days"));
__w.Write("</td>\n                                <td><input type=\"text\" class=\"number required\" id=\"hours\" name=\"hours\" style=\"width: 50px; height: 24px;\" value=\"");
// When there is no stored time, the hours box is prefilled with 1 rather than 0, while days and
// minutes stay 0.
__w.Write(dbtimeworkedminutes == 0 ? 1 : hours);
__w.Write("\"/></td>\n                                <td>");
__w.Write(LS.Tr.Do("hours"));
__w.Write("</td>\n                                <td><input type=\"text\" class=\"number required\" id=\"minutes\" name=\"minutes\" style=\"width: 50px; height: 24px;\" value=\"");
__w.Write(minutes);
__w.Write("\"/></td>\n                                <td>");
__w.Write(LS.Tr.Do("minutes"));
__w.Write("</td>\n                            </tr>\n                        </table>\n                    </td>\n                </tr>\n                \n        </table>\n    ");

}

/// <summary>
/// Creates the custom-field selection popup form in the same way as the time-worked form: it is
/// stored in selectcustomfieldsfrm, set to post multipart data, and its content is drawn by
/// __Renderselectcustomfieldsfrm.
/// </summary>
private HtmlForm __BuildControlselectcustomfieldsfrm() {
		HtmlForm instance = new HtmlForm();
		this.selectcustomfieldsfrm = instance;
		instance.ID = "selectcustomfieldsfrm";
		instance.Method = "post";
		instance.Enctype = "multipart/form-data";
		((IAttributeAccessor)(instance)).SetAttribute("class", "frmConfigPopup");
		((IAttributeAccessor)(instance)).SetAttribute("style", "position: relative;");
		instance.SetRenderMethodDelegate(new RenderMethod(this.__Renderselectcustomfieldsfrm));
		return instance;
	}

}
}
