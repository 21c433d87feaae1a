/*
 * Writes the body of the ticket-content settings page as HTML into the writer it is given, one
 * section after another. The sections are teams, ticket types with their per-type defaults, custom
 * fields, ticket states, priorities, ticket sources and template categories, followed by a colour
 * palette and an inline edit hint. Rows come from data tables, cached team and source lookups, and
 * icon and colour lists that the page already holds, so all of these must be loaded before
 * rendering starts. Every write sits inside a begin/end render-tracing pair. Most tables also end
 * with an extra row marked class dummy that carries no data values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Controllers;
using LS.Models;

namespace ASP {
    
    
    public partial class configuration_ticketcontent_default_aspx : global::configuration_TicketContent_Default, System.Web.IHttpHandler {
        /// <summary>
        /// Takes the writer the page renders into; the container argument is never read here. The
        /// output order is simply the order of the statements, so moving a block moves that markup
        /// in the page. The method reads DsTeams, DsTypes, DsSetup, DsAgents, DsStates,
        /// DsPriorities, DsTemplateCategories, icons, Metrocolors and Metrocolors2 without null
        /// checks. If any of them is null, a NullReferenceException is thrown partway through,
        /// after the sections before it have already been written to the writer.
        /// </summary>
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The first tracing call takes its arguments from this five-slot array, while every
            // later call builds its array inline. Both shapes carry the writer, the page path, two
            // integers and a flag, in that order. Slot 3 holds 431, the same length passed to
            // WriteUTF8ResourceString two statements later, so if that stored block changes, both
            // numbers must change together.
            object[] @__pca_result = new object[5];
            @__pca_result[0] = __w;
            @__pca_result[1] = @"/configuration/TicketContent/Default.aspx";
            @__pca_result[2] = 46472;
            @__pca_result[3] = 431;
            @__pca_result[4] = true;
            // Begin and End calls alternate strictly: each Begin is closed by an End that takes
            // only the writer, before the next Begin opens. This also holds across loops and ifs,
            // because their bodies close the open block before writing and reopen one afterwards,
            // so exactly one block is open whenever control leaves a body. A write added anywhere
            // must keep this alternation. The flag is true around fixed markup and false around
            // expressions and code blocks, throughout the method.
            __PageInspector_BeginRenderTracing(@__pca_result);
            // Writes a stored UTF-8 markup block, selected by an offset and a length rather than
            // by a string literal. The length equals the one given to the tracing call just above,
            // and every call of this kind in the method passes true as its last argument.
            this.WriteUTF8ResourceString(__w, 44142, 431, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            // A false-flagged block, as used here, wraps a single computed value rather than fixed
            // markup; the length argument differs from that of the markup blocks around it.
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        46903,
                        25,
                        false});
            // The result of LS.General.PathPrefix() is written raw, with no encoding, and is
            // immediately followed by stored markup or a literal that continues the path, so the
            // two pieces together form one URL. This prefix-then-relative-path pairing comes
            // before each image, icon and action path that the code in this method writes.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        46928,
                        1296,
                        true});
            // A second stored block, written between two prefix writes; its tracing length, 1296,
            // matches the length argument of the call.
            this.WriteUTF8ResourceString(__w, 44573, 1296, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        48224,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        48249,
                        132,
                        true});
            // Completes the Add Team button. The href goes to the HelpdeskUsers action page with
            // action=addteam, rel carries tblteams, and the class AddForm marks it. This is the
            // one Add button here that targets the HelpdeskUsers page; the type, state, priority,
            // source and category buttons all use the TicketContent action page.
            __w.Write("configuration/HelpdeskUsers/HelpdeskUsersActions.aspx?action=addteam\" rel=\"tblteams\" class=\"btn AddForm\" title=\"Add Team\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        48381,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        48406,
                        171,
                        true});
            // Writes the 10 by 10 plus icon and the Add Team label, closes the link, and opens an
            // infoImageBalloon image with a help cursor; its src is finished by the prefix written
            // next and the stored block after that.
            __w.Write("images/plus.png\" width=\"10\" height=\"10\" style=\"padding-top:2px\"/>&nbsp;Add Team</a>\n            <img align=\"absmiddle\" class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        48577,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        48602,
                        798,
                        true});
            // Stored block written after the help image prefix and before the team rows are built
            // below.
            this.WriteUTF8ResourceString(__w, 45869, 798, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        49400,
                        385,
                        false});
            // Collects the type names of the team currently being read. It grows across
            // consecutive rows that share a teamid and is cleared only after that team's row has
            // been written, so when the row is written it lists every type from that run of rows.
            string teamtypes = "";
            // DsTeams is read as a flat list of team/type pairs, one row per pair, and is folded
            // into one HTML row per team. The folding only merges adjacent rows, so the table must
            // arrive ordered by teamid: rows for teams 1, 2, 1 in that order produce two separate
            // rows for team 1. An empty table writes no team rows at all, leaving only the dummy
            // row below.
            for (int i = 0; i < DsTeams.Rows.Count; i++) {
                // Appends each row's typename, with a comma and space before it unless the list is
                // still empty. The test looks at the accumulated text, not at the row index. So a
                // first name that is empty or DBNull, which becomes empty text in the
                // concatenation, leaves the list empty, and the next name gets no leading comma:
                // "" then Mail gives Mail. For one team with names A and B, the list reads A and
                // then A, B.
                teamtypes += (teamtypes == "" ? "" : ", ") + DsTeams.Rows[i]["typename"];
                // Decides whether the current row is the last row of its team: true at the final
                // index, or when the next row's teamid differs. Because || short-circuits, Rows[i
                // + 1] is read only when i is not the last index, so the read never passes the
                // end. For teamids 7, 7, 9: at i=0, 7 equals 7 and nothing is written. At i=1, 9
                // differs from 7, so team 7 is written with both type names. At i=2, the final
                // row, team 9 is written.
                if (i == DsTeams.Rows.Count - 1 || DsTeams.Rows[i + 1]["teamid"].ToString() != DsTeams.Rows[i]["teamid"].ToString()) {
                    // Closes the block opened before the loop, or the one opened after the
                    // previous emitted row, before writing. When a row is not the last of its
                    // team, nothing is traced, so the same block stays open across those
                    // iterations.
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                49785,
                                80,
                                true});
                    // Opens the team's table row; its first cell holds the group icon, whose path
                    // is formed from the prefix written next.
                    __w.Write("\n                            <tr>\n                                <td><img src=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                49865,
                                26,
                                false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                49891,
                                101,
                                true});
                    // Finishes the 16 by 16 group image and opens the name cell tagged
                    // axis=teamname.
                    __w.Write("images/group.png\" width=\"16\" height=\"16\" /></td>\n                                <td axis=\"teamname\">");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                49992,
                                34,
                                false});
                    // Writes the team name, HTML-encoded. Every value in this row comes from row
                    // i, the last row of the run, so a column that differs between rows of one
                    // team shows only the last row's value. For example, rows (7, Sales) and (7,
                    // Support) write Support.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(DsTeams.Rows[i]["teamname"]));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50026,
                                75,
                                true});
                    // Closes the name cell and opens a cell with classes lock and dummy and
                    // axis=teamid.
                    __w.Write("</td>\n                                <td class=\"lock dummy\" axis=\"teamid\">");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50101,
                                32,
                                false});
                    // The team id goes into the teamid cell. The same column of the same row is
                    // also written as the data-id of the colour input and of the language link
                    // below, so all three always carry one value.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(DsTeams.Rows[i]["teamid"]));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50133,
                                105,
                                true});
                    // Opens the colour cell with a text input whose data-type is teamcolor; its
                    // data-id is the encoded team id written next.
                    __w.Write("</td>\n                                <td class=\"lock\"><input type=\"text\" data-type=\"teamcolor\" data-id=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50238,
                                32,
                                false});
                    __w.Write(System.Web.HttpUtility.HtmlEncode(DsTeams.Rows[i]["teamid"]));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50270,
                                55,
                                true});
                    // Gives the input the colorSelect and stylish classes and opens a style
                    // attribute that starts with background-color.
                    __w.Write("\" class=\"colorSelect stylish\" style=\"background-color: ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50325,
                                31,
                                false});
                    // Writes the stored colour, encoded, as both background-color and color of the
                    // input, so the box is filled with the colour and any typed text takes the
                    // same colour. An empty or DBNull colour leaves both properties empty.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(DsTeams.Rows[i]["color"]));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50356,
                                9,
                                true});
                    // Separates background-color from color inside the same style attribute, which
                    // stays open until the literal after the second colour write.
                    __w.Write("; color: ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50365,
                                31,
                                false});
                    __w.Write(System.Web.HttpUtility.HtmlEncode(DsTeams.Rows[i]["color"]));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50396,
                                138,
                                true});
                    // Closes the style attribute and the input, then opens the type-list cell.
                    // That cell has classes lock and teamtypes and is styled with a 1000px maximum
                    // width, hidden overflow and ellipsis.
                    __w.Write(";\"/></td>\n                                <td class=\"lock teamtypes\" style=\"max-width: 1000px;overflow: hidden; text-overflow: ellipsis;\">");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50534,
                                18,
                                false});
                    // Encodes the comma-joined type list built above as a whole; the full list is
                    // sent even if the cell's styling clips it on screen.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(teamtypes));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50552,
                                125,
                                true});
                    // Opens the team's language link: class alteritemlanguages, data-type
                    // agentteam, and data-id set to the team id that follows. The ticket type,
                    // state, priority and source rows use the same pattern, each with its own
                    // data-type.
                    __w.Write("</td>\n                                <td class=\"lock\"><a href=\"#\" class=\"alteritemlanguages\" data-type=\"agentteam\" data-id=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50677,
                                32,
                                false});
                    __w.Write(System.Web.HttpUtility.HtmlEncode(DsTeams.Rows[i]["teamid"]));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50709,
                                23,
                                true});
                    // Closes the data-id attribute and opens the translate image, whose src begins
                    // with the prefix.
                    __w.Write("\"><img alt=\"lang\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50732,
                                25,
                                false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50757,
                                142,
                                true});
                    // Finishes the 16 by 16 translate image and the language cell, then opens the
                    // centred delete cell's link, whose href starts with the prefix.
                    __w.Write("images/translate.png\" width=\"16\" height=\"16\"/></a></td>\n                                <td style=\"text-align: center;\" class=\"lock\"><a href=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50899,
                                25,
                                false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                50924,
                                111,
                                true});
                    // The team delete link points at the HelpdeskUsers action page, with
                    // rel=delteam and the table-action-deletelink class. The team id is not part
                    // of the link; in this row it appears only in the teamid cell and in the
                    // data-id attributes.
                    __w.Write("configuration/HelpdeskUsers/HelpdeskUsersActions.aspx\" rel=\"delteam\" class=\"table-action-deletelink\"><img src=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                51035,
                                25,
                                false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                51060,
                                113,
                                true});
                    // Closes the delete link, its cell and the team's table row.
                    __w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                            </tr>\n                        ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                51173,
                                70,
                                false});
                    // Clearing the list here, inside the branch, is what keeps teams apart:
                    // without it, the next team's row would also list the previous team's types.
                    // It runs only after a row has been emitted, which is why the list can build
                    // up over several loop iterations.
                    teamtypes = "";
                }
            }
            // Closes the block still open when the loop ends. For an empty DsTeams, that is the
            // block opened before the loop. Otherwise the final row always emits a team row, so it
            // is the block opened after that row.
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        51243,
                        86,
                        true});
            // Writes one extra row with class dummy after the team rows, whatever DsTeams holds.
            // It starts with the group icon and is completed by the stored block below, using no
            // values from DsTeams.
            __w.Write("\n                        <tr class=\"dummy\">\n                            <td><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        51329,
                        26,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        51355,
                        488,
                        true});
            // Stored block that continues the dummy team row up to the prefix of its delete link.
            this.WriteUTF8ResourceString(__w, 46667, 488, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        51843,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        51868,
                        111,
                        true});
            // The dummy team row carries the same delteam delete link as the real rows.
            __w.Write("configuration/HelpdeskUsers/HelpdeskUsersActions.aspx\" rel=\"delteam\" class=\"table-action-deletelink\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        51979,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        52004,
                        665,
                        true});
            // Stored block written after the team table and before the default ticket type
            // options.
            this.WriteUTF8ResourceString(__w, 47155, 665, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        52669,
                        77,
                        false});
            // Fills the default-ticket-type select with one option per DsTypes row, in table
            // order. The value is the tickettypeid and the label is the typename, both encoded. An
            // empty DsTypes leaves the select with only whatever the stored markup around it
            // contains.
            foreach (DataRow Row in DsTypes.Rows) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            52746,
                            52,
                            true});
                // Opens an option tag and its value attribute.
                __w.Write("\n                                    <option value=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            52798,
                            25,
                            false});
                // Encodes the id and closes it with a quote and a space, leaving room for the
                // optional selected attribute before the closing bracket.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["tickettypeid"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            52823,
                            2,
                            true});
                __w.Write("\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            52825,
                            92,
                            false});
                // Marks the option whose id equals the setup's defaulttickettype. DsSetup must
                // hold at least one row: Rows[0] on an empty table throws and aborts rendering
                // after the earlier sections were already written. The match is an ordinal text
                // comparison, so setup value 3 selects the type with id 3. If no type matches, no
                // option is marked and the browser shows the first one. Duplicate ids in DsTypes
                // would all be marked.
                if (DsSetup.Rows[0]["defaulttickettype"].ToString() == Row["tickettypeid"].ToString()) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                52917,
                                19,
                                true});
                    // Needs no leading space, because the value attribute was closed with a quote
                    // and a space before the test.
                    __w.Write("selected=\"selected\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                52936,
                                7,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            52943,
                            1,
                            true});
                // Closes the opening tag whether or not the option was marked; the encoded
                // typename follows as the visible label.
                __w.Write(">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            52944,
                            21,
                            false});
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["typename"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            52965,
                            42,
                            true});
                // Ends the option; the trailing whitespace literal keeps the markup layout between
                // options.
                __w.Write("</option>\n                                ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            53007,
                            7,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        53014,
                        183,
                        true});
            // Closes the select and its cell and opens a help image whose path begins with the
            // prefix written next.
            __w.Write("\n                            </select>\n                        </td>\n                        <td>\n                            <img class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        53197,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        53222,
                        336,
                        true});
            // Stored block between the help image prefix and the Add Ticket Type button's prefix.
            this.WriteUTF8ResourceString(__w, 47820, 336, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        53558,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        53583,
                        144,
                        true});
            // Add Ticket Type button: action=addtickettype on the TicketContent action page, rel
            // tbltickettypes, with the same AddForm class as the other Add buttons.
            __w.Write("configuration/TicketContent/TicketContentActions.aspx?action=addtickettype\" rel=\"tbltickettypes\" class=\"btn AddForm\" title=\"Add Type\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        53727,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        53752,
                        182,
                        true});
            // Writes the plus icon and the Add Ticket Type label, then opens another help image
            // whose src is finished by the prefix and the stored blocks that follow.
            __w.Write("images/plus.png\" width=\"10\" height=\"10\" style=\"padding-top:2px\"/>&nbsp;Add Ticket Type</a>\n                <img align=\"absmiddle\" class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        53934,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        53959,
                        740,
                        true});
            // First of two stored blocks written back to back, each with its own tracing pair.
            // Between them no code runs and nothing else is written.
            this.WriteUTF8ResourceString(__w, 48156, 740, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        54728,
                        2166,
                        true});
            // Second stored block, the larger of the two; it is followed directly by the prefix of
            // the deltickettype link.
            this.WriteUTF8ResourceString(__w, 48896, 2166, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        56894,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        56919,
                        108,
                        true});
            // Delete link with class deltickettype and action=deltickettype in its query string.
            // It is written once here, before the loop, and again in each ticket type row. Unlike
            // the team, state and priority delete links, this one carries its action in the URL.
            __w.Write("configuration/TicketContent/TicketContentActions.aspx?action=deltickettype\" class=\"deltickettype\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        57027,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        57052,
                        134,
                        true});
            // Closes the link, the cell and the table row; the loop that follows writes the real
            // ticket type rows after it.
            __w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a>\n                            </td>\n                        </tr>\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        57186,
                        63,
                        false});
            // Writes one table row per ticket type, in DsTypes order. Each row holds several
            // selects whose options come from other collections: agents, icons, teams and the
            // other ticket types. The output therefore grows with the number of types times the
            // size of each list; for example, 10 types and 12 icons write 120 icon options.
            foreach (DataRow Row in DsTypes.Rows) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            57249,
                            93,
                            true});
                // Opens the type's row with a locked icon cell whose image has an empty alt.
                __w.Write("\n                         <tr>\n                            <td class=\"lock\"><img alt=\"\" src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            57342,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            57367,
                            15,
                            true});
                // The icon path is the prefix, then helpdesk/icons/, then the type's stored icon
                // name, encoded.
                __w.Write("helpdesk/icons/");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            57382,
                            15,
                            false});
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["icon"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            57397,
                            80,
                            true});
                // Finishes the 16 by 16 icon image and opens the name cell tagged axis=typename.
                __w.Write("\" width=\"16\" height=\"16\"/></td>\n                            <td axis=\"typename\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            57477,
                            19,
                            false});
                // Writes the type name, encoded.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["typename"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            57496,
                            77,
                            true});
                // Opens a cell with classes dummy and lock and axis=tickettypeid.
                __w.Write("</td>\n                            <td class=\"dummy lock\" axis=\"tickettypeid\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            57573,
                            23,
                            false});
                // Writes the tickettypeid. The same id is reused as the data-id of the row's
                // language link, and it is the value excluded from this row's replacement list.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["tickettypeid"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            57596,
                            250,
                            true});
                // Starts the default-agent select with a fixed option of value 0 labelled None
                // selected.... That option carries no selected attribute, so it shows only when no
                // agent option below is marked, since the browser then falls back to the first
                // option.
                __w.Write("</td>\n                            <td>\n                                <select name=\"defagent\" title=\"defagent\" style=\"width: auto;\">\n                                    <option value=\"0\">None selected...</option>\n                                    ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            57846,
                            176,
                            false});
                // Turns each DsAgents row into an option, in table order, except the one account
                // filtered out below. The whole agent list is written again for every ticket type
                // row.
                foreach (DataRow AgentRow in DsAgents.Rows) {
                    // Skips an agent only when userdomain is exactly .. and username is exactly
                    // Unauthenticated. Either value alone, or the same name in a different case,
                    // still appears, because both comparisons are ordinal and case-sensitive.
                    if (!((AgentRow["userdomain"].ToString() == "..") && (AgentRow["username"].ToString() == "Unauthenticated"))) {
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    58022,
                                    60,
                                    true});
                        // Opens an agent option and its value attribute.
                        __w.Write("\n                                            <option value=\"");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    58082,
                                    20,
                                    false});
                        // Writes the agentid, encoded, as the option value.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(AgentRow["agentid"]));
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    58102,
                                    2,
                                    true});
                        // Closes the value with a quote and a space before the optional selected
                        // attribute.
                        __w.Write("\" ");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    58104,
                                    60,
                                    false});
                        // Marks the agent whose id matches the type's agentid, compared as text. A
                        // type with agentid 0, an id missing from DsAgents, or the id of the
                        // skipped account gets no marked agent, so the value-0 option shows. A
                        // type with agentid 12 marks the option with value 12.
                        if (AgentRow["agentid"].ToString() == Row["agentid"].ToString()) {
                            __PageInspector_EndRenderTracing(new object[] {
                                        __w});
                            __PageInspector_BeginRenderTracing(new object[] {
                                        __w,
                                        @"/configuration/TicketContent/Default.aspx",
                                        58164,
                                        20,
                                        true});
                            // This selected attribute has its own leading space, added to the
                            // space already written after the value; HTML ignores the extra
                            // whitespace.
                            __w.Write(" selected=\"selected\"");
                            __PageInspector_EndRenderTracing(new object[] {
                                        __w});
                            __PageInspector_BeginRenderTracing(new object[] {
                                        __w,
                                        @"/configuration/TicketContent/Default.aspx",
                                        58184,
                                        7,
                                        false});
                        }
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    58191,
                                    1,
                                    true});
                        // Closes the opening tag, marked or not.
                        __w.Write(">");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    58192,
                                    16,
                                    false});
                        // The agent's label is the encoded name column.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(AgentRow["name"]));
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    58208,
                                    50,
                                    true});
                        // Ends the agent option and writes the layout whitespace before the next
                        // one.
                        __w.Write("</option>\n                                        ");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    58258,
                                    6,
                                    false});
                    }
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            58264,
                            309,
                            true});
                // Stored block written between the agent options and the icon options of this
                // type.
                this.WriteUTF8ResourceString(__w, 51062, 309, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            58573,
                            73,
                            false});
                // Turns each entry of icons into an option of this type's icon select, in the
                // collection's order. icons is enumerated again for every ticket type, so it must
                // yield the same items on each pass for the rows to match.
                foreach (var icon in icons) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                58646,
                                56,
                                true});
                    // Opens an icon option and its value attribute.
                    __w.Write("\n                                        <option value=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                58702,
                                10,
                                false});
                    // Writes the icon name, encoded, as the value.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(icon));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                58712,
                                2,
                                true});
                    __w.Write("\" ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                58714,
                                70,
                                false});
                    // Selects the icon whose name equals the type's stored icon after that value
                    // is passed through LS.WS.TicketContent.getFileName. The stored value is
                    // converted to text first, so DBNull reaches the call as an empty string. The
                    // comparison is ordinal and case-sensitive, so a stored name that differs from
                    // the list entry only in case selects nothing.
                    if (LS.WS.TicketContent.getFileName(Row["icon"].ToString()) == icon) {
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    58784,
                                    20,
                                    true});
                        // Selected attribute with a leading space of its own, as in the agent
                        // options.
                        __w.Write(" selected=\"selected\"");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    58804,
                                    7,
                                    false});
                    }
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                58811,
                                25,
                                true});
                    // Styles each icon option with its own image as a left-aligned, non-repeating
                    // background, with 18px of left padding and 1px top and bottom, so the name
                    // sits beside a picture of the icon where the browser styles options.
                    __w.Write(" style=\"background: url('");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                58836,
                                25,
                                false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                58861,
                                15,
                                true});
                    // The background url is built the same way as the icon cell's src: prefix,
                    // helpdesk/icons/, then the name.
                    __w.Write("helpdesk/icons/");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                58876,
                                11,
                                false});
                    __w.Write(icon);
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                58887,
                                79,
                                true});
                    // Closes the url and the style and ends the opening tag.
                    __w.Write("') left no-repeat; padding-left: 18px; padding-top: 1px; padding-bottom: 1px;\">");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                58966,
                                10,
                                false});
                    // The option's label is the icon name itself, encoded.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(icon));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                58976,
                                46,
                                true});
                    // Ends the icon option.
                    __w.Write("</option>\n                                    ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                59022,
                                6,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            59028,
                            258,
                            true});
                // Stored block written between the icon options and the team options.
                this.WriteUTF8ResourceString(__w, 51371, 258, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            59286,
                            193,
                            false});
                // Fetches the cached team dictionary inside the type loop, so the lookup runs once
                // per ticket type. The options follow the dictionary's enumeration order, not
                // DsTeams order. Only the Team values are used, never the keys.
                Dictionary<int, Team> teams = TeamController.GetCachedTeams();
                foreach (KeyValuePair<int, Team> pair in teams) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                59479,
                                56,
                                true});
                    // Opens a team option and its value attribute.
                    __w.Write("\n                                        <option value=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                59535,
                                24,
                                false});
                    // The (object) cast selects HtmlEncode's object overload, which turns the
                    // number into text before encoding. TeamID is what the option submits and what
                    // is compared with the row's teamid below.
                    __w.Write(System.Web.HttpUtility.HtmlEncode((object)pair.Value.TeamID));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                59559,
                                15,
                                true});
                    // Closes the value and opens a style attribute setting the option's text
                    // colour.
                    __w.Write("\" style=\"color:");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                59574,
                                23,
                                false});
                    // Writes the team colour, encoded, inside that style.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(pair.Value.Color));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                59597,
                                3,
                                true});
                    // Ends the style with a semicolon and a quote, plus a space before the
                    // optional selected attribute.
                    __w.Write(";\" ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                59600,
                                65,
                                false});
                    // Marks the team whose TeamID text equals the type's teamid text. If the type
                    // has no team or names one missing from the cache, none of these team options
                    // is marked.
                    if (pair.Value.TeamID.ToString() == Row["teamid"].ToString()) {
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    59665,
                                    19,
                                    true});
                        __w.Write("selected=\"selected\"");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    59684,
                                    6,
                                    false});
                    }
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                59690,
                                1,
                                true});
                    // Closes the opening tag of the team option.
                    __w.Write(">");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                59691,
                                21,
                                false});
                    // The team option's label is the encoded Name.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(pair.Value.Name));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                59712,
                                46,
                                true});
                    __w.Write("</option>\n                                    ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                59758,
                                7,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            59765,
                            244,
                            true});
                // Closes the team select and its cell, then opens the default note type select,
                // starting with a fixed option of value 1 labelled Public reply.
                __w.Write("\n                                </select>\n                            </td>\n                            <td>\n                                <select name=\"defnotetype\" title=\"defnotetype\">\n                                    <option value=\"1\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            60009,
                            42,
                            false});
                // The note type options are fixed values compared as text with the row's notetype:
                // 1 marks the first option and 2 the second. Any other value, including DBNull,
                // marks neither of them.
                if (Row["notetype"].ToString() == "1") {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                60051,
                                19,
                                true});
                    // No leading space is needed here; the literal before the test already ends
                    // with one.
                    __w.Write("selected=\"selected\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                60070,
                                6,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            60076,
                            77,
                            true});
                // Closes the Public reply option and opens the option with value 2, whose label is
                // in the stored block after its test.
                __w.Write(">Public reply</option>\n                                    <option value=\"2\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            60153,
                            42,
                            false});
                // Second note type test, independent of the first; the values differ, so at most
                // one of the two matches.
                if (Row["notetype"].ToString() == "2") {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                60195,
                                19,
                                true});
                    __w.Write("selected=\"selected\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                60214,
                                6,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            60220,
                            296,
                            true});
                // Stored block that finishes the note type select and continues the row up to the
                // next prefix write.
                this.WriteUTF8ResourceString(__w, 51629, 296, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            60516,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            60541,
                            262,
                            true});
                // Stored block written after that prefix, ending where the first
                // initial-description option's test begins.
                this.WriteUTF8ResourceString(__w, 51925, 262, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            60803,
                            52,
                            false});
                // Initial description setting with three fixed options: 1 Required, 2 Optional and
                // 3, whose label follows in the stored block after the third test. Each test
                // compares the row's initialdescription text separately, so exactly one matches
                // for values 1 to 3 and none matches for anything else, such as 0 or an empty
                // value.
                if (Row["initialdescription"].ToString() == "1") {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                60855,
                                19,
                                true});
                    __w.Write("selected=\"selected\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                60874,
                                6,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            60880,
                            73,
                            true});
                // Closes the option with value 1, labelled Required, and opens the one with value
                // 2.
                __w.Write(">Required</option>\n                                    <option value=\"2\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            60953,
                            52,
                            false});
                // Marks the option with value 2 for an initialdescription of 2.
                if (Row["initialdescription"].ToString() == "2") {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                61005,
                                19,
                                true});
                    __w.Write("selected=\"selected\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                61024,
                                6,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            61030,
                            73,
                            true});
                // Closes the option with value 2, labelled Optional, and opens the one with value
                // 3.
                __w.Write(">Optional</option>\n                                    <option value=\"3\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            61103,
                            52,
                            false});
                // Marks the option with value 3 for an initialdescription of 3.
                if (Row["initialdescription"].ToString() == "3") {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                61155,
                                19,
                                true});
                    __w.Write("selected=\"selected\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                61174,
                                6,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            61180,
                            278,
                            true});
                // Stored block closing the initial description select and opening the extra ticket
                // options select up to its first option's test.
                this.WriteUTF8ResourceString(__w, 52187, 278, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            61458,
                            52,
                            false});
                // Extra ticket options setting: 1 Visible, 2 Only for agents, 3 Not visible,
                // chosen by the row's extraticketoptions text. The three ifs are independent
                // rather than else-if, but the tested values differ, so at most one matches.
                if (Row["extraticketoptions"].ToString() == "1") {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                61510,
                                19,
                                true});
                    __w.Write("selected=\"selected\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                61529,
                                6,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            61535,
                            72,
                            true});
                // Closes the Visible option and opens the one with value 2.
                __w.Write(">Visible</option>\n                                    <option value=\"2\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            61607,
                            52,
                            false});
                // Marks Only for agents for a value of 2.
                if (Row["extraticketoptions"].ToString() == "2") {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                61659,
                                19,
                                true});
                    __w.Write("selected=\"selected\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                61678,
                                6,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            61684,
                            80,
                            true});
                // Closes the Only for agents option and opens the one with value 3.
                __w.Write(">Only for agents</option>\n                                    <option value=\"3\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            61764,
                            52,
                            false});
                // Marks Not visible for a value of 3.
                if (Row["extraticketoptions"].ToString() == "3") {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                61816,
                                19,
                                true});
                    __w.Write("selected=\"selected\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                61835,
                                6,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            61841,
                            190,
                            true});
                // Closes the extra options select and starts the addccusers checkbox; the checked
                // attribute, if any, is written before the closing />.
                __w.Write(">Not visible</option>\n                                </select>\n                            </td>\n                            <td><input type=\"checkbox\" name=\"addccusers\" title=\"addccusers\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            62031,
                            49,
                            false});
                // Runs bool.Parse on the cell's text. A bit column gives True or False, which
                // parse. Text such as 1 or 0, or the empty string a DBNull gives, throws
                // FormatException and stops the page mid-render. The same rule holds for the
                // initialpriority, ignoredefaultstate, timeworked and enabled checks below, and
                // for the later state flags.
                if (bool.Parse(Row["addccusers"].ToString())) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                62080,
                                17,
                                true});
                    __w.Write("checked=\"checked\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                62097,
                                5,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            62102,
                            110,
                            true});
                // Closes the addccusers input and starts the initialpriority checkbox.
                __w.Write("/></td>\n                            <td><input type=\"checkbox\" name=\"initialpriority\" title=\"initialpriority\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            62212,
                            54,
                            false});
                // Checks initialpriority when its column parses as true.
                if (bool.Parse(Row["initialpriority"].ToString())) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                62266,
                                17,
                                true});
                    __w.Write("checked=\"checked\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                62283,
                                5,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            62288,
                            116,
                            true});
                // Closes initialpriority and starts the ignoredefaultstate checkbox.
                __w.Write("/></td>\n                            <td><input type=\"checkbox\" name=\"ignoredefaultstate\" title=\"ignoredefaultstate\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            62404,
                            57,
                            false});
                // Checks ignoredefaultstate when its column parses as true.
                if (bool.Parse(Row["ignoredefaultstate"].ToString())) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                62461,
                                17,
                                true});
                    __w.Write("checked=\"checked\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                62478,
                                5,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            62483,
                            100,
                            true});
                // Closes ignoredefaultstate and starts the timeworked checkbox.
                __w.Write("/></td>\n                            <td><input type=\"checkbox\" name=\"timeworked\" title=\"timeworked\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            62583,
                            49,
                            false});
                // Checks timeworked when its column parses as true.
                if (bool.Parse(Row["timeworked"].ToString())) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                62632,
                                17,
                                true});
                    __w.Write("checked=\"checked\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                62649,
                                5,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            62654,
                            113,
                            true});
                // Starts the enabled checkbox. Of the checkboxes in this row, it is the only one
                // that also has the class TypeEnable.
                __w.Write("/></td>\n                            <td><input type=\"checkbox\" name=\"enabled\" title=\"enabled\" class=\"TypeEnable\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            62767,
                            46,
                            false});
                // Checks enabled when its column parses as true.
                if (bool.Parse(Row["enabled"].ToString())) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                62813,
                                17,
                                true});
                    __w.Write("checked=\"checked\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                62830,
                                5,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            62835,
                            271,
                            true});
                // Stored block written between the checkboxes and the replacement ticket type
                // options.
                this.WriteUTF8ResourceString(__w, 52465, 271, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            63106,
                            196,
                            false});
                // Builds the replacement type select by walking DsTypes again inside the outer
                // DsTypes loop; Row is the type being rendered and ChildRow is each candidate.
                // With n types, this writes n - 1 options per row and n(n - 1) in total; 4 types
                // give 12.
                foreach (DataRow ChildRow in DsTypes.Rows) {
                    // Leaves the type out of its own replacement list, comparing ids as text. Two
                    // rows with the same id would both be left out of each other's lists.
                    if (ChildRow["tickettypeid"].ToString() != Row["tickettypeid"].ToString()) {
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63302,
                                    56,
                                    true});
                        __w.Write("\n                                        <option value=\"");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63358,
                                    25,
                                    false});
                        // The candidate's id, encoded, is the option value.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(ChildRow["tickettypeid"]));
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63383,
                                    2,
                                    true});
                        __w.Write("\" ");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63385,
                                    73,
                                    false});
                        // Marks the candidate whose id equals the row's replacementid. A
                        // replacementid equal to the row's own id, or one that matches no type,
                        // marks nothing, because that candidate was skipped or never listed.
                        if (ChildRow["tickettypeid"].ToString() == Row["replacementid"].ToString()) {
                            __PageInspector_EndRenderTracing(new object[] {
                                        __w});
                            __PageInspector_BeginRenderTracing(new object[] {
                                        __w,
                                        @"/configuration/TicketContent/Default.aspx",
                                        63458,
                                        19,
                                        true});
                            __w.Write("selected=\"selected\"");
                            __PageInspector_EndRenderTracing(new object[] {
                                        __w});
                            __PageInspector_BeginRenderTracing(new object[] {
                                        __w,
                                        @"/configuration/TicketContent/Default.aspx",
                                        63477,
                                        6,
                                        false});
                        }
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63483,
                                    25,
                                    true});
                        // Gives each replacement option the candidate's icon as a left-aligned
                        // background, in the same style as the icon select.
                        __w.Write(" style=\"background: url('");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63508,
                                    25,
                                    false});
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63533,
                                    15,
                                    true});
                        __w.Write("helpdesk/icons/");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63548,
                                    17,
                                    false});
                        // Writes the candidate's icon column straight into the background url
                        // after helpdesk/icons/, so each replacement option shows the candidate's
                        // icon beside its name.
                        __w.Write(ChildRow["icon"]);
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63565,
                                    79,
                                    true});
                        __w.Write("') left no-repeat; padding-left: 18px; padding-top: 1px; padding-bottom: 1px;\">");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63644,
                                    21,
                                    false});
                        // The label is the candidate's encoded typename.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(ChildRow["typename"]));
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63665,
                                    46,
                                    true});
                        __w.Write("</option>\n                                    ");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    63711,
                                    6,
                                    false});
                    }
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            63717,
                            193,
                            true});
                // Closes the replacement select and opens the type's language link, with data-type
                // tickettype and data-id set to the type id.
                __w.Write("\n                                </select>\n                            </td>\n                            <td class=\"lock\"><a href=\"#\" class=\"alteritemlanguages\" data-type=\"tickettype\" data-id=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            63910,
                            23,
                            false});
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["tickettypeid"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            63933,
                            23,
                            true});
                __w.Write("\"><img alt=\"lang\" src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            63956,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            63981,
                            171,
                            true});
                // Finishes the translate image and the language cell, then opens the centred
                // delete cell's link.
                __w.Write("images/translate.png\" width=\"16\" height=\"16\"/></a></td>\n                            <td style=\"text-align: center;\" class=\"lock\">\n                                <a href=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            64152,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            64177,
                            108,
                            true});
                // The per-row delete link carries the action but no id. In this row the id appears
                // only in the tickettypeid cell and in the language link's data-id.
                __w.Write("configuration/TicketContent/TicketContentActions.aspx?action=deltickettype\" class=\"deltickettype\"><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            64285,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            64310,
                            134,
                            true});
                // Closes the delete link, its cell and the type's table row.
                __w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a>\n                            </td>\n                        </tr>\n                    ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            64444,
                            6,
                            false});
            }
            // Closes the block left open after the last ticket type row, or the one opened before
            // the loop if DsTypes is empty.
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        64450,
                        311,
                        true});
            // Stored block written between the ticket type table and the custom fields.
            this.WriteUTF8ResourceString(__w, 52736, 311, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        64761,
                        117,
                        false});
            // Runs the TicketContent action page with action=getCustomFields through
            // Server.Execute, building its path from ResolveUrl("~/").
            // HttpServerUtility.Execute(string) writes the executed page's output to the current
            // response rather than to __w. Any exception raised there surfaces here and stops the
            // render.
            base.Server.Execute(base.ResolveUrl("~/") + "configuration/TicketContent/TicketContentActions.aspx?action=getCustomFields");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        64878,
                        274,
                        true});
            // Stored block written after the custom fields and before the Add Ticket State
            // button's prefix.
            this.WriteUTF8ResourceString(__w, 53047, 274, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        65152,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        65177,
                        147,
                        true});
            // Add Ticket State button: action=addticketstate, rel tblticketstates.
            __w.Write("configuration/TicketContent/TicketContentActions.aspx?action=addticketstate\" rel=\"tblticketstates\" class=\"btn AddForm\" title=\"Add State\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        65324,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        65349,
                        183,
                        true});
            // Writes the plus icon and the Add Ticket State label, then opens a help image whose
            // src continues after the prefix.
            __w.Write("images/plus.png\" width=\"10\" height=\"10\" style=\"padding-top:2px\"/>&nbsp;Add Ticket State</a>\n                <img align=\"absmiddle\" class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        65532,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        65557,
                        1900,
                        true});
            // Stored block written before the state rows, ending where the state loop begins.
            this.WriteUTF8ResourceString(__w, 53321, 1900, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        67457,
                        68,
                        false});
            // Writes one table row per ticket state, in DsStates order. Each row includes its
            // sortorder value, but the rows are not sorted by it here, so the table arrives in the
            // order DsStates holds.
            foreach (DataRow Row in DsStates.Rows) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            67525,
                            111,
                            true});
                // Opens the state row with a cell classed dummy and lock and tagged
                // axis=ticketstateid.
                __w.Write("\n                             <tr>\n                                <td class=\"dummy lock\" axis=\"ticketstateid\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            67636,
                            24,
                            false});
                // The state id, encoded. The same id feeds the two range tests, the colour input
                // and the language link below.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["ticketstateid"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            67660,
                            72,
                            true});
                __w.Write("</td>\n                                <td class=\"lock\"><img alt=\"\" src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            67732,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            67757,
                            111,
                            true});
                // Writes the 16 by 16 Performanceinfo image and opens the name cell, leaving its
                // tag open for the optional class.
                __w.Write("images/Performanceinfo.png\" width=\"16\" height=\"16\"/></td>\n                                <td axis=\"statename\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            67868,
                            57,
                            false});
                // States with an id below 5 get class lock on their name cell, and the same test
                // below locks the description. The delete link further down uses > 4, the exact
                // complement for whole numbers, so id 4 is locked with no delete link while id 5
                // is editable and has one. int.Parse throws FormatException for a non-numeric or
                // empty id.
                if (int.Parse(Row["ticketstateid"].ToString()) < 5) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                67925,
                                12,
                                true});
                    __w.Write("class=\"lock\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                67937,
                                7,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            67944,
                            1,
                            true});
                // Closes the name cell's opening tag, with or without the lock class.
                __w.Write(">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            67945,
                            20,
                            false});
                // Writes the state name, encoded.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["statename"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            67965,
                            106,
                            true});
                // Opens the colour cell with a text input whose data-type is statecolor.
                __w.Write("</td>\n                                <td class=\"lock\"><input type=\"text\" data-type=\"statecolor\" data-id=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68071,
                            24,
                            false});
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["ticketstateid"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68095,
                            55,
                            true});
                __w.Write("\" class=\"colorSelect stylish\" style=\"background-color: ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68150,
                            16,
                            false});
                // Unlike the team and priority colour inputs, the state colour is written only as
                // background-color, not as the text colour.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["color"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68166,
                            64,
                            true});
                // Closes the input and its cell and opens the description cell, leaving its tag
                // open for the optional class.
                __w.Write("\"/></td>\n                                <td axis=\"description\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68230,
                            57,
                            false});
                // Applies the same below-5 rule as the name cell, this time to the description
                // cell.
                if (int.Parse(Row["ticketstateid"].ToString()) < 5) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                68287,
                                12,
                                true});
                    __w.Write("class=\"lock\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                68299,
                                7,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68306,
                            1,
                            true});
                __w.Write(">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68307,
                            22,
                            false});
                // Writes the state description, encoded.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["description"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68329,
                            124,
                            true});
                // Every state row's default radio button has the same name, statedefault, so in
                // the browser they form one group in which at most one can be checked.
                __w.Write("</td>\n                                <td><input type=\"radio\" name=\"statedefault\" class=\"statedefault\" title=\"statedefault\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68453,
                            46,
                            false});
                // Checked when the default column parses as true. If several rows are true, the
                // markup marks several, but the browser keeps only one of them checked.
                if (bool.Parse(Row["default"].ToString())) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                68499,
                                17,
                                true});
                    __w.Write("checked=\"checked\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                68516,
                                5,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68521,
                            129,
                            true});
                // The clientreplies radio buttons also share a single name across all state rows,
                // forming a second single-choice group.
                __w.Write("/></td>\n                                <td><input type=\"radio\" name=\"clientreplies\" class=\"clientreplies\" title=\"clientreplies\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68650,
                            52,
                            false});
                // Checked when the clientreplies column parses as true; bool.Parse applies the
                // same format rule as above.
                if (bool.Parse(Row["clientreplies"].ToString())) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                68702,
                                17,
                                true});
                    __w.Write("checked=\"checked\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                68719,
                                5,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68724,
                            102,
                            true});
                // This checkbox is named statework, but its state comes from the trackaswork
                // column.
                __w.Write("/></td>\n                                <td><input type=\"checkbox\" name=\"statework\" title=\"statework\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68826,
                            50,
                            false});
                // Checked when trackaswork parses as true.
                if (bool.Parse(Row["trackaswork"].ToString())) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                68876,
                                17,
                                true});
                    __w.Write("checked=\"checked\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                68893,
                                5,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            68898,
                            299,
                            true});
                // Stored block written between the state flags and the replacement state options.
                this.WriteUTF8ResourceString(__w, 55221, 299, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            69197,
                            243,
                            false});
                // Replacement state list: every other state from DsStates, with the state itself
                // excluded by comparing ids as text. With 6 states, each row lists 5 options.
                foreach (DataRow ChildRow in DsStates.Rows) {
                    if (ChildRow["ticketstateid"].ToString() != Row["ticketstateid"].ToString()) {
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    69440,
                                    64,
                                    true});
                        __w.Write("\n                                                <option value=\"");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    69504,
                                    26,
                                    false});
                        // The candidate state's id, encoded, is the option value.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(ChildRow["ticketstateid"]));
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    69530,
                                    2,
                                    true});
                        __w.Write("\" ");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    69532,
                                    73,
                                    false});
                        // Marks the candidate whose id equals this row's replacementid. A
                        // replacementid that equals the row's own id, is empty, or is missing from
                        // DsStates marks none of these options.
                        if (ChildRow["ticketstateid"].ToString() == Row["replacementid"].ToString()) {
                            __PageInspector_EndRenderTracing(new object[] {
                                        __w});
                            __PageInspector_BeginRenderTracing(new object[] {
                                        __w,
                                        @"/configuration/TicketContent/Default.aspx",
                                        69605,
                                        19,
                                        true});
                            __w.Write("selected=\"selected\"");
                            __PageInspector_EndRenderTracing(new object[] {
                                        __w});
                            __PageInspector_BeginRenderTracing(new object[] {
                                        __w,
                                        @"/configuration/TicketContent/Default.aspx",
                                        69624,
                                        6,
                                        false});
                        }
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    69630,
                                    1,
                                    true});
                        __w.Write(">");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    69631,
                                    22,
                                    false});
                        // The label is the candidate's encoded statename.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(ChildRow["statename"]));
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    69653,
                                    54,
                                    true});
                        __w.Write("</option>\n                                            ");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    69707,
                                    55,
                                    false});
                    }
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            69762,
                            206,
                            true});
                // Closes the replacement select and writes down and up arrow links with href #.
                // The links carry neither an id nor an action.
                __w.Write("\n                                    </select>\n                                </td>\n                                <td class=\"lock\">\n                                    <a href=\"#\" class=\"down\"><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            69968,
                            26,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            69994,
                            130,
                            true});
                // Finishes the down arrow and opens the up arrow link's image.
                __w.Write("img/ContextMenu/arrow_down.png\" width=\"16\" height=\"16\"/></a>\n                                    <a href=\"#\" class=\"up\"><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            70124,
                            26,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            70150,
                            218,
                            true});
                // Finishes the up arrow and opens the language link, with data-type ticketstate.
                __w.Write("img/ContextMenu/arrow_up.png\" width=\"16\" height=\"16\"/></a>\n                                </td>\n                                <td class=\"lock\"><a href=\"#\" class=\"alteritemlanguages\" data-type=\"ticketstate\" data-id=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            70368,
                            24,
                            false});
                // The state id, encoded, as the language link's data-id.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["ticketstateid"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            70392,
                            23,
                            true});
                __w.Write("\"><img alt=\"lang\" src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            70415,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            70440,
                            118,
                            true});
                // Finishes the translate image and opens a cell classed dummy with axis=sort.
                __w.Write("images/translate.png\" width=\"16\" height=\"16\"/></a></td>\n                                <td class=\"dummy\" axis=\"sort\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            70558,
                            20,
                            false});
                // Writes sortorder, encoded, into the sort cell.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["sortorder"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            70578,
                            120,
                            true});
                // Opens the centred, locked cell that holds the delete link when there is one.
                __w.Write("</td>\n                                <td style=\"text-align: center;\" class=\"lock\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            70698,
                            92,
                            false});
                // The delete link appears only for states with an id of 5 or more, the complement
                // of the lock test above. States 1 to 4, and 0 or negative ids, get an empty
                // centred cell.
                if (int.Parse(Row["ticketstateid"].ToString()) > 4) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                70790,
                                50,
                                true});
                    __w.Write("\n                                        <a href=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                70840,
                                25,
                                false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                70865,
                                118,
                                true});
                    // The state delete link uses rel=delticketstate and the delete-link class and
                    // points at the TicketContent action page, with neither an action nor an id in
                    // the URL.
                    __w.Write("configuration/TicketContent/TicketContentActions.aspx\" rel=\"delticketstate\" class=\"table-action-deletelink\"><img src=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                70983,
                                25,
                                false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                71008,
                                86,
                                true});
                    // Closes the state delete link.
                    __w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a>\n                                    ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                71094,
                                7,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            71101,
                            97,
                            true});
                // Closes the centred cell and the state row.
                __w.Write("\n                                </td>\n                            </tr>\n                        ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            71198,
                            6,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        71204,
                        196,
                        true});
            // Dummy state row with an empty ticketstateid cell, written after the real rows
            // whatever DsStates holds.
            __w.Write("\n                            <tr class=\"dummy\">\n                                <td class=\"dummy lock\" axis=\"ticketstateid\"></td>\n                                <td class=\"lock\"><img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        71400,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        71425,
                        750,
                        true});
            // Stored block that continues the dummy state row up to its delete link.
            this.WriteUTF8ResourceString(__w, 55520, 750, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        72175,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        72200,
                        118,
                        true});
            // The dummy state row includes a delticketstate delete link, although real states 1 to
            // 4 have none.
            __w.Write("configuration/TicketContent/TicketContentActions.aspx\" rel=\"delticketstate\" class=\"table-action-deletelink\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        72318,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        72343,
                        717,
                        true});
            // Stored block written after the state table, ending where the default priority
            // options begin.
            this.WriteUTF8ResourceString(__w, 56270, 717, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        73060,
                        81,
                        false});
            // Default priority select: one option per DsPriorities row, in table order.
            foreach (DataRow Row in DsPriorities.Rows) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            73141,
                            52,
                            true});
                __w.Write("\n                                    <option value=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            73193,
                            21,
                            false});
                // Writes the priority number, encoded, as the option value.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["priority"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            73214,
                            16,
                            true});
                // Opens a style attribute setting the option's text colour.
                __w.Write("\" style=\"color: ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            73230,
                            18,
                            false});
                // Writes the priority's colour, encoded; the quote that follows closes the style
                // with no trailing semicolon.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["color"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            73248,
                            2,
                            true});
                __w.Write("\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            73250,
                            86,
                            false});
                // Marks the priority that equals the setup's defaultpriority. It reads
                // DsSetup.Rows[0] again, so the table still needs at least one row. A setup value
                // of 2 marks the option with value 2; a value matching no priority marks none.
                if (DsSetup.Rows[0]["defaultpriority"].ToString() == Row["priority"].ToString()) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                73336,
                                19,
                                true});
                    __w.Write("selected=\"selected\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                73355,
                                7,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            73362,
                            1,
                            true});
                // Closes the opening tag of the priority option.
                __w.Write(">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            73363,
                            17,
                            false});
                // The option's label is the encoded priority name.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["name"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            73380,
                            42,
                            true});
                __w.Write("</option>\n                                ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            73422,
                            7,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        73429,
                        183,
                        true});
            // Closes the priority select and its cell and opens a help image.
            __w.Write("\n                            </select>\n                        </td>\n                        <td>\n                            <img class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        73612,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        73637,
                        330,
                        true});
            // Stored block written between the help image prefix and the Add Ticket Priority
            // button's prefix.
            this.WriteUTF8ResourceString(__w, 56987, 330, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        73967,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        73992,
                        145,
                        true});
            // Add Ticket Priority button: action=addpriority, rel tblpriorities.
            __w.Write("configuration/TicketContent/TicketContentActions.aspx?action=addpriority\" rel=\"tblpriorities\" class=\"btn AddForm\" title=\"Add Priority\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        74137,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        74162,
                        186,
                        true});
            // Writes the plus icon and the Add Ticket Priority label, then opens another help
            // image.
            __w.Write("images/plus.png\" width=\"10\" height=\"10\" style=\"padding-top:2px\"/>&nbsp;Add Ticket Priority</a>\n                <img align=\"absmiddle\" class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        74348,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        74373,
                        848,
                        true});
            // Stored block written before the priority rows.
            this.WriteUTF8ResourceString(__w, 57317, 848, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        75221,
                        72,
                        false});
            // Writes one row per priority, in DsPriorities order. There is no id test, so every
            // priority row gets a delete link, unlike states and sources.
            foreach (DataRow Row in DsPriorities.Rows) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75293,
                            106,
                            true});
                // Opens the priority row with a cell classed dummy and lock and tagged
                // axis=priority.
                __w.Write("\n                             <tr>\n                                <td class=\"dummy lock\" axis=\"priority\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75399,
                            19,
                            false});
                // The priority number acts as the row's key: it fills the axis=priority cell, the
                // colour input's data-id and the language link's data-id.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["priority"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75418,
                            72,
                            true});
                __w.Write("</td>\n                                <td class=\"lock\"><img alt=\"\" src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75490,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75515,
                            94,
                            true});
                // Writes the 16 by 16 bar image and opens the name cell tagged axis=name.
                __w.Write("images/bar.png\" width=\"16\" height=\"16\"/></td>\n                                <td axis=\"name\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75609,
                            15,
                            false});
                // Writes the priority name, encoded.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["name"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75624,
                            109,
                            true});
                // Opens the colour cell with a text input whose data-type is prioritycolor.
                __w.Write("</td>\n                                <td class=\"lock\"><input type=\"text\" data-type=\"prioritycolor\" data-id=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75733,
                            19,
                            false});
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["priority"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75752,
                            55,
                            true});
                __w.Write("\" class=\"colorSelect stylish\" style=\"background-color: ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75807,
                            16,
                            false});
                // The priority colour is set as the input's background-color and, after the
                // separator, as its text colour too, as for teams.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["color"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75823,
                            9,
                            true});
                __w.Write("; color: ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75832,
                            16,
                            false});
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["color"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75848,
                            131,
                            true});
                // Closes the colour input and writes the down arrow link, like the state rows.
                __w.Write(";\"/></td>\n                                <td class=\"lock\">\n                                    <a href=\"#\" class=\"down\"><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            75979,
                            26,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76005,
                            130,
                            true});
                // Finishes the down arrow and opens the up arrow link.
                __w.Write("img/ContextMenu/arrow_down.png\" width=\"16\" height=\"16\"/></a>\n                                    <a href=\"#\" class=\"up\"><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76135,
                            26,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76161,
                            215,
                            true});
                // Finishes the up arrow and opens the language link, with data-type priority.
                __w.Write("img/ContextMenu/arrow_up.png\" width=\"16\" height=\"16\"/></a>\n                                </td>\n                                <td class=\"lock\"><a href=\"#\" class=\"alteritemlanguages\" data-type=\"priority\" data-id=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76376,
                            19,
                            false});
                // The priority number, encoded, as the language link's data-id.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["priority"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76395,
                            23,
                            true});
                __w.Write("\"><img alt=\"lang\" src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76418,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76443,
                            118,
                            true});
                // Finishes the translate image and opens the sort cell, classed dummy with
                // axis=sort.
                __w.Write("images/translate.png\" width=\"16\" height=\"16\"/></a></td>\n                                <td class=\"dummy\" axis=\"sort\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76561,
                            20,
                            false});
                // Writes sortorder, encoded, into the sort cell, as in the state rows.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["sortorder"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76581,
                            129,
                            true});
                __w.Write("</td>\n                                <td style=\"text-align: center;\" class=\"lock\">\n                                    <a href=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76710,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76735,
                            115,
                            true});
                // Delete link with rel=delpriority, written for every priority without any
                // condition.
                __w.Write("configuration/TicketContent/TicketContentActions.aspx\" rel=\"delpriority\" class=\"table-action-deletelink\"><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76850,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            76875,
                            146,
                            true});
                // Closes the delete link, its cell and the priority row.
                __w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a>\n                                </td>\n                            </tr>\n                        ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            77021,
                            6,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        77027,
                        191,
                        true});
            // Dummy priority row after the real rows, with an empty axis=priority cell.
            __w.Write("\n                            <tr class=\"dummy\">\n                                <td class=\"dummy lock\" axis=\"priority\"></td>\n                                <td class=\"lock\"><img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        77218,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        77243,
                        504,
                        true});
            // Stored block that continues the dummy priority row up to its delete link.
            this.WriteUTF8ResourceString(__w, 58165, 504, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        77747,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        77772,
                        115,
                        true});
            // The dummy priority row carries the same delpriority link as the real rows.
            __w.Write("configuration/TicketContent/TicketContentActions.aspx\" rel=\"delpriority\" class=\"table-action-deletelink\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        77887,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        77912,
                        427,
                        true});
            // Stored block written after the priority table.
            this.WriteUTF8ResourceString(__w, 58669, 427, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        78339,
                        152,
                        false});
            // Takes the result of GetClonedCachedSources, orders it by Name with the default
            // string comparer, and builds a new Dictionary from the sorted pairs, so the entries
            // are added in ascending name order for the two loops below. The keys come from an
            // existing dictionary, so ToDictionary meets no duplicate key.
            Dictionary<int, HDSource> sources = HDSourceController.GetClonedCachedSources().OrderBy(x => x.Value.Name).ToDictionary(x => x.Key, x => x.Value);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        78491,
                        302,
                        true});
            // Stored block written between the sources lookup and the default source options.
            this.WriteUTF8ResourceString(__w, 59096, 302, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        78793,
                        220,
                        false});
            // Builds the default source select from the name-ordered sources.
            foreach (var keysource in sources) {
                // Sources with key 2 or 3 are left out of the default choice but still get rows in
                // the sources table below. Every other key, including keys above 50, is offered.
                if (keysource.Key != 2 && keysource.Key != 3) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                79013,
                                56,
                                true});
                    __w.Write("\n                                        <option value=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                79069,
                                14,
                                false});
                    // Writes the source key as the option value, encoded through the object
                    // overload.
                    __w.Write(System.Web.HttpUtility.HtmlEncode((object)keysource.Key));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                79083,
                                2,
                                true});
                    // Closes the value with a quote and a space before the optional selected
                    // attribute.
                    __w.Write("\" ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                79085,
                                79,
                                false});
                    // Marks the source whose key text equals the setup's defaultsourceid. If the
                    // setup names source 2 or 3, nothing is marked, because those options were
                    // skipped.
                    if (DsSetup.Rows[0]["defaultsourceid"].ToString() == keysource.Key.ToString()) {
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    79164,
                                    19,
                                    true});
                        __w.Write("selected=\"selected\"");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    79183,
                                    7,
                                    false});
                    }
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                79190,
                                1,
                                true});
                    // Closes the opening tag of the source option.
                    __w.Write(">");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                79191,
                                21,
                                false});
                    // The label is the source's encoded Name.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(keysource.Value.Name));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                79212,
                                42,
                                true});
                    __w.Write("</option>\n                                ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                79254,
                                7,
                                false});
                }
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        79261,
                        183,
                        true});
            // Closes the source select and its cell and opens a help image.
            __w.Write("\n                            </select>\n                        </td>\n                        <td>\n                            <img class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        79444,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        79469,
                        258,
                        true});
            // Stored block written between the help image prefix and the Add Ticket Source
            // button's prefix.
            this.WriteUTF8ResourceString(__w, 59398, 258, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        79727,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        79752,
                        157,
                        true});
            // Add Ticket Source button: action=addticketsource, rel tblticketsources.
            __w.Write("configuration/TicketContent/TicketContentActions.aspx?action=addticketsource\" rel=\"tblticketsources\" class=\"btn AddForm\" title=\"Add Ticket Source\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        79909,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        79934,
                        729,
                        true});
            // Stored block written before the source rows.
            this.WriteUTF8ResourceString(__w, 59656, 729, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        80663,
                        84,
                        false});
            // Writes one row per source, in name order, this time with no key filter, so sources 2
            // and 3 appear here.
            foreach (var keysource in sources) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            80747,
                            101,
                            true});
                // Opens the source row with a locked icon cell.
                __w.Write("\n                             <tr>\n                                <td class=\"lock\"><img alt=\"\" src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            80848,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            80873,
                            15,
                            true});
                __w.Write("helpdesk/icons/");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            80888,
                            21,
                            false});
                // The source icon path is the prefix, then helpdesk/icons/, then the source's Icon
                // value.
                __w.Write(keysource.Value.Icon);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            80909,
                            103,
                            true});
                // Finishes the icon image and opens a cell classed dummy and lock with
                // axis=sourceid.
                __w.Write("\" width=\"16\" height=\"16\"/></td>\n                                <td class=\"dummy lock\" axis=\"sourceid\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            81012,
                            14,
                            false});
                // Writes the source key, encoded, into the sourceid cell.
                __w.Write(System.Web.HttpUtility.HtmlEncode((object)keysource.Key));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            81026,
                            54,
                            true});
                // Closes the key cell and opens the name cell tagged axis=name.
                __w.Write("</td>\n                                <td axis=\"name\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            81080,
                            21,
                            false});
                // Writes the source name, encoded.
                __w.Write(System.Web.HttpUtility.HtmlEncode(keysource.Value.Name));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            81101,
                            268,
                            true});
                // Stored block written between the name cell and the icon options.
                this.WriteUTF8ResourceString(__w, 60385, 268, true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            81369,
                            77,
                            false});
                // The source's icon select uses the same icons collection as the ticket types and
                // enumerates it again for every source.
                foreach (var icon in icons) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81446,
                                60,
                                true});
                    // Opens an icon option and its value attribute.
                    __w.Write("\n                                            <option value=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81506,
                                10,
                                false});
                    // Writes the icon name, encoded, as the value.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(icon));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81516,
                                2,
                                true});
                    __w.Write("\" ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81518,
                                64,
                                false});
                    // Selects the icon equal to getFileName of the source's Icon, compared
                    // ordinally. Unlike the type rows, the Icon value is passed straight to the
                    // call, with no ToString step.
                    if (LS.WS.TicketContent.getFileName(keysource.Value.Icon) == icon) {
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    81582,
                                    20,
                                    true});
                        // Selected attribute with its own leading space.
                        __w.Write(" selected=\"selected\"");
                        __PageInspector_EndRenderTracing(new object[] {
                                    __w});
                        __PageInspector_BeginRenderTracing(new object[] {
                                    __w,
                                    @"/configuration/TicketContent/Default.aspx",
                                    81602,
                                    7,
                                    false});
                    }
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81609,
                                25,
                                true});
                    // Styles the option with its icon as a left-aligned background, as in the
                    // ticket type rows.
                    __w.Write(" style=\"background: url('");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81634,
                                25,
                                false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81659,
                                15,
                                true});
                    __w.Write("helpdesk/icons/");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81674,
                                11,
                                false});
                    __w.Write(icon);
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81685,
                                79,
                                true});
                    // Closes the url and the style and ends the opening tag.
                    __w.Write("') left no-repeat; padding-left: 18px; padding-top: 1px; padding-bottom: 1px;\">");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81764,
                                10,
                                false});
                    // The option's label is the icon name, encoded.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(icon));
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81774,
                                50,
                                true});
                    __w.Write("</option>\n                                        ");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81824,
                                6,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            81830,
                            140,
                            true});
                // Closes the icon select and opens the description cell, leaving its tag open for
                // the optional class.
                __w.Write("\n                                    </select>\n                                </td>\n                                <td axis=\"description\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            81970,
                            23,
                            false});
                // Keys up to 50 lock the description cell; keys 51 and above leave it editable and
                // get a delete link below, through the > 50 test. For whole numbers the two tests
                // split exactly between 50 and 51.
                if (keysource.Key < 51) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                81993,
                                12,
                                true});
                    __w.Write("class=\"lock\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                82005,
                                5,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            82010,
                            1,
                            true});
                // Closes the description cell's opening tag.
                __w.Write(">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            82011,
                            28,
                            false});
                // Writes the source description, encoded.
                __w.Write(System.Web.HttpUtility.HtmlEncode(keysource.Value.Description));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            82039,
                            187,
                            true});
                // Closes the description and opens the centred language cell, whose link has
                // data-type source.
                __w.Write("</td>\n                                <td style=\"text-align: center;\" class=\"lock\">\n                                    <a href=\"#\" class=\"alteritemlanguages\" data-type=\"source\" data-id=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            82226,
                            14,
                            false});
                // The source key, encoded, as the language link's data-id.
                __w.Write(System.Web.HttpUtility.HtmlEncode((object)keysource.Key));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            82240,
                            23,
                            true});
                __w.Write("\"><img alt=\"lang\" src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            82263,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            82288,
                            203,
                            true});
                // Finishes the translate image and opens the centred, locked delete cell.
                __w.Write("images/translate.png\" width=\"16\" height=\"16\"/></a>\n                                </td>\n                                <td style=\"text-align: center;\" class=\"lock\">\n                                    ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            82491,
                            23,
                            false});
                // The delete link appears only for keys above 50: key 50 gets an empty cell, key
                // 51 a delete link.
                if (keysource.Key > 50) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                82514,
                                40,
                                true});
                    // The source delete link uses href # and class delsource, unlike the rel-based
                    // delete links in the team, state, priority and category tables.
                    __w.Write("<a href=\"#\" class=\"delsource\"><img src=\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                82554,
                                25,
                                false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                82579,
                                49,
                                true});
                    __w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a>");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                82628,
                                6,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            82634,
                            97,
                            true});
                // Closes the delete cell and the source row.
                __w.Write("\n                                </td>\n                            </tr>\n                        ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            82731,
                            6,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        82737,
                        114,
                        true});
            // Dummy source row after the real rows, built from the prefix and stored blocks.
            __w.Write("\n                            <tr class=\"dummy\">\n                                <td class=\"lock\"><img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        82851,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        82876,
                        485,
                        true});
            // Stored block that continues the dummy source row up to its language link image.
            this.WriteUTF8ResourceString(__w, 60653, 485, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        83361,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        83386,
                        243,
                        true});
            // The dummy source row includes both a language link and a delsource delete link.
            __w.Write("images/translate.png\" width=\"16\" height=\"16\"/></a>\n                                </td>\n                                <td style=\"text-align: center;\" class=\"lock\">\n                                    <a href=\"#\" class=\"delsource\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        83629,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        83654,
                        487,
                        true});
            // Stored block written after the source table, ending at the prefix of the Add
            // category button.
            this.WriteUTF8ResourceString(__w, 61138, 487, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        84141,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        84166,
                        154,
                        true});
            // Add category button: action=addtemplatecategory, rel editcategories.
            __w.Write("configuration/TicketContent/TicketContentActions.aspx?action=addtemplatecategory\" title=\"Add category\" class=\"btn AddForm\" rel=\"editcategories\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        84320,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        84345,
                        196,
                        true});
            // Writes the plus icon and the Add category label, then non-breaking spaces and a help
            // image.
            __w.Write("images/plus.png\" width=\"10\" height=\"10\" style=\"padding-top:2px\"/>&nbsp;Add category</a>&nbsp; \n                    &nbsp;<img align=\"absmiddle\" class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        84541,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        84566,
                        801,
                        true});
            // Stored block written before the template category rows.
            this.WriteUTF8ResourceString(__w, 61625, 801, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        85367,
                        56,
                        false});
            // Writes one row per template category, in DsTemplateCategories order.
            foreach (DataRow Row in DsTemplateCategories.Rows) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            85423,
                            88,
                            true});
                // Opens the category row with an icon cell.
                __w.Write("\n                                <tr>\n                                    <td><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            85511,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            85536,
                            122,
                            true});
                // Writes the cards-bind image and opens the name cell, which has class required
                // and axis=name.
                __w.Write("images/cards-bind.png\" width=\"16\" height=\"16\"/></td>\n                                    <td class=\"required\" axis=\"name\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            85658,
                            16,
                            false});
                // Writes the category name, encoded.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["name"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            85674,
                            78,
                            true});
                __w.Write("</td>\n                                    <td class=\"dummy\" axis=\"categoryid\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            85752,
                            22,
                            false});
                // Writes the categoryid into a cell classed dummy with axis=categoryid. The delete
                // link that follows uses rel=delCat and href #, and carries no id of its own.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Row["categoryid"]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            85774,
                            141,
                            true});
                // Opens the centred delete cell with the delCat link and its image.
                __w.Write("</td>\n                                    <td style=\"text-align: center;\"><a href=\"#\" rel=\"delCat\" class=\"table-action-deletelink\"><img src=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            85915,
                            25,
                            false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            85940,
                            121,
                            true});
                // Closes the delete link, its cell and the category row.
                __w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                                </tr>\n                            ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            86061,
                            6,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        86067,
                        102,
                        true});
            // Dummy category row after the real rows.
            __w.Write("\n                                <tr class=\"dummy\">\n                                    <td><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        86169,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        86194,
                        341,
                        true});
            // Stored block that continues the dummy category row up to the next prefix.
            this.WriteUTF8ResourceString(__w, 62426, 341, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        86535,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        86560,
                        498,
                        true});
            // Stored block written after the category table, ending where the colour palette items
            // begin.
            this.WriteUTF8ResourceString(__w, 62767, 498, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        87058,
                        84,
                        false});
            // count is a 1-based position shared by two lists: the foreach walks Metrocolors2,
            // while Metrocolors is indexed with count - 1, so both lists are read in step.
            // Metrocolors must have at least as many entries as Metrocolors2; otherwise the index
            // runs past its end at the first extra colour.
            int count = 1;
            // Writes one list item per Metrocolors2 entry. The entry itself becomes the swatch's
            // background-color and data-color, while the Metrocolors entry at the same position
            // supplies data-color2 and the inner div's colours.
            foreach (String color in Metrocolors2) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87142,
                            41,
                            true});
                __w.Write("\n            <li style=\"background-color:");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87183,
                            8,
                            false});
                // The Metrocolors2 entry is written as is into the swatch's background-color.
                __w.Write(color);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87191,
                            2,
                            true});
                __w.Write("; ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87193,
                            27,
                            false});
                // Every fifth swatch skips margin-right: count 1 to 4 get margin-right: 8px, count
                // 5 does not, counts 6 to 9 get it again, and so on. Every swatch gets
                // margin-bottom: 8px.
                if (count % 5 != 0) {
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                87220,
                                18,
                                true});
                    __w.Write("margin-right: 8px;");
                    __PageInspector_EndRenderTracing(new object[] {
                                __w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                __w,
                                @"/configuration/TicketContent/Default.aspx",
                                87238,
                                7,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87245,
                            33,
                            true});
                // Writes margin-bottom for every swatch, closes the style, and opens data-color.
                __w.Write("margin-bottom: 8px;\" data-color=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87278,
                            8,
                            false});
                __w.Write(color);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87286,
                            15,
                            true});
                __w.Write("\" data-color2=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87301,
                            28,
                            false});
                // Metrocolors[count - 1] is the entry at the same position; for example, on the
                // foreach's third item count is 3 and index 2 is read.
                __w.Write(Metrocolors[count - 1]);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87329,
                            21,
                            true});
                // Opens the inner div, whose text colour and background both use the Metrocolors
                // entry.
                __w.Write("\"><div style=\"color: ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87350,
                            28,
                            false});
                __w.Write(Metrocolors[count - 1]);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87378,
                            20,
                            true});
                __w.Write("; background-color: ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87398,
                            28,
                            false});
                __w.Write(Metrocolors[count - 1]);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87426,
                            23,
                            true});
                // Closes the inner div and the list item.
                __w.Write(";\"></div></li>\n        ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            @"/configuration/TicketContent/Default.aspx",
                            87449,
                            28,
                            false});
                // Incremented at the end of each pass, after all its uses, so the first pass tests
                // 1 % 5 and reads index 0.
                count++;
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        87477,
                        287,
                        true});
            // Stored block that closes the palette items and starts a last item whose image path
            // follows the prefix.
            this.WriteUTF8ResourceString(__w, 63265, 287, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        87764,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        @"/configuration/TicketContent/Default.aspx",
                        87789,
                        228,
                        true});
            // Final markup: a 20 by 20 red cross image closes the palette list. After it comes a
            // div positioned 15px from the top and 25px from the left, with id
            // customfieldvalueedit, holding a tooltip label that tells the user to press Enter to
            // save.
            __w.Write("images/crossover_red.png\" width=\"20\" height=\"20\"/></div></li>\n    </ul>\n</div>\n\n<div style=\"position: absolute; top: 15px; left: 25px;\" id=\"customfieldvalueedit\">\n    <label class=\"tooltip\">Press 'Enter' to save</label>\n</div>\n\n");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
        }
    }
}
