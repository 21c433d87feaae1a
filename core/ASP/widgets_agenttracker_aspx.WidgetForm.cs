/*
 * Renders the agent tracker widget's hidden edit panel as HTML and sets up the page's control
 * tree. __RenderWidgetForm writes a two-column table of translated labels. Between those labels it
 * renders the children of parameterContainer by fixed index, 0 through 14, so the container's
 * child order must match the layout written here. __BuildControlTree sets the page's encoding,
 * view state and event validation settings, and runs InitializeCulture. It then adds the widget
 * form as a parsed child and registers a render delegate.
 */
namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public partial class widgets_agenttracker_aspx : global::Widgets_AgentTracker, System.Web.IHttpHandler
    {
        /// <summary>
        /// RowEnd closes the current control cell and row and opens the next row's label cell, so
        /// each field block ends ready for the next label text.
        /// </summary>
        private const string RowEnd = "\n                    </td>\n                </tr>\n                <tr>\n                    <td>";
        /// <summary>
        /// ControlCellStart appends the colon after a label, closes the label cell and opens the
        /// cell that holds the field's control.
        /// </summary>
        private const string ControlCellStart = ":</td>\n                    <td>\n                        ";

        /// <summary>
        /// Each index names one fixed slot, so adding, removing or reordering a child of
        /// parameterContainer shifts every field after it. A container with fewer than fifteen
        /// children throws at the first missing index.
        /// </summary>
        private void __RenderWidgetForm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // The panel is written with display: none, so it stays hidden until its style is
            // changed elsewhere.
            __w.Write("\n        <div class=\"editpanel\" style=\"display: none\">\n            <table border=\"0\" cellspacing=\"2\" cellpadding=\"2\">\n                <tr>\n                    <td>");
            // Every label passes through LS.Tr.Do with an empty argument array before it is
            // written.
            __w.Write(LS.Tr.Do("Team", new object[0]));
            __w.Write(ControlCellStart);
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write(RowEnd);

            __w.Write(LS.Tr.Do("Agent", new object[0]));
            __w.Write(ControlCellStart);
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write(RowEnd);

            // The second agent row reuses the "Agent" text and appends a literal " 2" outside the
            // translated string, giving for example "Agent 2:".
            __w.Write(LS.Tr.Do("Agent", new object[0]));
            __w.Write(" 2");
            __w.Write(ControlCellStart);
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write(RowEnd);

            __w.Write(LS.Tr.Do("Report", new object[0]));
            __w.Write(ControlCellStart);
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write(RowEnd);

            __w.Write(LS.Tr.Do("Amount range", new object[0]));
            __w.Write(ControlCellStart);
            // Controls 4 and 5 share one cell, separated by a hyphen, to form the low and high
            // ends of the amount range.
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("-");
            parameterContainer.Controls[5].RenderControl(__w);
            // This row ends by hand rather than with RowEnd because the next label cell needs
            // valign="top" to line up with the nested date table.
            __w.Write("\n                    </td>\n                </tr>\n                <tr>\n                    <td valign=\"top\">");

            __w.Write(LS.Tr.Do("Date range", new object[0]));
            // The date cell holds a nested two-row table: controls 6 and 7 fill the first row, and
            // control 8 sits beside the start/end text inputs in the second.
            __w.Write(":</td>\n                    <td>\n                        <table>\n                            <tr>\n                                <td valign=\"top\">");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("</td>\n                                <td>\n                                    ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\n                                </td>\n                            </tr>\n                            <tr>\n                                <td valign=\"top\">");
            parameterContainer.Controls[8].RenderControl(__w);
            // The ids and names are suffixed with TabControlID, so with TabControlID "3" the
            // fields become txtstartdate3, txtenddate3 and chktoday3. This keeps them distinct
            // between widget instances that have different TabControlID values.
            __w.Write("</td>\n                                <td>\n                                    <input type=\"hidden\"/>\n                                    <input type=\"text\" id=\"txtstartdate");
            __w.Write(TabControlID);
            __w.Write("\" name=\"txtstartdate");
            __w.Write(TabControlID);
            __w.Write("\" class=\"required\" value=\"");
            // datestart and dateend supply the initial values of the two date text boxes.
            __w.Write(datestart);
            __w.Write("\" style=\"margin-right: 5px\"/>-<input type=\"text\" id=\"txtenddate");
            __w.Write(TabControlID);
            __w.Write("\" name=\"txtenddate");
            __w.Write(TabControlID);
            __w.Write("\" class=\"required\" value=\"");
            __w.Write(dateend);
            __w.Write("\" style=\"margin-left: 5px\"/>\n                                    <br/>\n                                    <input type=\"checkbox\" id=\"chktoday");
            __w.Write(TabControlID);
            __w.Write("\" name=\"chktoday");
            __w.Write(TabControlID);
            // The label's for attribute matches the checkbox id, so clicking the text toggles the
            // checkbox.
            __w.Write("\"/>\n                                    <label for=\"chktoday");
            __w.Write(TabControlID);
            __w.Write("\">");
            __w.Write(LS.Tr.Do("Use today as end range", new object[0]));
            __w.Write("</label>\n                                </td>\n                            </tr>\n                        </table>\n                    </td>\n                </tr>\n                <tr>\n                    <td width=\"68\">");

            __w.Write(LS.Tr.Do("Chart", new object[0]));
            __w.Write(":</td>\n                    <td>");
            parameterContainer.Controls[9].RenderControl(__w);
            // Controls 10 through 13 span both columns; controls 11 and 12 share one row,
            // separated by whitespace.
            __w.Write("\n                    </td>\n                </tr>\n                <tr>\n                    <td colspan=\"2\">");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("</td>\n                </tr>\n                <tr>\n                    <td colspan=\"2\">");
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\n                        ");
            parameterContainer.Controls[12].RenderControl(__w);
            __w.Write("\n                    </td>\n                </tr>\n                <tr>\n                    <td colspan=\"2\">");
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("</td>\n                </tr>\n            </table>\n\n            ");
            // Control 14 is rendered after the table but still inside the hidden div.
            parameterContainer.Controls[14].RenderControl(__w);
            __w.Write("\n        </div>        \n    ");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(widgets_agenttracker_aspx __ctrl)
        {
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlForm widgetForm = __BuildControlWidgetForm();
            // AddParsedSubObject is reached through IParserAccessor because Control implements
            // that member explicitly.
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(widgetForm);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(__Render__control1));
        }
    }
}
