/*
 * Writes part of a page's HTML: a table of labelled rows (Domain DNS name, Adsi Path, Workgroup,
 * IP end, ping time-out, SSH and SIP ports, per-weekday times) whose input cells are the child
 * controls of a container passed in, plus three option lists filled from data rows. The render
 * method alternates literal markup with renders of parameterContainer.Controls[0] through [25],
 * always in ascending index order. Each literal chunk is either an inline string or a slice of a
 * UTF-8 resource. Every chunk is bracketed by a begin/end tracing call pair. A separate builder
 * creates the HtmlForm, stores it in a field and routes its rendering through a delegate.
 */
namespace ASP {
public partial class scanning_scanningmethods_scanningserveractions_aspx : global::Scanning_ScanningMethods_ScanningServerActions, System.Web.IHttpHandler {
    
    /// <summary>
    /// Renders the settings table for a container whose children are the table's input controls.
    /// Output is built strictly in sequence on one writer, so the position of each call decides
    /// where its markup lands. Moving a control render or a chunk changes the table's structure,
    /// not just its look.
    /// </summary>
    private void __Render__control6(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
        // Begins by ending a tracing span and ends by opening one, so begin and end calls keep
        // alternating across the method boundary; every block in between keeps that same Begin,
        // write, End rhythm.
        __PageInspector_EndRenderTracing(new object[] { __w });
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 26772, 1943, true });
        // Larger static chunks are written from a UTF-8 resource by offset and size instead of an
        // inline string. In every such call here the size equals the length passed to the trace
        // call just above (1943 and 1943 here, 373 and 373 further down), so the two stay paired
        // when markup changes.
        WriteUTF8ResourceString(__w, 4937, 1943, true);
        __PageInspector_EndRenderTracing(new object[] { __w });
        // Controls are picked by position in the container's child list, so that list and this
        // method must keep the same order. For example, inserting a new child at the front would
        // shift the old [0] to [1], and it would then render right after the "Domain DNS name"
        // label.
        parameterContainer.Controls[0].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 28821, 136, true });
        // Each inline chunk closes the current input cell and row and opens the next row up to its
        // input cell. Markup stays balanced only while every control render sits between two such
        // chunks.
        __w.Write("</td>\n            </tr>\n            <tr class=\"DomainAS\">\n                <td><label>Domain DNS name: </label></td>\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[1].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 29057, 131, true });
        __w.Write("</td>\n            </tr>\n            <tr class=\"AdsiPath\">\n                <td><label >Adsi Path: </label></td>\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[2].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 29288, 373, true });
        // This resource chunk sits between Controls[2] and [3]. Its markup therefore has to close
        // the Adsi Path cell and open the cell that [3] fills.
        WriteUTF8ResourceString(__w, 6880, 373, true);
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[3].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 29769, 132, true });
        __w.Write("</td>\n            </tr>\n            <tr class=\"Workgroup\">\n                <td><label >Workgroup: </label></td>\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[4].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 30016, 497, true });
        WriteUTF8ResourceString(__w, 7253, 497, true);
        __PageInspector_EndRenderTracing(new object[] { __w });
        // This span is opened before the loop and closed by the End call at the top of the first
        // iteration. Each iteration then opens one at its bottom, which the next iteration or the
        // End after the loop closes. With zero rows, the End after the loop closes this one
        // directly.
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 30513, 74, false });
        // Writes one option per row of assetGroups, with AssetGroupID as the value and AssetGroup
        // as the text. When the collection has no rows, nothing is written between the surrounding
        // resource chunks.
        foreach (System.Data.DataRow AssetGroup in assetGroups.Rows) {
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 30587, 47, true });
            __w.Write("\n                               <option value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 30634, 25, false });
            // Both the value and the text go through HtmlEncode, so quotes and angle brackets in a
            // column value come out as entities. For example, a"b becomes a&quot;b and cannot end
            // the value attribute early.
            __w.Write(System.Web.HttpUtility.HtmlEncode(AssetGroup["AssetGroupID"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 30659, 2, true });
            __w.Write("\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 30661, 23, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(AssetGroup["AssetGroup"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 30684, 37, true });
            __w.Write("</option>\n                           ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            // Opened at the end of each iteration and closed either by the next iteration's first
            // End call or by the End after the loop.
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 30721, 7, false });
        }
        __PageInspector_EndRenderTracing(new object[] { __w });
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 30728, 513, true });
        WriteUTF8ResourceString(__w, 7750, 513, true);
        __PageInspector_EndRenderTracing(new object[] { __w });
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 31241, 44, false });
        // Same option pattern over the AssetTypes rows: the AssetType column supplies the value
        // and AssetTypename the visible text, both HTML-encoded.
        foreach (System.Data.DataRow dr in AssetTypes.Rows) {
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 31285, 43, true });
            __w.Write("\n                           <option value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 31328, 22, false });
            // The value is read by column name, so renaming the AssetType column in the data
            // source would make this indexer throw instead of writing an empty option.
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["AssetType"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 31350, 2, true });
            __w.Write("\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 31352, 25, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["AssetTypename"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 31377, 30, true });
            __w.Write("</option>\n                    ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 31407, 5, false });
        }
        __PageInspector_EndRenderTracing(new object[] { __w });
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 31412, 512, true });
        WriteUTF8ResourceString(__w, 8263, 512, true);
        __PageInspector_EndRenderTracing(new object[] { __w });
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 31924, 41, false });
        // Third option list, over Reports. The value here is the Reportquery column rather than an
        // identifier, so a posted choice carries that column's text.
        foreach (System.Data.DataRow dr in Reports.Rows) {
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 31965, 47, true });
            __w.Write("\n                               <option value=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 32012, 24, false });
            // Reportquery is HTML-encoded like the other columns, so any quotes or angle brackets
            // it contains are written as entities inside the value attribute.
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["Reportquery"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 32036, 2, true });
            __w.Write("\">");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 32038, 22, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dr["ReportName"]));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 32060, 34, true });
            __w.Write("</option>\n                        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 32094, 5, false });
        }
        __PageInspector_EndRenderTracing(new object[] { __w });
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 32099, 352, true });
        WriteUTF8ResourceString(__w, 8775, 352, true);
        __PageInspector_EndRenderTracing(new object[] { __w });
        // Controls[5] through [14] fill the IP rows. [5] follows a label in the resource chunk
        // above, [6] follows "IP End", [7] follows "Ping Time-out", [8] follows another resource
        // chunk, and [9] to [12] sit in rows whose label cell is a blank 90-pixel spacer.
        parameterContainer.Controls[5].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 32565, 132, true });
        __w.Write("</td>\n            </tr>    \n            <tr class=\"IPAddress\">\n                <td><label>IP End: </label></td>\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[6].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 32806, 135, true });
        __w.Write("</td>\n            </tr>\n            <tr class=\"IPAddress\">\n                <td><label>Ping Time-out: </label></td>\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[7].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 33059, 427, true });
        WriteUTF8ResourceString(__w, 9127, 427, true);
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[8].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 33546, 122, true });
        __w.Write("</td>\n            </tr>\n            <tr class=\"IPAddress\">\n                <td width=\"90\">&nbsp;</td>\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        // Controls[9], [10], [11] and [12] each get an identical row, so their visible order is
        // their index order.
        parameterContainer.Controls[9].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 33735, 122, true });
        __w.Write("</td>\n            </tr>\n            <tr class=\"IPAddress\">\n                <td width=\"90\">&nbsp;</td>\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[10].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 33914, 122, true });
        __w.Write("</td>\n            </tr>\n            <tr class=\"IPAddress\">\n                <td width=\"90\">&nbsp;</td>\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[11].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 34117, 122, true });
        __w.Write("</td>\n            </tr>\n            <tr class=\"IPAddress\">\n                <td width=\"90\">&nbsp;</td>\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[12].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 34309, 220, true });
        // Inserts an empty spacer row with the IPAddress class before the SSH port row, so it
        // belongs to the same group of rows as the port fields around it.
        __w.Write("</td>\n            </tr>\n            <tr class=\"IPAddress\"><td>&nbsp;</td><td>&nbsp;</td></tr>\n            <tr class=\"IPAddress\">\n                <td><label style=\"width:90px;\">SSH port: </label></td>\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        // Controls[13] is the SSH port input and [14], rendered next, is the SIP port input.
        parameterContainer.Controls[13].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 34641, 150, true });
        __w.Write("</td>\n            </tr>\n            <tr class=\"IPAddress\">\n                <td><label style=\"width:90px;\">SIP port: </label></td>\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[14].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 34905, 1197, true });
        // This long resource chunk closes the SIP port row and leads into the schedule rows. The
        // next control, [15], lands in the first scheduleDay cell that follows it.
        WriteUTF8ResourceString(__w, 9554, 1197, true);
        __PageInspector_EndRenderTracing(new object[] { __w });
        // Controls[15] through [20] each fill a scheduleDay cell and are followed by a time box
        // for one weekday, Monday through Saturday. [21] is followed by a resource chunk instead
        // of an inline time input.
        parameterContainer.Controls[15].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 36172, 219, true });
        // The time boxes are plain HTML inputs, not server controls, so the server sees them only
        // as posted form fields such as txtMon. They always render with the value 12:00 here,
        // whatever was posted before.
        __w.Write("</td>\n                <td> <input type=\"text\" id=\"txtMon\" name=\"txtMon\" class=\"time\" value=\"12:00\" style=\"width: 60px;\"/>\n                </td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[16].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 36463, 219, true });
        // Same row pattern as Monday: the day control [16] is followed by the txtTue input. The
        // rows differ only in field name and whitespace.
        __w.Write("</td>\n                <td> <input type=\"text\" id=\"txtTue\" name=\"txtTue\" class=\"time\" value=\"12:00\" style=\"width: 60px;\"/>\n                </td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[17].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 36755, 201, true });
        __w.Write("</td>\n                <td><input type=\"text\" id=\"txtWed\" name=\"txtWed\" class=\"time\" value=\"12:00\" style=\"width: 60px;\"/></td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[18].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 37028, 201, true });
        __w.Write("</td>\n                <td><input type=\"text\" id=\"txtThu\" name=\"txtThu\" class=\"time\" value=\"12:00\" style=\"width: 60px;\"/></td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[19].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 37299, 201, true });
        __w.Write("</td>\n                <td><input type=\"text\" id=\"txtFri\" name=\"txtFri\" class=\"time\" value=\"12:00\" style=\"width: 60px;\"/></td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[20].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 37572, 201, true });
        __w.Write("</td>\n                <td><input type=\"text\" id=\"txtSat\" name=\"txtSat\" class=\"time\" value=\"12:00\" style=\"width: 60px;\"/></td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[21].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 37843, 302, true });
        WriteUTF8ResourceString(__w, 10751, 302, true);
        __PageInspector_EndRenderTracing(new object[] { __w });
        // Controls[22] and [23] are rendered back to back with only whitespace between them, so
        // they share the container markup written just before [22].
        parameterContainer.Controls[22].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 38213, 21, true });
        __w.Write("\n                    ");
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[23].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 38373, 483, true });
        // The resource chunk between Controls[23] and [24] has to close the markup that [22] and
        // [23] share and open the cell that [24] fills.
        WriteUTF8ResourceString(__w, 11053, 483, true);
        __PageInspector_EndRenderTracing(new object[] { __w });
        parameterContainer.Controls[24].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 38950, 109, true });
        // Closes the cell holding [24], adds an empty second cell, and opens a row with the
        // enabled class for the last control.
        __w.Write("</td>\n                <td>&nbsp;</td>\n            </tr>\n            <tr class=\"enabled\">\n                <td>");
        __PageInspector_EndRenderTracing(new object[] { __w });
        // Controls[25] is the last child used here. After it the table and its enclosing markup
        // are closed, so any child beyond index 25 is never rendered by this method.
        parameterContainer.Controls[25].RenderControl(__w);
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 39137, 77, true });
        __w.Write("</td>\n                <td>&nbsp;</td>\n            </tr>\n        </table>\n    ");
        __PageInspector_EndRenderTracing(new object[] { __w });
        // Opens a span with no matching End inside this method. The next tracing End that runs on
        // this writer closes it, continuing the alternation.
        __PageInspector_BeginRenderTracing(new object[] { __w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 39214, 7, false });
    }
    
    /// <summary>
    /// Builds the page's form control: it stores the new HtmlForm in the acteditscantargetFrm
    /// field, sets its ID and CSS class, and hands its rendering to __RenderacteditscantargetFrm.
    /// The attribute tells the debugger to step over this method.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlForm __BuildControlacteditscantargetFrm() {
        System.Web.UI.HtmlControls.HtmlForm __ctrl;
        
        // The chained assignment puts the same instance in both the field and the local. Later
        // settings made through __ctrl are therefore visible through acteditscantargetFrm.
        acteditscantargetFrm = __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
        __ctrl.ID = "acteditscantargetFrm";
        // Goes through the Attributes collection, so the class is written as a plain HTML
        // attribute on the form tag.
        __ctrl.Attributes["class"] = "frmConfigPopup";
        // SetRenderMethodDelegate makes the form render its content through the given method
        // instead of its default child rendering. Output inside the form therefore depends on that
        // method.
        __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(__RenderacteditscantargetFrm));
        
        // Attaches tracing data to the new control before it is returned, so the control carries
        // it from the moment its caller first sees it.
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 47278, 70, false });
        return __ctrl;
    }
}
}
