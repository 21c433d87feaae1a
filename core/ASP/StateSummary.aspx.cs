/*
 * Renders a dashboard widget that counts tickets per state, grouped by what the report dropdown
 * selects: user, priority, ticket type or source. FrameworkInitialize builds a form holding the
 * report list, a save button and a hidden excluded-states field, then hands rendering to
 * RenderPage, which writes client script and renders that form through RenderWidgetForm.
 * RenderWidgetForm reads the inherited tables allstates, states and result and walks result row by
 * row. A column pointer moves across the state list so each group row gets one cell per state plus
 * a total. Per-state sums collected along the way feed a final Total row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;
using LS.Controllers;
using LS.Enums;

namespace ASP
{
    public class widgets_statesummary_aspx : global::Widgets_StateSummary, IHttpHandler
    {
        public widgets_statesummary_aspx()
        {
            AppRelativeVirtualPath = "~/Widgets/StateSummary.aspx";
        }

        /// <summary>
        /// Stores the new list in the inherited report field, so RenderWidgetForm can later read
        /// its SelectedValue to choose the grouping.
        /// </summary>
        private DropDownList BuildReportList()
        {
            DropDownList list = new DropDownList();
            report = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "report";
            return list;
        }

        /// <summary>
        /// Stores the button in the inherited save field and gives it the widgetssavebutton class
        /// from the skin.
        /// </summary>
        private Button BuildSaveButton()
        {
            Button button = new Button();
            save = button;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "widgetssavebutton";
            button.ID = "save";
            return button;
        }

        /// <summary>
        /// The hidden field carries the comma-separated excluded state ids that the client script
        /// keeps in step with the checkboxes.
        /// </summary>
        private HiddenField BuildExcludeStatesField()
        {
            HiddenField field = new HiddenField();
            excludestates = field;
            field.ID = "excludestates";
            return field;
        }

        /// <summary>
        /// The three children are added in a fixed order: report list, save button, hidden field.
        /// RenderWidgetForm reaches them as Controls[0], [1] and [2], so reordering these calls
        /// would render the wrong control in each slot. Target makes the browser load the form's
        /// response in the window or frame named frmwidget.
        /// </summary>
        private HtmlForm BuildWidgetForm()
        {
            HtmlForm form = new HtmlForm();
            WidgetForm = form;
            form.ID = "WidgetForm";
            form.Target = "frmwidget";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(BuildReportList());
            parser.AddParsedSubObject(BuildSaveButton());
            parser.AddParsedSubObject(BuildExcludeStatesField());
            form.SetRenderMethodDelegate(RenderWidgetForm);
            return form;
        }

        /// <summary>
        /// The base call runs first, then page settings, then the form is attached. Only after that
        /// is the render delegate installed, so RenderPage finds the form as its first child. View
        /// state and event validation are both turned off for this page.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ResponseEncoding = "utf-8";
            EnableViewState = false;
            EnableEventValidation = false;
            InitializeCulture();
            ((IParserAccessor)this).AddParsedSubObject(BuildWidgetForm());
            SetRenderMethodDelegate(RenderPage);
            // Request.ValidateInput makes the request collections be checked for dangerous input
            // when they are read later.
            Request.ValidateInput();
        }

        private void RenderPage(HtmlTextWriter writer, Control container)
        {
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;

            // The script does three things. On load it copies title into the WTitle element of the
            // top window and checks every stateexcl checkbox whose id appears in the hidden field;
            // a value of "3,5" checks stateexcl3 and stateexcl5. On any checkbox change it
            // rebuilds that comma list from the data-id of each checked box. Clicking a table row
            // toggles the statebluebg highlight.
            writer.Write("\n\n<script type=\"text/javascript\">\n    $(document).ready(function () {\n        $('#WTitle" + TabControlID
                + "', window.top.document).text(\"" + title
                + "\");\n        var excluded = $('#" + TabControlID
                + "stateexclude input').val().split(',');\n        for (var i = 0; i < excluded.length; i++) {\n            $('#stateexcl' + excluded[i]).prop('checked', true);\n        }\n    });\n\n    $(document).on('change', '#" + TabControlID
                + "stateexcl input', function () {\n        var exclst = '';\n        $('#" + TabControlID
                + "stateexcl input:checked').each(function () {\n            if (exclst != '') exclst += ',';\n            exclst += $(this).attr('data-id');\n        });\n        $('#" + TabControlID
                + "stateexclude input').val(exclst);\n    });\n\n    $(document).on('click', '#statetbl" + TabControlID
                + " tbody tr', function () {\n        if ($(this).hasClass('statebluebg')) $(this).removeClass('statebluebg');\n        else {\n            $('#statetbl" + TabControlID
                + " tbody tr.statebluebg').removeClass('statebluebg');\n            $('a', this).addClass('statebluebg');\n        }\n    });\n\n</script>\n\n");

            // Controls[0] is the HtmlForm added in FrameworkInitialize, its only parsed child.
            container.Controls[0].RenderControl(writer);
            writer.Write("\n");
        }

        /// <summary>
        /// Writes the hidden edit panel first: the report list, one exclusion checkbox per state,
        /// the save button and the hidden field. Then it writes the count table: header, one row
        /// per group, a Total row and an auto-refresh block.
        /// </summary>
        private void RenderWidgetForm(HtmlTextWriter writer, Control container)
        {
            writer.Write("\n    <div class=\"dragbox-content\"  style=\"padding: 0; overflow: auto;\">\n        <div class=\"editpanel\" style=\"display: none\">\n            <table border=\"0\" cellspacing=\"2\" cellpadding=\"2\">\n              <tr>\n                <td>");
            writer.Write(HttpUtility.HtmlEncode(Tr.Do("Report")));
            writer.Write(":</td>\n                <td>\n                  ");
            container.Controls[0].RenderControl(writer);
            writer.Write("\n                </td>\n              </tr>\n              <tr>\n                <td valign=\"top\">");
            writer.Write(HttpUtility.HtmlEncode(Tr.Do("Excluded states")));
            writer.Write(":</td>\n                <td>\n                    <table id=\"" + TabControlID + "stateexcl\">\n                        ");

            // Each allstates row yields a checkbox with id stateexcl plus the state id and a
            // matching data-id. These are exactly the ids and attributes that RenderPage's script
            // selects and reads.
            foreach (DataRow sta in allstates.Rows)
            {
                string stateId = HttpUtility.HtmlEncode(sta["ticketstateid"]);
                writer.Write("\n                            <tr>\n                                <td><input type=\"checkbox\" ID=\"stateexcl" + stateId + "\" data-id=\"" + stateId + "\"/></td>\n                                <td><label class=\"ticketstate\" style=\"");
                writer.Write(HttpUtility.HtmlEncode(LS.WS.HelpdeskActions.GetTicketStateStyle(sta["ticketstateid"].ToString())));
                writer.Write("\" for=\"stateexcl" + stateId + "\">");
                writer.Write(HttpUtility.HtmlEncode(CacheController.GetItemFromCache(CacheItem.TicketStates, TranslationAttribute.Translation, sta["ticketstateid"].ToString(), null)));
                writer.Write("</label></td>\n                            </tr>\n                        ");
            }

            writer.Write("\n                    </table>\n                </td>\n              </tr>\n              <tr>\n                <td>&nbsp;</td>\n                <td>\n                  ");
            container.Controls[1].RenderControl(writer);
            writer.Write("      \n                </td>\n              </tr>\n            </table>\n            <div id=\"" + TabControlID + "stateexclude\">");
            container.Controls[2].RenderControl(writer);
            writer.Write("</div>\n            \n        </div>\n        <table id=\"statetbl" + TabControlID + "\" class=\"configtable\" style=\"margin-left: 15px; margin-bottom: 10px; margin-top: 15px; border-collapse: collapse;\">\n            <thead>\n                <tr>\n                    <th>&nbsp;</th>\n                    ");

            // statelst keeps the column order of the states table. Every later cell lookup, and
            // the Total row, depends on this same order.
            List<string> statelst = new List<string>();
            foreach (DataRow state in states.Rows)
            {
                statelst.Add(state["ticketstateid"].ToString());
                writer.Write("\n                        <th style=\"white-space: nowrap; background-color: ");
                writer.Write(HttpUtility.HtmlEncode(state["color"]));
                writer.Write("; background-image: none; color: #ffffff; padding: 2px 5px;filter:none\"><a style=\"color: #ffffff;\" href=\"/helpdesk/Tickets.aspx?tst=");
                writer.Write(HttpUtility.HtmlEncode(state["ticketstateid"]));
                writer.Write("\">");
                writer.Write(HttpUtility.HtmlEncode(CacheController.GetItemFromCache(CacheItem.TicketStates, TranslationAttribute.Translation, state["ticketstateid"].ToString(), null)));
                writer.Write("</a></th>\n                    ");
            }

            writer.Write("\n                    <th style=\"padding: 2px 5px;\">");
            writer.Write(HttpUtility.HtmlEncode(Tr.Do("Total")));
            writer.Write("</th>\n                </tr>\n            </thead>\n            <tbody>\n            ");

            // colls holds one running sum per state column, starting at zero, for the final Total
            // row.
            List<int> colls = new List<int>();
            for (int index = 0; index < statelst.Count; index++)
            {
                colls.Add(0);
            }

            // ind is the next state column to fill in the current row, and total is that row's
            // sum. id and reportstr form the query pair for the row's links. reportstr starts as
            // "uid", which report 1 never changes.
            int ind = 0;
            int total = 0;
            string id = "0";
            string reportstr = "uid";

            for (int i = 0; i < result.Rows.Count; i++)
            {
                DataRow row = result.Rows[i];

                // A new table row begins at the first result row and wherever uname differs from
                // the previous row. Rows of one group must therefore be adjacent in result.
                if (i == 0 || row["uname"].ToString() != result.Rows[i - 1]["uname"].ToString())
                {
                    // Closes the previous group's row. Columns it never reached are padded with 0,
                    // then its total cell is written. id and reportstr still describe that
                    // previous group here, because the switch below overwrites them only after
                    // this step.
                    if (i != 0)
                    {
                        for (; ind < statelst.Count; ind++)
                        {
                            writer.Write("\n                        <td class=\"stateamount\">0</td>\n                        ");
                        }

                        writer.Write("\n                            <td class=\"stateamount\" style=\"border-left: 2px solid #B6B6B6; color: #5555aa;\">\n                                <a style=\"color: #5555aa;\" href=\""
                            + LS.General.PathPrefix() + "helpdesk/Tickets.aspx?" + reportstr + "=" + id + "\">" + total
                            + "</a>\n                            </td>\n                        </tr>\n                    ");
                    }

                    total = 0;
                    ind = 0;

                    writer.Write("\n                    <tr>\n                        <td>\n                            <table style=\"*width: 100px; *min-width: 100px;\">\n                                <tr>\n                                    ");

                    // "1" groups by user, "2" by priority, "3" by ticket type and "4" by source.
                    // Any other value writes no label cells and leaves id and reportstr unchanged.
                    switch (report.SelectedValue)
                    {
                        case "1":
                            // An empty username is shown as Unassigned and linked with uid=0.
                            if (row["username"].ToString() == "")
                            {
                                writer.Write("\n                                                    <td style=\"border: none;\">&nbsp;</td>\n                                                    <td style=\"border: none;\">");
                                writer.Write(Tr.Do("Unassigned"));
                                writer.Write("</td>\n                                                ");
                                id = "0";
                            }
                            else
                            {
                                writer.Write("\n                                                    <td style=\"border: none;\"><img src=\"" + LS.General.PathPrefix()
                                    + "Thumbnail.aspx?user=" + HttpUtility.UrlEncode(row["username"].ToString()) + "&amp;domain=" + HttpUtility.UrlEncode(row["userdomain"].ToString()) + "&amp;size=20");

                                string userKey = row["userdomain"] + "\\" + row["username"];
                                if (Application["UserThumbnailVersions"] != null && ((Dictionary<string, int>)Application["UserThumbnailVersions"]).ContainsKey(userKey))
                                    Response.Write("&imageversion=" + ((Dictionary<string, int>)Application["UserThumbnailVersions"])[userKey]);

                                writer.Write("\" alt=\"\" width=\"20\" height=\"20\" align=\"absbottom\"/></td>\n                                                    <td style=\"border: none;\">\n                                                        ");

                                // A linked name that opens the user page is shown only to users
                                // holding ManageTicketUsers. It is also withheld when the row is
                                // the pair Unauthenticated with domain "..". Everyone else gets a
                                // span whose rel carries the user id instead.
                                if (LS.User.Current().IsInRole(Permission.ManageTicketUsers)
                                    && (row["username"].ToString() != "Unauthenticated" || row["userdomain"].ToString() != ".."))
                                {
                                    writer.Write("\n                                                            <a class=\"popup clientname\" rel=\"u||" + HttpUtility.HtmlEncode(row["userdomain"].ToString()) + "||" + HttpUtility.HtmlEncode(row["username"].ToString())
                                        + "\" style=\"color: #0084B4;\" href=\"" + LS.General.PathPrefix() + "user.aspx?username=" + HttpUtility.UrlEncode(row["username"].ToString())
                                        + "&amp;userdomain=" + HttpUtility.UrlEncode(row["userdomain"].ToString()) + "\">" + HttpUtility.HtmlEncode(row["uname"].ToString())
                                        + "</a>\n                                                        ");
                                }
                                else
                                {
                                    writer.Write("\n                                                            <span class=\"popup\" href=\"#\" rel=\"hdu||" + HttpUtility.HtmlEncode(row["userid"].ToString())
                                        + "\" style=\"font-weight: bold; cursor: pointer; margin-left: 10px; white-space: nowrap;\">" + HttpUtility.HtmlEncode(row["uname"].ToString())
                                        + "</span>\n                                                        ");
                                }

                                writer.Write("\n                                                    </td>\n                                                ");
                                id = row["userid"].ToString();
                            }
                            break;
                        case "2":
                            // The link is coloured with the priority's own color column, and its
                            // text is the translated priority name from the cache.
                            writer.Write("\n                                                <td style=\"border: none;\">\n                                                    <img alt=\"\" src=\"" + LS.General.PathPrefix()
                                + "images/bar.png\"/>\n                                                </td>\n                                                <td style=\"border: none;\">\n                                                    <span style=\"float: left;\"><a style=\"color: "
                                + HttpUtility.HtmlEncode(row["color"]) + "; font-weight: bold;\" href=\"" + LS.General.PathPrefix()
                                + "helpdesk/Tickets.aspx?prio=" + row["priority"].ToString() + "\">"
                                + HttpUtility.HtmlEncode(CacheController.GetItemFromCache(CacheItem.Priorities, TranslationAttribute.Translation, row["priority"].ToString(), null))
                                + "</a></span>\n                                                </td>\n                                            ");
                            id = row["priority"].ToString();
                            reportstr = "prio";
                            break;
                        case "3":
                            // The link colour and label both come from the TicketTypes cache,
                            // keyed by tickettypeid. The icon file name is taken from the row.
                            writer.Write("\n                                                <td style=\"border: none;\">\n                                                    <img alt=\"\" src=\"" + LS.General.PathPrefix()
                                + "helpdesk/icons/" + row["icon"]
                                + "\"/>\n                                                </td>\n                                                <td style=\"border: none;\">\n                                                    <span style=\"float: left;\"><a style=\"color: "
                                + HttpUtility.HtmlEncode(CacheController.GetItemFromCache(CacheItem.TicketTypes, TranslationAttribute.Color, row["tickettypeid"].ToString(), null))
                                + "; font-weight: bold;\" href=\"" + LS.General.PathPrefix() + "helpdesk/Tickets.aspx?type=" + row["tickettypeid"].ToString() + "\">"
                                + HttpUtility.HtmlEncode(CacheController.GetItemFromCache(CacheItem.TicketTypes, TranslationAttribute.Translation, row["tickettypeid"].ToString(), null))
                                + "</a></span>\n                                                </td>\n                                            ");
                            id = row["tickettypeid"].ToString();
                            reportstr = "type";
                            break;
                        case "4":
                            // For sources the label is the row's uname passed through Tr.Do, and
                            // the link filters on sourceid.
                            writer.Write("\n                                                <td style=\"border: none;\">\n                                                    <img alt=\"\" src=\"" + LS.General.PathPrefix()
                                + "images/" + row["icon"]
                                + "\"/>\n                                                </td>\n                                                <td style=\"border: none;\">\n                                                    <span style=\"float: left;\"><a style=\"color: #0084B4; font-weight: bold;\" href=\""
                                + LS.General.PathPrefix() + "helpdesk/Tickets.aspx?src=" + row["sourceid"].ToString() + "\">"
                                + HttpUtility.HtmlEncode(Tr.Do(row["uname"].ToString()))
                                + "</a></span>\n                                                </td>\n                                            ");
                            id = row["sourceid"].ToString();
                            reportstr = "src";
                            break;
                    }

                    writer.Write("\n                                </tr>\n                            </table>\n                        </td>\n                ");
                }

                // The pointer only moves forward. It writes 0 for each column before the row's
                // state, writes the count at the match, and stops. With states [A,B,C] and a group
                // holding B=4 and C=2, the cells come out as 0, 4, 2 with a row total of 6. Rows
                // within a group must follow the states order. A state that is not found writes
                // zeros through to the last column.
                while (ind < statelst.Count)
                {
                    if (row["ticketstateid"].ToString() == statelst[ind])
                    {
                        writer.Write("\n                        <td class=\"stateamount\">\n                            <a style=\"color: #5555aa;\" href=\"" + LS.General.PathPrefix()
                            + "helpdesk/Tickets.aspx?tst=" + row["ticketstateid"].ToString() + "&" + reportstr + "=" + id + "\">" + row["Total"]
                            + "</a>\n                        </td>\n                        ");
                        // Total must parse as an integer, or int.Parse throws. Each count is added
                        // to both the row sum and its column sum.
                        total += int.Parse(row["Total"].ToString());
                        colls[ind] += int.Parse(row["Total"].ToString());
                        ind++;
                        break;
                    }

                    writer.Write("\n                        <td class=\"stateamount\">0</td> \n                    ");
                    ind++;
                }
            }

            // The last group has no following row to close it, so it is closed here. With an empty
            // result no body rows are written, and the Total row shows zeros.
            if (result.Rows.Count > 0)
            {
                for (; ind < statelst.Count; ind++)
                {
                    writer.Write("\n                    <td class=\"stateamount\">0</td>\n                    ");
                }

                writer.Write("\n                <td class=\"stateamount\" style=\"border-left: 2px solid #B6B6B6; color: #5555aa;\">\n                    <a style=\"color: #5555aa;\" href=\""
                    + LS.General.PathPrefix() + "helpdesk/Tickets.aspx?" + reportstr + "=" + id + "\">" + total
                    + "</a>\n                </td>\n                </tr>\n            ");
            }

            writer.Write("\n            <tr style=\"font-weight: bold; border-top: 2px solid #B6B6B6;\">\n                <td>&nbsp;" + Tr.Do("Total") + "</td>\n                ");

            // Walks colls in column order, using stateIndex to pick the matching states row for
            // each link. st adds up the column sums into the grand total, which links to every
            // state listed in statesstr.
            int st = 0;
            int stateIndex = 0;
            foreach (int value in colls)
            {
                writer.Write("\n                    <td class=\"stateamount\"><a style=\"color: #5555aa;\" href=\"/helpdesk/Tickets.aspx?tst=" + states.Rows[stateIndex]["ticketstateid"]
                    + "\">" + value + "</a></td>\n                    ");
                st += value;
                stateIndex++;
            }

            writer.Write("\n                <td class=\"stateamount\" style=\"border-left: 2px solid #B6B6B6; color: #5555aa; font-weight: 800;\">\n                    <a style=\"color: #5555aa;\" href=\""
                + LS.General.PathPrefix() + "helpdesk/Tickets.aspx?tsts=" + statesstr + "\">" + st
                + "</a>\n                </td>\n            </tr>\n            </tbody>\n        </table>\n        ");
            // The markup returned by AutoRefresh(50) goes inside the content div, just before it
            // closes.
            writer.Write(AutoRefresh(50));
            writer.Write("\n    </div>\n");
        }
    }
}
