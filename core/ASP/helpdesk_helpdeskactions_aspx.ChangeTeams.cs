/*
 * Builds and renders the bodies of ticket action popup forms. The team picker looks up the current
 * team of the ticket named by the "tid" request value and marks it among the cached teams. It adds
 * subscription-type choices for users in one role and ends with hidden inputs for the posted
 * values. The two builder methods each create a posting multipart HtmlForm, store it in its page
 * field and attach a render delegate, so the form's contents are written by the matching render
 * method only when the form itself renders.
 */
namespace ASP {
    using System.Linq;

    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {

        /// <summary>
        /// Writes a heading, one list item per team and the hidden inputs; parameterContainer is
        /// not read here.
        /// </summary>
        private void __RenderfrmChangeteams(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\n<p style=\"margin-top: -10px; font-weight: bold; margin-bottom: 5px;\">");
            @__w.Write(LS.Tr.Do("Select new ticket team"));
            @__w.Write("</p>\n");

            // Stays 0 when "tid" is absent or the lookup fails, so no item gets the selectedteam
            // class unless some team has TeamID 0.
            int selectedteam = 0;

            // Any exception from the query or from int.Parse is swallowed, for example when the
            // ticket has no team row or the value is not numeric, which leaves selectedteam at 0.
            if (Request["tid"] != null)
                try
                {
                    selectedteam = int.Parse(LS.DB.ExecuteScalar("SELECT teamid FROM htblticketteam WHERE ticketid = @p1", new System.Data.IDbDataParameter[] { LS.DB.NewDBParameter("@p1", Request["tid"]) }).ToString());
                }
                catch { }

            @__w.Write("\n<ul id=\"selectteam\">\n    ");

            // The sort key is the team's NameTranslations entry for the current user's Lang when
            // one exists, otherwise Name; e.g. a team with Name "Support" and no entry for that
            // Lang sorts as "Support".
            var Teams = LS.Controllers.TeamController.GetClonedCachedTeams();
            Teams = Teams.OrderBy(kvp => kvp.Value.NameTranslations.ContainsKey(LS.User.Current().Lang) ? kvp.Value.NameTranslations[LS.User.Current().Lang] : kvp.Value.Name).ToDictionary(x => x.Key, x => x.Value);

            foreach (var team in Teams.Values)
            {
                // TeamID and Color go into attributes unencoded, while the visible name below is
                // HtmlEncoded.
                @__w.Write("\n        <li data-tid=\"");
                @__w.Write(team.TeamID);
                @__w.Write("\" style=\"color: ");
                @__w.Write(team.Color);
                @__w.Write("\" ");
                // The match uses the integer read from the ticket's team row, so exactly the teams
                // with that ID get the selectedteam class.
                if (selectedteam == team.TeamID)
                {
                    @__w.Write("class=\"selectedteam\"");
                }
                @__w.Write(">\n            <span>");
                @__w.Write(System.Web.HttpUtility.HtmlEncode(team.GetNameTranslation(LS.User.Current().Lang)));
                @__w.Write("</span>\n        </li>\n    ");
            }

            @__w.Write("\n</ul>\n<br class=\"clear\"/>\n");
            // The subscriber choices appear only with the ManageSubscriptions permission; their
            // data-type values are 1 for secondary agent, 2 for internal notes only, 3 for view
            // only and 0 for no subscription.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.ManageSubscriptions))
            {
                @__w.Write("\n<div style=\" margin-top: 7px; margin-bottom: 3px;\">\n    <p style=\"margin-bottom: 5px; margin-top: 0px; font-weight: bold; padding-right: 5px;\">\n       ");
                @__w.Write(LS.Tr.Do("Set self as subscriber type"));
                @__w.Write("</p>\n    <table style=\"white-space: nowrap; margin-left: 10px;\">\n        <tr>\n            <td title=\"");
                @__w.Write(LS.Tr.Do("Secondary agent"));
                @__w.Write("\" data-type=\"1\"  class=\"subscriptionitempop\" style=\"color: #fff; background-color: #39F;\">\n                <img align=\"absbottom\" alt=\"\" src=\"");
                @__w.Write(LS.General.PathPrefix());
                @__w.Write("images/agent.png\" width=\"16\" height=\"16\" />&nbsp;");
                @__w.Write(LS.Tr.Do("Secondary agent"));
                @__w.Write("\n            </td>\n        </tr>\n        <tr>\n            <td title=\"");
                @__w.Write(LS.Tr.Do("Limited to internal notes"));
                @__w.Write("\" style=\"color: #000000;\" data-type=\"2\" class=\"subscriptionitempop\">\n                <img align=\"absbottom\" alt=\"\" src=\"");
                @__w.Write(LS.General.PathPrefix());
                @__w.Write("images/note.gif\" width=\"16\" height=\"16\" />&nbsp;");
                @__w.Write(LS.Tr.Do("Limited to internal notes"));
                @__w.Write("\n            </td>\n        </tr>\n        <tr>\n            <td title=\"");
                @__w.Write(LS.Tr.Do("Can only view ticket"));
                @__w.Write("\" style=\"color: #000000;\" data-type=\"3\" class=\"subscriptionitempop\">\n                <img align=\"absbottom\" alt=\"\" src=\"");
                @__w.Write(LS.General.PathPrefix());
                @__w.Write("images/eye.png\" width=\"16\" height=\"16\" />&nbsp;");
                @__w.Write(LS.Tr.Do("Can only view ticket"));
                @__w.Write("\n            </td>\n        </tr>\n        <tr>\n            <td title=\"");
                @__w.Write(LS.Tr.Do("Don't subscribe"));
                @__w.Write("\" style=\"color: #000000;\" data-type=\"0\" class=\"subscriptionitempop\">\n                <img align=\"absbottom\" alt=\"\" src=\"");
                @__w.Write(LS.General.PathPrefix());
                @__w.Write("images/delete16.png\" width=\"16\" height=\"16\" />&nbsp;");
                @__w.Write(LS.Tr.Do("Don't subscribe"));
                @__w.Write("\n            </td>\n        </tr>\n    </table>\n</div>\n\n");
            }
            // These inputs are written whatever the user's role, so subscr posts 1, the secondary
            // agent type, unless its value is changed, and teamid starts empty.
            @__w.Write("\n<input type=\"hidden\" id=\"teamid\" name=\"teamid\" />\n<input type=\"hidden\" id=\"subscr\" name=\"subscr\" value=\"1\" />\n");
        }

        /// <summary>
        /// Stores the new form in frmEditDescription before setting its ID, post method, popup
        /// class and multipart encoding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmEditDescription() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            frmEditDescription = @__ctrl;
            @__ctrl.ID = "frmEditDescription";
            @__ctrl.Method = "post";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            @__ctrl.Enctype = "multipart/form-data";
            // Because of this delegate, the form's inner markup comes from
            // __RenderfrmEditDescription rather than from child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderfrmEditDescription));
            return @__ctrl;
        }

        private void __RenderfrmEditDescription(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\n");
            // The subject is read for the ticket whose ID is the "id" request value, and its
            // ToString result is HtmlEncoded into the input's value attribute.
            string subj = LS.DB.ExecuteScalar("SELECT subject FROM htblticket WHERE ticketid = @p1", new System.Data.IDbDataParameter[] { LS.DB.NewDBParameter("@p1", Request["id"]) }).ToString();
            @__w.Write("\n<table>\n    <tr>\n        <td><label>");
            @__w.Write(LS.Tr.Do("Subject"));
            @__w.Write(":</label></td>\n        <td>\n            <input type=\"text\" value=\"");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(subj));
            @__w.Write("\" id=\"subject\" name=\"subject\" style=\"width: 894px;\"/>\n        </td>\n    </tr>\n    <tr>\n        <td valign=\"top\">\n            <label for=\"text\">");
            @__w.Write(LS.Tr.Do("Description"));
            @__w.Write(":</label>\n        </td>\n        <td>\n            <textarea id=\"text\" name=\"text\" cols=\"110\" rows=\"10\">");
            // The description text comes from the strdata field rather than from a query in this
            // method.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(strdata));
            @__w.Write("</textarea>\n        </td>\n    </tr>\n</table>\n<input type=\"hidden\" id=\"id\" name=\"id\" value=\"");
            // Echoes the same "id" value, encoded, into a hidden input so the posted form carries
            // the ticket it was opened for.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
            @__w.Write("\" />\n");
        }

        /// <summary>
        /// Follows the same pattern as the description form and also adds an inline width style;
        /// its contents are rendered by __Rendereditsubjecthistoryfrm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControleditsubjecthistoryfrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            editsubjecthistoryfrm = @__ctrl;
            @__ctrl.ID = "editsubjecthistoryfrm";
            @__ctrl.Method = "post";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.Attributes["style"] = "max-width:1165px; min-width:102%;";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Rendereditsubjecthistoryfrm));
            return @__ctrl;
        }
    }
}
