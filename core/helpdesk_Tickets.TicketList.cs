/*
 * Renders the helpdesk ticket list as HTML straight into an HtmlTextWriter, mixing literal markup,
 * stored UTF-8 fragments written by WriteUTF8ResourceString and translated labels from LS.Tr.Do.
 * RenderTicketList picks what to show: the filter hint panels, an error row, a "nothing to
 * display" row, or one table row per entry in firstrunret.AddedRows. For each row it first builds
 * the shared image block and splits the custom-field column, then passes both to RenderAgentRow or
 * RenderUserRow depending on whether the current user is an agent. Rows are positional string
 * arrays, so every column is read by a fixed index. The page members startfilter, firstrunret and
 * showpriority, and the master page's filterid, must be set before rendering starts.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LS.WS.Exclude;
using LS;

    public partial class helpdesk_Tickets : LS.NoViewStatePage
    {
        /// <summary>
        /// Output is written in one forward pass, and tags opened by one write are closed by later
        /// ones. The outer container opened with the loading overlay is closed by the final write
        /// in every branch, so any new early return would leave it open.
        /// </summary>
        protected void RenderTicketList(HtmlTextWriter writer)
        {
            // The stored fragment ends inside an image src attribute, so the path prefix plus the
            // literal on the next write complete the loading image URL. Reordering these three
            // writes breaks the overlay markup.
            WriteUTF8ResourceString(writer, 15188, 401, true);
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/loading.gif' width=\"24\" height=\"24\"/><div style='float:left;'>Processing ...</div></div>\n    ");

            // A title of "0" in the start filter is the case where no filter has been chosen. Two
            // hint panels are shown that point the user to the filter options. The same test is
            // used below to hold back the "Nothing to display" row, so an unfiltered empty list
            // shows only the hints.
            if (startfilter["title"].ToString() == "0")
            {
                WriteUTF8ResourceString(writer, 15589, 307, true);
                writer.Write(LS.General.PathPrefix());
                WriteUTF8ResourceString(writer, 15896, 376, true);
                writer.Write(LS.Tr.Do("Select filter options &amp; press 'Apply filter'"));
                writer.Write("</div>\n            </div>\n            <div style=\"position: absolute; top: 150px; left: 345px;\">\n                <div style=\"background-image: url('");
                writer.Write(LS.General.PathPrefix());
                WriteUTF8ResourceString(writer, 16272, 269, true);
                writer.Write(LS.Tr.Do("Select a previously created filter"));
                writer.Write("</div>\n            </div>\n        </div>\n    ");
            }

            // When filterid is -99999 or lower, no table is written at all and only the closing
            // container tag follows. Values above that always produce either the error table or
            // the ticket table.
            if (((helpdesk_helpdesk)Master).filterid > -99999)
            {
                if (firstrunret.Error)
                {
                    // The error case still writes a table with the ticketstable id, so markup that
                    // looks up that id finds an element in both cases.
                    writer.Write("\n                <table border=\"0\" cellpadding=\"1\" cellspacing=\"0\" id=\"ticketstable\">\n                    <tbody>\n                        <tr><td><p style=\"color: red;\">");
                    // For errors of type "known", only the text before the first comma in Emsg is
                    // shown. Any other error type gets a generic translated message instead of the
                    // raw text. For example, an Emsg of "Invalid date,xyz" shows "Invalid date".
                    writer.Write(firstrunret.ErrorType == "known"
                        ? firstrunret.Emsg.Split(',')[0]
                        : LS.Tr.Do("An error occured while getting the data from the database", true));
                    writer.Write("</p></td></tr>\n                    </tbody>\n                </table>\n           ");
                }
                else
                {
                    WriteUTF8ResourceString(writer, 16541, 259, true);
                    // The table carries a flag that is "1" when the start filter has a non-empty
                    // search string and "0" otherwise.
                    writer.Write(startfilter["search"].ToString() != "" ? "1" : "0");
                    writer.Write("\" data-amount=\"");
                    // On success, Emsg carries the total amount as its first comma-separated
                    // field. For example, "120,5" gives data-amount="120". Split always returns at
                    // least one element, so index 0 exists even for an empty string, and that
                    // empty case falls back to "0".
                    string amount = firstrunret.Emsg.Split(',')[0];
                    writer.Write(!string.IsNullOrEmpty(amount) ? amount : "0");
                    writer.Write("\">\n                    <tbody>\n                        ");

                    // An empty result gives a single red message row, but only when a filter is
                    // actually set. With no rows and the unfiltered title "0", the tbody stays
                    // empty.
                    if (firstrunret.AddedRows.Count == 0)
                    {
                        if (startfilter["title"].ToString() != "0")
                        {
                            writer.Write("<tr id=\"nothingtodisplaytr\"><td><p style=\"color: red;\">");
                            writer.Write(LS.Tr.Do("Nothing to display."));
                            writer.Write("</p></td></tr>");
                        }
                    }
                    else
                    {
                        // One builder is reused for all rows and cleared at the start of each
                        // iteration, so no image markup carries over from the previous ticket.
                        StringBuilder images = new StringBuilder();
                        foreach (string[] row in firstrunret.AddedRows)
                        {
                            images.Clear();
                            // Column 43 always produces the first image. Columns 44, 45 and 46
                            // each add an optional image, giving a block of up to four tiles whose
                            // corner rounding depends on which slots are filled.
                            images.Append("<div class=\"metroimgs tu1\">");
                            images.Append("<p rel=\"1\" class=\"tu2\"><img style=\"margin: 0px; ");
                            // If all three optional images are empty, the single image is fully
                            // rounded. Otherwise it rounds its top-left corner, and also its
                            // bottom-left corner when at least one of the optional slots is empty.
                            // For example, with only column 44 set, the first image gets top-left
                            // and bottom-left radii.
                            images.Append(row[46] == "" && row[45] == "" && row[44] == ""
                                ? "border-radius: 3px;"
                                : "border-top-left-radius: 3px;" + (row[46] == "" || row[45] == "" || row[44] == "" ? "border-bottom-left-radius: 3px;" : ""));
                            images.Append("\" src=\"");
                            images.Append(row[43]);
                            images.Append("\" alt=\"\"  hspace=\"6\"/></p>");
                            if (row[44] != "")
                            {
                                images.Append("<p rel=\"2\" class=\"tu3\"><img style=\"margin: 0px; border-top-right-radius: 3px;");
                                // The second tile takes the top-right corner and also the
                                // bottom-right corner when neither a third nor a fourth image
                                // follows. With only 43 and 44 set, the two tiles together form
                                // one rounded rectangle.
                                images.Append(row[46] == "" && row[45] == "" ? "border-bottom-right-radius: 3px;" : "");
                                images.Append("\" src=\"");
                                images.Append(row[44]);
                                images.Append("\" alt=\"\"  hspace=\"6\"/></p>");
                            }
                            if (row[45] != "")
                            {
                                images.Append("<p rel=\"3\" class=\"tu2\"><img style=\"margin: 0px; ");
                                // The third tile takes the bottom-left corner when the second and
                                // fourth are both present, and the bottom-right corner when only
                                // the second is present. Otherwise it sits in the top-right
                                // position. For example, with column 44 empty and 45 set, it
                                // rounds top-right.
                                images.Append(row[44] != "" && row[46] != ""
                                    ? "border-bottom-left-radius: 3px;"
                                    : row[44] != "" ? "border-bottom-right-radius: 3px" : "border-top-right-radius: 3px;");
                                images.Append("\" src=\"");
                                images.Append(row[45]);
                                images.Append("\" alt=\"\"  hspace=\"6\"/></p>");
                            }
                            if (row[46] != "")
                            {
                                // The fourth tile always sits bottom-right and is the only tile
                                // with a fixed inline width instead of a class.
                                images.Append("<p rel=\"4\" style=\"display:inline-block; width: 25px;\"><img style=\"margin: 0px; border-bottom-right-radius: 3px;\" src=\"");
                                images.Append(row[46]);
                                images.Append("\" alt=\"\"  hspace=\"6\"/></p>");
                            }
                            // The block ends by clearing the floats and closing a td element, so
                            // the caller must write it right after opening the cell that holds it.
                            images.Append("<div style=\"clear:both;\"></div></div></td>");

                            // Column 48 holds custom fields joined by "||||". RemoveEmptyEntries
                            // means an empty column yields zero fields. Each field is split again
                            // on "|||" in RenderAgentRow. Because "|||" occurs inside "||||", the
                            // four-bar split has to run first.
                            string[] customFields = row[48].Split(new string[] { "||||" }, StringSplitOptions.RemoveEmptyEntries);

                            // The row layout is chosen per row from the current user's agent
                            // status. Agents get the full row with custom fields; other users get
                            // the reduced RenderUserRow layout, which receives no custom fields.
                            if (LS.User.Current().IsAgent())
                            {
                                RenderAgentRow(writer, row, images.ToString(), customFields);
                            }
                            else
                            {
                                RenderUserRow(writer, row, images.ToString());
                            }
                        }
                    }

                    // This closes the tbody and table opened by the stored fragment at the start
                    // of the success branch. It is written whether or not any rows were rendered.
                    writer.Write("\n                    </tbody>\n                </table>\n           ");
                }
            }

            writer.Write("\n    </div>\n");
        }

        /// <summary>
        /// Writes one agent-view table row. Its cells are, in order: the priority marker and
        /// selection cell, the image block with state and subject, the type and team, the
        /// created/updated/assignment details, one cell per custom field, the follow-up, and a
        /// trailing icon. Each value comes from a fixed index in row. The image block must already
        /// end with its closing td, because it is written straight into the second cell.
        /// </summary>
        private void RenderAgentRow(HtmlTextWriter writer, string[] row, string images, string[] customFields)
        {
            string prefix = LS.General.PathPrefix();

            // data-id carries the ticket number from column 0, and data-lastupdate carries column
            // 33.
            writer.Write("\n                                    <tr data-descr=\"\" data-id=\"");
            writer.Write(row[0]);
            writer.Write("\" data-lastupdate=\"");
            writer.Write(row[33]);
            writer.Write("\" class=\"");
            // A value of "1" in column 4 adds the updatedticket class to the row. The same flag
            // makes the subject link bold further down.
            writer.Write(row[4] == "1" ? "updatedticket" : "");
            writer.Write("\">\n                                    <td style=\"padding: 0px;\">\n                                        ");
            // The priority strip is shown only when the page's showpriority flag is set. Column 9
            // supplies the label text in the tooltip and column 10 the background colour.
            if (showpriority)
            {
                writer.Write("\n                                            <div class=\"ticketpriority\" title=\"");
                writer.Write(LS.Tr.Do("Priority"));
                writer.Write(": ");
                writer.Write(row[9]);
                writer.Write("\" style=\"background-color:");
                writer.Write(row[10]);
                writer.Write(";\">&nbsp;&nbsp;</div>\n                                        ");
            }
            WriteUTF8ResourceString(writer, 16800, 279, true);
            writer.Write(row[0]);
            writer.Write("\"/></div>\n                                    </td>\n                                    <td class=\"ticketMetroImageBlock\">\n                                        ");
            writer.Write(images);
            // The stored fragment opens the state span up to its title attribute, so the
            // translated "Ticket state" label that follows fills that attribute. Column 13 is then
            // used as the whole inline style and column 12 as the visible state text.
            WriteUTF8ResourceString(writer, 17079, 307, true);
            writer.Write(LS.Tr.Do("Ticket state"));
            writer.Write("\" class=\"ticketstate\" style=\"");
            writer.Write(row[13]);
            writer.Write("\">");
            writer.Write(row[12]);
            writer.Write("</span>\n                                            <span class=\"ticknr\">#");
            writer.Write(row[0]);
            writer.Write("</span>\n                                            <a href=\"");
            writer.Write(prefix);
            writer.Write("helpdesk/Ticket.aspx?tid=");
            writer.Write(row[0]);
            writer.Write("\" style=\"");
            if (row[4] == "1")
            {
                writer.Write("font-weight: bold;");
            }
            writer.Write("font-size: 13px;color:black; margin-right: 10px;\" class=\"subject\" title=\"");
            // The tooltip shows the HTML-encoded value of column 1, while the visible link text
            // comes from column 57. Column 56 fills the description below the link.
            writer.Write(HttpUtility.HtmlEncode(row[1]));
            writer.Write("\">");
            writer.Write(row[57]);
            writer.Write("</a>\n                                        </p>\n                                        <div class=\"ticketdescription\">");
            writer.Write(row[56]);
            writer.Write("</div>\n                                    </td>\n\t\t\t\t                    <td>\n\t\t\t\t                        <div title=\"");
            writer.Write(LS.Tr.Do("Ticket type"));
            writer.Write("\" class=\"tickettype\" style=\"color: ");
            // Column 25 colours the type label, column 7 names the icon file under helpdesk/icons,
            // and column 6 is the type name.
            writer.Write(row[25]);
            writer.Write(";  font-weight: bold; padding-bottom:2px;\"><img alt=\"\" align=\"absbottom\" src=\"");
            writer.Write(prefix);
            writer.Write("helpdesk/icons/");
            writer.Write(row[7]);
            writer.Write("\" width=\"16\" height=\"16\"/>&nbsp;<span class=\"firstspan\" style=\"\">");
            writer.Write(row[6]);
            writer.Write("</span></div>\n\t\t\t\t                        <div title=\"");
            writer.Write(LS.Tr.Do("Agent team"));
            writer.Write("\" class=\"ticketteamname\" style=\"");
            // Column 55 equal to "1" marks a personal ticket. In that case the team div gets no
            // extra top margin, and a "personal" badge follows it. Non-personal rows push the team
            // line down by 11px.
            if (row[55] != "1")
            {
                writer.Write("margin-top: 11px;");
            }
            writer.Write(" color: ");
            writer.Write(row[37]);
            writer.Write("; ");
            // When the team name in column 36 is empty, the team div is still written but hidden,
            // so the cell keeps the same structure.
            writer.Write(row[36] == "" ? "display: none;" : "");
            writer.Write("\"><img alt=\"\" src=\"");
            writer.Write(prefix);
            writer.Write("images/group.png\" width=\"16\" height=\"16\" align=\"absbottom\"/>&nbsp;");
            writer.Write(row[36]);
            writer.Write("</div>\n                                        ");
            if (row[55] == "1")
            {
                writer.Write("<div class=\"tickispersonal\" style=\"margin-top: 3px;\"><img alt=\"\" src=\"");
                writer.Write(prefix);
                writer.Write("images/imessage-16.png\" align=\"absbottom\"/>&nbsp;<b style=\"color: #aa0000;\">");
                writer.Write(LS.Tr.Do("personal"));
                writer.Write("</b></div>");
            }
            writer.Write("\n                                    </td>\n\t\t\t\t                    <td class=\"ticketassignment\">\n\t\t\t\t                        <p style=\"margin-bottom: 2px;\" title=\"");
            writer.Write(LS.Tr.Do("Created"));
            writer.Write("\">\n\t\t\t\t                            <img align=\"absbottom\" width=\"16\" height=\"16\" src=\"");
            writer.Write(prefix);
            writer.Write("helpdesk/icons/");
            // The creator icon comes from column 35 and falls back to blank.png when that column
            // is empty. Column 34 is used as the alt text.
            writer.Write(row[35] == "" ? "blank.png" : row[35]);
            writer.Write("\" alt=\"");
            writer.Write(row[34]);
            writer.Write("\"/>&nbsp;\n                                            <span>");
            writer.Write(row[38]);
            writer.Write("</span>&nbsp;<span style=\"font-size: 10px;\">@</span><span>");
            writer.Write(row[39]);
            writer.Write("</span>&nbsp;\n                                                ");

            // The ViewAssets permission is checked once per row and reused for the creator,
            // updater and agent links. Users without it get non-linking popup spans instead.
            bool canViewUsers = LS.User.Current().IsInRole(LS.Enums.Permission.ViewAssets);

            if (canViewUsers)
            {
                // The creator links to the user.aspx profile only when both domain (column 29) and
                // user name (column 28) are non-empty and they are not the exact pair ".." and
                // "Unauthenticated". That pair, or any empty value, falls back to the helpdesk
                // user page keyed by column 14. A domain of ".." with any other user name still
                // goes to user.aspx.
                if (row[29] != "" && row[28] != "" && (row[29] != ".." || row[28] != "Unauthenticated"))
                {
                    writer.Write("\n                                                       <a class=\"popup clientname\" rel=\"u||");
                    writer.Write(HttpUtility.HtmlEncode(row[29]));
                    writer.Write("||");
                    writer.Write(HttpUtility.HtmlEncode(row[28]));
                    writer.Write("\" href=\"");
                    writer.Write(prefix);
                    writer.Write("user.aspx?username=");
                    // Values placed in the query string are URL-encoded. The same values placed in
                    // attributes or text are HTML-encoded.
                    writer.Write(HttpUtility.UrlEncode(row[28]));
                    writer.Write("&userdomain=");
                    writer.Write(HttpUtility.UrlEncode(row[29]));
                    writer.Write("\">");
                    writer.Write(HttpUtility.HtmlEncode(row[15]));
                    writer.Write("</a> \n                                                    ");
                }
                else
                {
                    writer.Write("\n                                                        <a href=\"");
                    writer.Write(prefix);
                    writer.Write("hduser.aspx?uid=");
                    writer.Write(HttpUtility.HtmlEncode(row[14]));
                    writer.Write("\" class=\"popup clientname\" rel=\"hdu||");
                    writer.Write(HttpUtility.HtmlEncode(row[14]));
                    writer.Write("\">");
                    writer.Write(HttpUtility.HtmlEncode(row[15]));
                    writer.Write("</a>\n                                                    ");
                }
            }
            else
            {
                writer.Write("\n                                                    <span class=\"popup\" href=\"#\" rel=\"hdu||");
                writer.Write(HttpUtility.HtmlEncode(row[14]));
                writer.Write("\" style=\"font-weight: bold; cursor: pointer; white-space: nowrap;\">");
                writer.Write(HttpUtility.HtmlEncode(row[15]));
                writer.Write("</span>\n                                                ");
            }
            writer.Write("\n                                        </p>\n                                        ");

            // The "last updated" block appears only when both the update date (column 2) and the
            // updater name (column 40) are present. Column 3 supplies the time.
            if (row[2] != "" && row[40] != "")
            {
                writer.Write("\n                                            <div style=\"padding-left: 3px;\" title=\"");
                writer.Write(LS.Tr.Do("Last updated"));
                writer.Write("\">\n                                                <img alt=\"\" title=\"");
                // Column 47 drives both the tooltip and the icon file name. "1" reads as resolved
                // and loads images/s1.png; any other value reads as not resolved and loads s
                // followed by that value.
                writer.Write(row[47] == "1" ? LS.Tr.Do("resolved") : LS.Tr.Do("not resolved"));
                writer.Write("\" src=\"");
                writer.Write(prefix);
                writer.Write("images/s");
                writer.Write(row[47]);
                writer.Write(".png\" width=\"10\" height=\"10\"/>&nbsp;&nbsp;\n                                                <span class=\"updateddate\">");
                writer.Write(row[2]);
                writer.Write("</span>&nbsp;<span style=\"font-size: 10px;\">@</span><span class=\"updatedtime\">");
                writer.Write(row[3]);
                writer.Write("</span>&nbsp;\n                                                ");
                if (canViewUsers)
                {
                    // The updater link follows the same rule as the creator, using domain column
                    // 42 and name column 41. The fallback helpdesk-user link uses id column 49 and
                    // also carries the nofollowlink class.
                    if (row[42] != "" && row[41] != "" && (row[42] != ".." || row[41] != "Unauthenticated"))
                    {
                        writer.Write("\n                                                        <a class=\"popup clientname\" rel=\"u||");
                        writer.Write(HttpUtility.HtmlEncode(row[42]));
                        writer.Write("||");
                        writer.Write(HttpUtility.HtmlEncode(row[41]));
                        writer.Write("\" href=\"");
                        writer.Write(prefix);
                        writer.Write("user.aspx?username=");
                        writer.Write(HttpUtility.UrlEncode(row[41]));
                        writer.Write("&userdomain=");
                        writer.Write(HttpUtility.UrlEncode(row[42]));
                        writer.Write("\">");
                        writer.Write(HttpUtility.HtmlEncode(row[40]));
                        writer.Write("</a>\n                                                    ");
                    }
                    else
                    {
                        writer.Write("\n                                                        <a href=\"");
                        writer.Write(prefix);
                        writer.Write("hduser.aspx?uid=");
                        writer.Write(HttpUtility.HtmlEncode(row[49]));
                        writer.Write("\" class=\"popup clientname nofollowlink\" rel=\"hdu||");
                        writer.Write(HttpUtility.HtmlEncode(row[49]));
                        writer.Write("\">");
                        writer.Write(HttpUtility.HtmlEncode(row[40]));
                        writer.Write("</a>\n                                                    ");
                    }
                }
                else
                {
                    writer.Write("\n                                                    <span class=\"popup\" href=\"#\" rel=\"hdu||");
                    writer.Write(HttpUtility.HtmlEncode(row[49]));
                    writer.Write("\" style=\"font-weight: bold; cursor: pointer; white-space: nowrap;\">");
                    writer.Write(HttpUtility.HtmlEncode(row[40]));
                    writer.Write("</span>\n                                                ");
                }
                writer.Write("\n                                            </div>\n                                        ");
            }

            // An empty agent name in column 20 together with the PickUpTickets permission shows a
            // pick-up button whose data-id is the ticket number. Without that permission, an
            // unassigned ticket falls through to the next two tests.
            if (row[20] == "" && LS.User.Current().IsInRole(LS.Enums.Permission.PickUpTickets))
            {
                writer.Write("\n                                            <a href=\"#\" class=\"selfassign btn\" data-id=\"");
                writer.Write(row[0]);
                writer.Write("\" title=\"");
                writer.Write(LS.Tr.Do("Agent"));
                writer.Write("\"><img align=\"absbottom\" alt=\"\" src=\"");
                writer.Write(prefix);
                writer.Write("images/user--arrow.png\" width=\"16\" height=\"16\"/>&nbsp;");
                writer.Write(LS.Tr.Do("Pick up"));
                writer.Write("</a>\n                                        ");
            }
            else if (LS.User.Current().AgentID.ToString() == row[19])
            {
                writer.Write("\n                                            <b title=\"");
                writer.Write(LS.Tr.Do("Agent"));
                writer.Write("\">");
                writer.Write(LS.Tr.Do("Assigned to me"));
                writer.Write("</b>\n                                        ");
            }
            else
            {
                // For any other assignment, the agent icon comes from column 58. The name comes
                // from column 20, linked by domain column 31 and user name column 30 when the
                // viewer may see users.
                writer.Write("\n                                            <img alt=\"\" src=\"");
                writer.Write(prefix);
                writer.Write("images/");
                writer.Write(row[58]);
                writer.Write("\" width=\"16\" height=\"16\" align=\"absbottom\" title=\"");
                writer.Write(LS.Tr.Do("Agent"));
                writer.Write("\"/>&nbsp;\n                                            ");
                if (canViewUsers)
                {
                    writer.Write("\n                                                <a title=\"");
                    writer.Write(LS.Tr.Do("Agent"));
                    writer.Write("\" class=\"popup agentname\" rel=\"u||");
                    writer.Write(HttpUtility.HtmlEncode(row[31]));
                    writer.Write("||");
                    writer.Write(HttpUtility.HtmlEncode(row[30]));
                    writer.Write("\" href=\"");
                    writer.Write(prefix);
                    writer.Write("user.aspx?username=");
                    writer.Write(HttpUtility.UrlEncode(row[30]));
                    writer.Write("&userdomain=");
                    writer.Write(HttpUtility.UrlEncode(row[31]));
                    writer.Write("\" >");
                    writer.Write(HttpUtility.HtmlEncode(row[20]));
                    writer.Write("</a>\n                                            ");
                }
                else
                {
                    writer.Write("\n                                                <span class=\"popup\" href=\"#\" rel=\"hdu||");
                    writer.Write(HttpUtility.HtmlEncode(row[49]));
                    writer.Write("\" style=\"font-weight: bold; cursor: pointer; white-space: nowrap;\">");
                    writer.Write(HttpUtility.HtmlEncode(row[20]));
                    writer.Write("</span>\n                                            ");
                }
            }
            writer.Write("\n                                    </td>\n                                    ");

            // Custom-field cells are written only when column 48 is non-empty, one td per entry
            // split in RenderTicketList.
            if (row[48] != "")
            {
                for (int i = 0; i < customFields.Length; i++)
                {
                    // Splitting with StringSplitOptions.None keeps empty parts, so positions stay
                    // fixed. Part 0 is the field title, part 1 the value, and parts 2 and 3 two
                    // colours.
                    string[] parts = customFields[i].Split(new string[] { "|||" }, StringSplitOptions.None);
                    // A field needs at least four parts, a title other than a single space, and a
                    // value other than "empty". Otherwise it renders as a dash cell. For example,
                    // "Region|||North|||#ff0000|||#00ff00" has four parts and shows a swatch and
                    // "North".
                    if (parts.Length > 3 && parts[0] != " " && parts[1] != "empty")
                    {
                        writer.Write("\n                                            <td title=\"");
                        writer.Write(HttpUtility.HtmlEncode(parts[0]));
                        writer.Write("\" class=\"tooltip\">\n                                                <div>\n                                                    ");
                        // The colour swatch is left out when either colour is "#ffffff" or the
                        // first colour is the literal "empty". The value text is still shown.
                        if (parts[2] != "#ffffff" && parts[3] != "#ffffff" && parts[2] != "empty")
                        {
                            writer.Write("\n                                                        <div class=\"customfielddivcolor\" style=\"background-color: ");
                            writer.Write(parts[2]);
                            writer.Write("\"><div style=\"background-color: ");
                            writer.Write(parts[3]);
                            writer.Write("; margin-right: 3px;\"></div></div>\n                                                    ");
                        }
                        writer.Write("\n                                                    <span>");
                        writer.Write(HttpUtility.HtmlEncode(parts[1]));
                        writer.Write("</span>\n                                                </div>\n                                            </td>\n                                        ");
                    }
                    else
                    {
                        // Split always returns at least one element, so parts[0] exists here even
                        // for a field with no separators.
                        writer.Write("\n                                            <td title=\"");
                        writer.Write(HttpUtility.HtmlEncode(parts[0]));
                        writer.Write("\" class=\"tooltip\">-</td>\n                                        ");
                    }
                }
            }

            writer.Write("\n                                    <td>\n                                        <div>");
            // Column 53 is shown when it is non-empty; otherwise column 50 is shown.
            writer.Write(row[53] == "" ? row[50] : row[53]);
            writer.Write("</div>\n                                        <div class=\"followuptd\" style=\"margin-top: 11px; font-weight: bold;");
            // Column 51 holds the follow-up offset in days and must be empty or an integer string,
            // because int.Parse throws on anything else. Negative values turn the text red. For
            // example, "-2" is red and "3" is black.
            writer.Write(row[51] != "" && int.Parse(row[51]) < 0 ? "color: #ff0000;" : "color: #000000;");
            writer.Write("\">\n                                            ");
            // The flag image name is built from column 52, for example "red" gives
            // images/flag_red.png.
            if (row[51] != "")
            {
                writer.Write("\n                                                <img align=\"absbottom\" src=\"");
                writer.Write(prefix);
                writer.Write("images/flag_");
                writer.Write(row[52]);
                writer.Write(".png\" alt=\"\" width=\"16\" height=\"16\"/>&nbsp;");
                writer.Write(LS.Tr.Do("Follow up"));
                writer.Write("\n                                                ");
                // A "blue" flag shows only the "Follow up" label. Other flags append the day
                // count: "0" reads "today", and "3" reads "3" followed by the translated "days".
                if (row[52] != "blue")
                {
                    writer.Write("\n                                                    : ");
                    writer.Write(row[51] == "0" ? LS.Tr.Do("today") : row[51] + " " + LS.Tr.Do("days"));
                    writer.Write(" \n                                                ");
                }
            }
            writer.Write("\n                                        </div>\n                                    </td>\n                                    <td>\n                                        ");
            // The last cell shows an icon from column 23 only when the column is non-empty. The
            // cell itself is always written, so the column count stays the same on every row.
            if (row[23] != "")
            {
                writer.Write(" <img alt=\"\" src=\"");
                writer.Write(prefix);
                writer.Write("helpdesk/icons/");
                writer.Write(row[23]);
                writer.Write("\" width=\"16\" height=\"16\"/>");
            }
            writer.Write("\n                                    </td>\n                                    </tr>\n                                ");
        }

        /// <summary>
        /// Writes the reduced row for non-agent users. It has a hidden placeholder first cell, the
        /// image block, the subject and description, the dates and assignee, then the state and
        /// type. It reads a subset of the same column indexes as RenderAgentRow and shows no custom
        /// fields, priority or follow-up.
        /// </summary>
        private void RenderUserRow(HtmlTextWriter writer, string[] row, string images)
        {
            string prefix = LS.General.PathPrefix();

            writer.Write("\n                                    <tr data-descr=\"\" data-id=\"");
            writer.Write(row[0]);
            writer.Write("\" data-lastupdate=\"");
            writer.Write(row[33]);
            writer.Write("\">\n                                        <td style=\"display: none;\">&nbsp;</td>\n                                        <td style=\"padding-left: 10px\" class=\"ticketMetroImageBlock\">\n                                            ");
            // The images string already ends with its own closing td before the literal that
            // follows closes the cell.
            writer.Write(images);
            writer.Write("\n                                        </td>\n                                        <td style=\"width: 70%; padding-left:20px\" class=\"ticketContentBlock\">\n                                            <p class=\"ticketTitle\"><a title=\"");
            writer.Write(HttpUtility.HtmlEncode(row[1]));
            writer.Write("\" href=\"");
            writer.Write(prefix);
            writer.Write("helpdesk/Ticket.aspx?tid=");
            writer.Write(row[0]);
            writer.Write("\" style=\"font-weight: bold;\"><span class=\"subject\" data-subject=\"");
            writer.Write(HttpUtility.HtmlEncode(row[1]));
            writer.Write("\">#");
            // The visible title is the ticket number, a space, and the HTML-encoded subject. For
            // example, ticket 42 with subject "Printer" shows "#42 Printer".
            writer.Write(row[0] + " " + HttpUtility.HtmlEncode(row[1]));
            writer.Write("</span></a></p>\n                                            <div class=\"ticketdescription\">");
            writer.Write(row[56]);
            writer.Write("</div>\n                                        </td>\n                                        <td style=\"padding: 10px; width:150px;\">\n                                            <p>\n                                                ");
            writer.Write(LS.Tr.Do("Added on"));
            writer.Write(" <span class=\"updateddate\">");
            writer.Write(row[38]);
            writer.Write("</span>&nbsp;<span style=\"font-size: 10px;\">@</span><span class=\"updatedtime\">");
            writer.Write(row[39]);
            writer.Write("</span>\n                                            </p>\n                                            ");
            // Unlike the agent row, the update line is hidden outright for the ".." /
            // "Unauthenticated" updater pair instead of switching to another link. An empty date
            // or updater name also hides it.
            if (row[2] != "" && row[40] != "" && (row[42] != ".." || row[41] != "Unauthenticated"))
            {
                writer.Write("\n                                                <p class=\"rw\">");
                writer.Write(LS.Tr.Do("Last updated on"));
                writer.Write(" ");
                writer.Write(row[2]);
                writer.Write("&nbsp;<span style=\"font-size: 10px;\">@</span>");
                writer.Write(row[3]);
                writer.Write(" ");
                writer.Write(LS.Tr.Do("by"));
                writer.Write(" <b>");
                writer.Write(HttpUtility.HtmlEncode(row[40]));
                writer.Write("</b></p>\n                                            ");
            }
            // Column 20 is the assignee name. When it is empty the row says "Unassigned";
            // otherwise it shows the encoded name.
            if (row[20] == "")
            {
                writer.Write(" <p><b>");
                writer.Write(LS.Tr.Do("Unassigned"));
                writer.Write("</b></p>");
            }
            else
            {
                writer.Write(" <p><div style=\"margin-right: 3px; float: left\"><b>");
                writer.Write(LS.Tr.Do("Assigned to"));
                writer.Write("</b>&nbsp;<span class=\"agentname\">");
                writer.Write(HttpUtility.HtmlEncode(row[20]));
                writer.Write("</span></div></p>");
            }
            writer.Write("\n                                        </td>\n                                        <td style=\"padding: 10px;width:150px;\">\n                                            <div style=\"margin-top: 4px;\"><span title=\"");
            writer.Write(LS.Tr.Do("Ticket state"));
            // Column 13 is inserted into a longer style attribute between fixed declarations, so
            // it must hold CSS declarations rather than a bare colour. The agent row uses the same
            // column as a complete style attribute.
            writer.Write("\" class=\"ticketstate\" style=\"border-radius: 6px; padding: 2px 5px; ");
            writer.Write(row[13]);
            writer.Write("; color: #ffffff; font-weight: bold; float: left; box-shadow: 2px 2px 6px #bbb; *float: none;\">");
            writer.Write(row[12]);
            writer.Write("</span></div>\n                                            <br class=\"clear\" />\n                                            <p title=\"");
            writer.Write(LS.Tr.Do("Ticket type"));
            writer.Write("\" class=\"tickettype\" style=\"color: ");
            // Column 25 colours the type text, column 7 names the icon under helpdesk/icons, and
            // column 6 is the type name, matching the agent row's type cell.
            writer.Write(row[25]);
            writer.Write("; font-weight: bold;\"><img alt=\"\" align=\"absmiddle\" src=\"");
            writer.Write(prefix);
            writer.Write("helpdesk/icons/");
            writer.Write(row[7]);
            writer.Write("\" width=\"16\" height=\"16\"/>&nbsp;<span>");
            writer.Write(row[6]);
            writer.Write("</span></p>\n                                        </td>\n                                    </tr>\n                                ");
        }
    }
