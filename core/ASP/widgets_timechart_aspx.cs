/*
 * Builds and renders the time chart widget page: a hidden edit panel form with chart settings, and
 * an inline script that sets up date pickers, range selectors and a jqPlot chart from data
 * provided by the Widgets_TimeChart base class. The constructor fills shared static state once per
 * type. FrameworkInitialize then builds the control tree, and two render delegates write the
 * output, one for the page and one for the form. The form's eight child controls are rendered by
 * position, so the order they are added in must match the indices used in __RenderWidgetForm.
 * Optional tracing calls wrap each written fragment and do nothing when the tracing helper type
 * cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// widgets_timechart_aspx 的类。
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_timechart_aspx : global::Widgets_TimeChart, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Raised by the first constructor call so that later instances reuse the shared resource
        /// and dependency objects instead of building them again; as a static bool it starts out
        /// false.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource from ReadStringResource. FrameworkInitialize passes it
        /// to SetStringResourcePointer, and every later WriteUTF8ResourceString call copies a slice
        /// of it by offset and size.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the two file paths listed in the constructor. It is built once and added
        /// to every instance's dependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_timechart_aspx() {
            // Sets the application-relative path of the markup behind this page; the same path is
            // the first of the two dependency entries collected below.
            this.AppRelativeVirtualPath = "~/Widgets/TimeChart.aspx";
            // The static members are filled only while the flag is still false, so after the first
            // construction all instances share one resource object and one dependency list.
            if ((global::ASP.widgets_timechart_aspx.@__initialized == false)) {
                // The resource has to exist before any rendering, because the render delegates
                // copy large script blocks out of it with WriteUTF8ResourceString instead of
                // holding them as literals.
                global::ASP.widgets_timechart_aspx.@__stringResource = this.ReadStringResource();
                // Both the markup file and its code file are listed, so the page depends on each
                // of them.
                global::ASP.widgets_timechart_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/Widgets/TimeChart.aspx",
                        "~/Widgets/TimeChart.aspx.cs"});
                // The flag is raised only after both static values are assigned. If
                // ReadStringResource or GetWrappedFileDependencies throws, the flag stays false
                // and the next construction tries again.
                global::ASP.widgets_timechart_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 is roughly 347 days. In practice
            // the request timeout never ends a request for this page.
            this.Server.ScriptTimeout = 30000000;
        }
        #pragma warning disable 1591

        /// <summary>
        /// Creates the chart type radio list and stores it in the inherited charttype field, where
        /// the base class can reach it. __BuildControlWidgetForm adds it as the form's first child,
        /// which makes it Controls[0] when __RenderWidgetForm writes the Chart row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlcharttype() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.charttype = @__ctrl;
            // The stylesheet skin is applied before any property is set. The explicit ID, layout
            // and width assigned afterwards therefore override skin values rather than being
            // replaced by them; the other builders keep the same order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "charttype";
            // Horizontal direction together with the two columns set below makes items fill row by
            // row: four items render as two rows of two, and five items leave one item alone in
            // the third row.
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // A fixed pixel width, not a percentage, so the radio list keeps the same width inside
            // the edit panel's value column whatever the table width is.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(250D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.RepeatColumns = 2;
            // Passes the new control and further values to the SetTraceData helper. When the
            // helper could not be loaded, the wrapper returns without doing anything and the
            // control is unaffected.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12254,
                        147,
                        false});
            // The caller both stores and attaches the returned control; the field assignment above
            // has already made it reachable through charttype.
            return @__ctrl;
        }

        /// <summary>
        /// Resolves a static method on the tracing helper type by name. Its result is cached in the
        /// three static MethodInfo fields at the bottom of the class, so the type lookup runs once
        /// per helper name, not once per request.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError set to false, GetType returns null instead of throwing when the
            // named assembly or type is not available. The page then works with tracing switched
            // off.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            // A null type means tracing is unavailable, and all three cached MethodInfo fields end
            // up null.
            if ((helperType != null)) {
                // Looks up a public method by name only; if the type has no such method the result
                // is null, which the wrapper methods also treat as tracing off.
                return helperType.GetMethod(helperName);
            }
            else {
                // Null here turns each wrapper call into a no-op, so render output never depends
                // on the helper's presence.
                return null;
            }
        }

        /// <summary>
        /// Forwards a parameter array to the cached SetTraceData method. The first element is the
        /// control being traced.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // The null check is the single switch that turns tracing on or off; each of the three
            // wrappers repeats it for its own method.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Opens a traced region of render output. The array starts with the writer, followed by
        /// the page path and further values that only the helper reads.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Closes the region opened by the last BeginRenderTracing. Render code calls Begin and End
        /// around each fragment it writes, and both are skipped when their method field is null.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Creates the report dropdown and stores it in the inherited report field. As the second
        /// child added to the form, it is Controls[1] in the Report row of __RenderWidgetForm. No
        /// items are added here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlreport() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.report = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID is set after the skin so that it is the control's final ID; the element's id
            // in the markup is derived from it.
            @__ctrl.ID = "report";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 260px");
            // The inline width is written as a raw style attribute through IAttributeAccessor, not
            // through the Width property, so it reaches the markup exactly as given.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12502,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the averages checkbox with class chkOption and a name attribute of option, and
        /// stores it in the inherited chkAverages field. It is the third child, rendered as
        /// Controls[2] in its own row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAverages() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkAverages = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAverages";
            // The shared chkOption class also appears on chkTotals, so a class selector picks up
            // both option checkboxes together.
            @__ctrl.CssClass = "chkOption";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("name", "option");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12632,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the totals checkbox with the same class and name attribute as chkAverages. It is
        /// the fourth child, rendered as Controls[3] in the row after averages.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkTotals() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkTotals = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkTotals";
            @__ctrl.CssClass = "chkOption";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("name", "option");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12750,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the show-legend checkbox with only an ID and the skin. It is the fifth child,
        /// rendered as Controls[4] in the same cell as the legend position dropdown that follows
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkShowlegend() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkShowlegend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowlegend";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12890,
                        49,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the legend position dropdown with a 165-pixel inline width and no items. It is
        /// the sixth child, rendered as Controls[5] right after chkShowlegend in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrplegendposition() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drplegendposition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drplegendposition";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:165px");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12950,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the chart height textbox and stores it in the inherited txtheight field. It is
        /// the seventh child, rendered as Controls[6] and followed by an auto/px hint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtheight() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtheight = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Width gets a percentage through the property, while the style attribute set next
            // carries a pixel width. Both describe the same box, so the rendered markup carries
            // two width settings.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "txtheight";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:40px;");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14893,
                        90,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the save button with class widgetssavebutton and stores it in the inherited save
        /// field. It is the eighth and last child, rendered as Controls[7] alone in the table's
        /// final row. No click handler is attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlsave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.save = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The class is set before the ID. Unlike the other builders it is assigned ahead of
            // ID, which has no effect on the output.
            @__ctrl.CssClass = "widgetssavebutton";
            @__ctrl.ID = "save";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15057,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit panel form, creates the eight settings controls and adds them as parsed
        /// children in a fixed order, then hands the form's child rendering to __RenderWidgetForm.
        /// That method picks children by index, so the order here sets the mapping: 0 charttype, 1
        /// report, 2 chkAverages, 3 chkTotals, 4 chkShowlegend, 5 drplegendposition, 6 txtheight, 7
        /// save. Inserting or moving a child means updating every index there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlWidgetForm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Stored in the inherited WidgetForm field before any child exists, so the field
            // refers to the same form the page later renders as its only child.
            this.WidgetForm = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmwidget");
            // The form gets no skin call, unlike the child controls, so only the values assigned
            // here define it.
            @__ctrl.ID = "WidgetForm";
            // In HTML the target attribute sends the form's submission to a window or frame named
            // frmwidget rather than the current one; the same word is used as the class set just
            // above.
            @__ctrl.Target = "frmwidget";
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl2;
            // Each child builder both assigns its inherited field and returns the control, so the
            // field and the form's child are the same object.
            @__ctrl2 = this.@__BuildControlcharttype();
            // AddParsedSubObject through IParserAccessor appends each control to the form's
            // Controls collection in call order, which is what the indices in __RenderWidgetForm
            // rely on.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // charttype goes in first, making it Controls[0].
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControlreport();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.CheckBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlchkAverages();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlchkTotals();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.@__BuildControlchkShowlegend();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.DropDownList @__ctrl7;
            @__ctrl7 = this.@__BuildControldrplegendposition();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtheight();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.@__BuildControlsave();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Once a render delegate is set, the form's child rendering runs through
            // __RenderWidgetForm with the form passed as parameterContainer. A child added here
            // but never referenced by index there would not appear in the output.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderWidgetForm));
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12009,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the hidden edit panel table inside the form. It interleaves fixed markup,
        /// captions from LS.Tr.Do and child controls read from parameterContainer, which is the
        /// form itself. The rows are Chart, Report, averages, totals, legend with its position,
        /// time range with standard and custom choices, height and save. Every element id that
        /// script code looks up carries TabControlID as a suffix.
        /// </summary>
        private void @__RenderWidgetForm(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        12083,
                        116,
                        true});
            // Opens the editpanel div with an inline display of none, so the whole settings table
            // starts hidden, and begins the table with a 68-wide caption cell.
            @__w.Write("\n    <div class=\"editpanel\" style=\"display: none\">\n      <table width=\"100%\">\n        <tr>\n          <td width=\"68\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        12199,
                        19,
                        false});
            // Each caption passes through HtmlEncode, so characters such as < or & in the returned
            // text come out as entities. The colon that follows is part of the next fixed
            // fragment.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Chart", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        12218,
                        36,
                        true});
            // Closes the caption cell and opens the value cell where the chart type list is
            // placed.
            @__w.Write(":</td>\n          <td>\n              ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Index 0 is the charttype radio list, because it was the first child added in
            // __BuildControlWidgetForm.
            parameterContainer.Controls[0].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        12401,
                        60,
                        true});
            @__w.Write("\n            </td>\n        </tr>\n        <tr>\n          <td>");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        12461,
                        20,
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Report", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        12481,
                        21,
                        true});
            @__w.Write(":</td>\n          <td>");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Index 1 is the report dropdown, placed in the value cell of the Report row.
            parameterContainer.Controls[1].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        12587,
                        45,
                        true});
            // Rows for the option checkboxes start with an empty cell, so the checkboxes line up
            // under the value column instead of the caption column.
            @__w.Write("</td>\n        </tr>\n        <tr><td></td><td>");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Index 2 is chkAverages.
            parameterContainer.Controls[2].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        12714,
                        36,
                        true});
            @__w.Write("</td></tr>\n        <tr><td></td><td>");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Index 3 is chkTotals.
            parameterContainer.Controls[3].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        12830,
                        60,
                        true});
            @__w.Write("</td></tr>\n        <tr>\n            <td></td>\n          <td>");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Index 4 is chkShowlegend. drplegendposition follows in the same cell after a newline
            // and indent, so the two sit side by side.
            parameterContainer.Controls[4].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        12939,
                        11,
                        true});
            @__w.Write("\n          ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Index 5 is drplegendposition.
            parameterContainer.Controls[5].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13056,
                        75,
                        true});
            // The Time Range caption cell uses white-space nowrap, so a multi-word caption stays
            // on one line in the narrow caption column.
            @__w.Write("\n          </td>\n        </tr>\n        <tr><td style=\"white-space: nowrap\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13131,
                        24,
                        false});
            // The Time Range caption row has no value cell; the two choices come in the rows
            // below, each spanning two columns.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Time Range", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13155,
                        146,
                        true});
            // Starts the standard range radio, whose id is standardRange followed by TabControlID.
            // Both range radios share the name rangeType, so the browser allows only one to be
            // checked.
            @__w.Write(":</td></tr>\n        <tr>\n            <td></td>\n            <td colspan=\"2\">\n                <input type=\"radio\" name=\"rangeType\" id=\"standardRange");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13301,
                        17,
                        false});
            // Every id in this panel and in the page script carries TabControlID, so two instances
            // with different values produce distinct ids and selectors that do not collide.
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13318,
                        134,
                        true});
            // The select's id is standardRangeSelect plus TabControlID. The initial-state script
            // and the radio handler enable or disable it by that id.
            @__w.Write("\" value=\"standard\" style=\"margin-left: 0px\"/>\n                <select style=\"width: 237px; margin-left: -1px;\" id=\"standardRangeSelect");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13452,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13469,
                        66,
                        true});
            // The select is posted as standardTimeRange. Its options have values 1 to 11 in this
            // order: last 24 hours, today, yesterday, this week, last 7 days, this month, last 30
            // days, this year, last 12 months, previous year, last 5 years.
            @__w.Write("\" name=\"standardTimeRange\">\n                    <option value=\"1\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13535,
                        27,
                        false});
            // Each option's caption is encoded separately; only the value attributes, which never
            // change with the caption text, identify the range.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Last 24 Hours", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13562,
                        51,
                        true});
            @__w.Write("</option>   \n                    <option value=\"2\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13613,
                        19,
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Today", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13632,
                        49,
                        true});
            @__w.Write("</option> \n                    <option value=\"3\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13681,
                        23,
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Yesterday", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13704,
                        51,
                        true});
            @__w.Write("</option>   \n                    <option value=\"4\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13755,
                        23,
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("This Week", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13778,
                        49,
                        true});
            @__w.Write("</option> \n                    <option value=\"5\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13827,
                        25,
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Last 7 Days", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13852,
                        52,
                        true});
            @__w.Write("</option>    \n                    <option value=\"6\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13904,
                        24,
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("This Month", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13928,
                        52,
                        true});
            @__w.Write("</option>    \n                    <option value=\"7\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        13980,
                        26,
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Last 30 Days", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14006,
                        52,
                        true});
            @__w.Write("</option>    \n                    <option value=\"8\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14058,
                        23,
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("This Year", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14081,
                        52,
                        true});
            @__w.Write("</option>    \n                    <option value=\"9\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14133,
                        28,
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Last 12 Months", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14161,
                        52,
                        true});
            @__w.Write("</option>   \n                    <option value=\"10\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14213,
                        27,
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Previous Year", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14240,
                        52,
                        true});
            @__w.Write("</option>   \n                    <option value=\"11\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14292,
                        26,
                        false});
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Last 5 years", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14318,
                        205,
                        true});
            // Closes the select and starts the custom range radio with value custom. The form
            // therefore posts rangeType as either standard or custom.
            @__w.Write("</option>     \n                </select>\n            </td>\n        </tr>\n        <tr>\n            <td></td>\n            <td colspan=\"2\">\n                <input type=\"radio\" name=\"rangeType\" id=\"customRange");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14523,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14540,
                        101,
                        true});
            // The start and end inputs carry the classes txtstartdate and txtenddate. The script
            // attaches date pickers through those classes, scoped to the widget div, while the
            // pickers' onSelect callbacks reach the inputs by id.
            @__w.Write("\" value=\"custom\" style=\"margin-left: 0px\"/>\n                <input class=\"txtstartdate\" id=\"startdate");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14641,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14658,
                        78,
                        true});
            // The two inputs are posted as startdate and enddate, separated in the markup by a
            // plain hyphen.
            @__w.Write("\" style=\"width:112px\" name=\"startdate\"/>-<input class=\"txtenddate\" id=\"enddate");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14736,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14753,
                        99,
                        true});
            // Closes the custom range row and starts the Height row.
            @__w.Write("\" style=\"width:112px\"  name=\"enddate\"/>\n            </td>\n        </tr>\n        <tr>\n          <td>");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14852,
                        20,
                        false});
            // The Height caption uses the same encode-then-colon pattern as the other captions.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Height", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14872,
                        21,
                        true});
            @__w.Write(":</td>\n          <td>");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Index 6 is txtheight.
            parameterContainer.Controls[6].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14983,
                        7,
                        true});
            // A non-breaking space separates the textbox from the bracketed unit hint, so the two
            // do not wrap apart.
            @__w.Write("&nbsp;(");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        14990,
                        21,
                        false});
            // The hint text comes from LS.Tr.Do for auto/px and is encoded like the captions.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("auto/px", new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        15011,
                        46,
                        true});
            @__w.Write(")</td>\n        </tr>\n        <tr><td></td><td>");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Index 7 is the save button, alone in the last row with an empty first cell.
            parameterContainer.Controls[7].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        15124,
                        45,
                        true});
            // Closes the table and the hidden editpanel div; nothing else is written inside the
            // form after this.
            @__w.Write("</td></tr>\n      </table>\n      </div>\n      ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        15169,
                        7,
                        false});
        }
        
        /// <summary>
        /// Sets up the page and builds its tree: UTF-8 response encoding, view state and event
        /// validation turned off, culture initialised, then the form built with all its children
        /// and added as the page's only parsed child. Finally the page's own rendering is handed to
        /// __Render__control1, which renders that form as Controls[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.widgets_timechart_aspx @__ctrl) {
            // Response text, including the captions and the UTF-8 resource slices, is sent in
            // UTF-8.
            @__ctrl.ResponseEncoding = "utf-8";
            // View state is neither saved nor restored for this page and its controls. Input
            // controls still pick up their values from posted form data.
            @__ctrl.EnableViewState = false;
            // Without event validation, posted values and postback events are not checked against
            // what was rendered. A dropdown value that was never rendered as an option therefore
            // does not cause the post to be rejected.
            @__ctrl.EnableEventValidation = false;
            // Culture is initialised before any child control exists, so culture-dependent work
            // during control creation and rendering sees the culture set here.
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlWidgetForm();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The form is the page's only parsed child, which is why the page renderer refers to
            // it as Controls[0].
            @__parser.AddParsedSubObject(@__ctrl2);
            // From here on the page writes its output through __Render__control1 instead of
            // rendering its Controls collection directly.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole response: no-cache headers, a date picker script include, and an inline
        /// script that sets the widget title, date pickers, label and range handlers, the initial
        /// range state and, when Error is empty, the jqPlot chart. After the script it writes the
        /// widget div, renders the form, and then either an error span or the chart div. The script
        /// refers to elements by ids built from TabControlID that this method and
        /// __RenderWidgetForm write later in the same response.
        /// </summary>
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        291,
                        117,
                        false});
            // Headers are set during rendering. They take effect only if the response has not been
            // flushed yet, because headers cannot change once output has been sent.
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            // Response.Expires counts minutes, so -1 marks the content as having expired one
            // minute before it was served.
            Response.Expires = -1;
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        408,
                        37,
                        true});
            // Opens the script include tag; the URL is assembled from three pieces written next.
            @__w.Write("\n<script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        445,
                        25,
                        false});
            // PathPrefix is joined directly to js/ with nothing in between. A prefix of /app/, for
            // example, yields /app/js/jquery.ui.datepicker-variable.js.aspx?.
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        470,
                        41,
                        true});
            // The script path ends in .aspx, so it is served by the application itself rather than
            // as a static file.
            @__w.Write("js/jquery.ui.datepicker-variable.js.aspx?");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        511,
                        29,
                        false});
            // The value of GetWebversion(false) is HTML-encoded and becomes the query string of
            // the script URL.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        540,
                        421,
                        true});
            // Copies 421 bytes starting at offset 5844 of the shared string resource, with the
            // ASCII-only flag set to true. The text written right after it closes a jQuery
            // selector around TabControlID.
            this.WriteUTF8ResourceString(@__w, 5844, 421, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        961,
                        19,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        980,
                        30,
                        true});
            // The selector is looked up in window.top.document, the document of the topmost
            // window. When this page is shown inside a frame, the element being changed therefore
            // lives in the outer page, and its text becomes the encoded Time Chart caption.
            @__w.Write("', window.top.document).text(\"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1010,
                        31,
                        false});
            // This call passes an extra true argument to LS.Tr.Do that the edit panel captions do
            // not use.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Time Chart", true, new object[0])));
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1041,
                        31,
                        true});
            @__w.Write("\");\n        \n        $(\"#widget");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1072,
                        18,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1090,
                        79,
                        true});
            // Start date picker: a maxDate of 0 blocks any date after today. Its dateFormat is the
            // current user's JDateFormat.
            @__w.Write(" .txtstartdate\").datepicker({\n            maxDate: 0,\n            dateFormat: '");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1169,
                        34,
                        false});
            // The format is written without quoting or encoding, straight inside the single-quoted
            // dateFormat value.
            @__w.Write(LS.User.Current().JDateFormat);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1203,
                        73,
                        true});
            // Picking a start date sets the end picker's minDate to that date. After a start on
            // the 10th, the end picker offers only the 10th up to today.
            @__w.Write("',\n            onSelect: function(selected) {\n                $(\"#enddate");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1276,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1293,
                        84,
                        true});
            // The minDate change only limits what the end picker offers; a value already typed
            // into the end input is left as it is.
            @__w.Write("\").datepicker(\"option\", \"minDate\", selected);\n            },\n            firstDay: '");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1377,
                        39,
                        false});
            // Firstdayofweek is written inside quotes, so the picker receives firstDay as a
            // string.
            @__w.Write(LS.User.Current().Firstdayofweek);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1416,
                        42,
                        true});
            @__w.Write("',\n        });\n        \n        $(\"#widget");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1458,
                        18,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1476,
                        77,
                        true});
            // End date picker: the same maxDate of 0 and the same user date format as the start
            // picker.
            @__w.Write(" .txtenddate\").datepicker({\n            maxDate: 0,\n            dateFormat: '");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1553,
                        34,
                        false});
            @__w.Write(LS.User.Current().JDateFormat);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1587,
                        75,
                        true});
            @__w.Write("',\n            onSelect: function(selected) {\n                $(\"#startdate");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1662,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1679,
                        84,
                        true});
            // Picking an end date caps the start picker's maxDate at that date. Together with the
            // start callback, the pickers keep the start from being after the end.
            @__w.Write("\").datepicker(\"option\", \"maxDate\", selected);\n            },\n            firstDay: '");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1763,
                        39,
                        false});
            @__w.Write(LS.User.Current().Firstdayofweek);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1802,
                        33,
                        true});
            // The end picker's options finish here with no trailing comma, unlike the start
            // picker's, which ends with a comma after firstDay.
            @__w.Write("'\n        });\n\n        $('#widget");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1835,
                        18,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1853,
                        68,
                        true});
            // Removes the for attribute from every label inside the widget, so clicking a label no
            // longer acts on its input through the browser's own behaviour.
            @__w.Write(" label').removeAttr('for');\n        $(document).on('click', '#widget");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1921,
                        18,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        1939,
                        143,
                        true});
            // Clicking a label inside the widget triggers click and then focus on the element just
            // before it. Because the for link was removed above, the input is toggled once by this
            // handler rather than twice.
            @__w.Write(" label', function() {\n            $(this).prev().trigger('click');\n            $(this).prev().trigger('focus');\n        });  \n        \n        ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        2082,
                        23,
                        false});
            // A timeRange other than None means a standard range is stored. The script then
            // preselects it and disables the custom inputs; otherwise the custom branch restores
            // any stored dates.
            if (timeRange != LS.Widgets.TimeChart.TimeRange.None) {
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2105,
                            36,
                            true});
                @__w.Write("\n            $(\"#standardRangeSelect");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2141,
                            17,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2158,
                            8,
                            true});
                @__w.Write("\").val(\"");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2166,
                            19,
                            false});
                // Writes the enum's integer value into the select. A value of 5, for instance,
                // selects the option valued 5, captioned Last 7 Days; a value outside 1 to 11
                // matches no option.
                @__w.Write((int)timeRange);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2185,
                            29,
                            true});
                // Standard branch: the start input is disabled, so it cannot be edited until the
                // custom radio is chosen.
                @__w.Write("\");\n            $(\"#startdate");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2214,
                            17,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2231,
                            49,
                            true});
                // The end input is disabled as well.
                @__w.Write("\").prop(\"disabled\",true);\n            $(\"#enddate");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2280,
                            17,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2297,
                            55,
                            true});
                // Checks the standard radio, so the radio matches the preselected dropdown.
                @__w.Write("\").prop(\"disabled\",true);\n            $(\"#standardRange");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2352,
                            17,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2369,
                            33,
                            true});
                // Closes the standard branch of the initial-state script.
                @__w.Write("\").prop(\"checked\",true);\n        ");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2402,
                            10,
                            false});
            } else {
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2412,
                            28,
                            true});
                // Custom branch: the custom radio is checked and the standard select disabled, the
                // mirror image of the other branch.
                @__w.Write("\n            $(\"#customRange");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2440,
                            17,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2457,
                            60,
                            true});
                // Only the select is disabled here; the two date inputs stay enabled for editing.
                @__w.Write("\").prop(\"checked\",true);\n            $(\"#standardRangeSelect");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2517,
                            17,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2534,
                            38,
                            true});
                @__w.Write("\").prop(\"disabled\",true);\n            ");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            2572,
                            39,
                            false});
                // DateTime.MinValue marks an unset start date, so the input is filled only when a
                // real date is present.
                if (startdate != global::System.DateTime.MinValue) {
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2611,
                                29,
                                true});
                    @__w.Write("\n               $(\"#startdate");
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2640,
                                17,
                                false});
                    @__w.Write(TabControlID);
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2657,
                                8,
                                true});
                    @__w.Write("\").val(\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2665,
                                53,
                                false});
                    // Formatted with the user's DateFormat, the server-side counterpart of the
                    // JDateFormat given to the pickers. With dd.MM.yyyy, for example, the value is
                    // the two-digit day, two-digit month and four-digit year separated by dots.
                    @__w.Write(startdate.ToString(LS.User.Current().DateFormat));
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2718,
                                19,
                                true});
                    @__w.Write("\");   \n            ");
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2737,
                                68,
                                false});
                }
                // The end date follows the same rule: MinValue leaves the input empty, any other
                // value is written in the user's DateFormat.
                if (enddate != global::System.DateTime.MinValue) {
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2805,
                                27,
                                true});
                    @__w.Write("\n               $(\"#enddate");
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2832,
                                17,
                                false});
                    @__w.Write(TabControlID);
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2849,
                                8,
                                true});
                    @__w.Write("\").val(\"");
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2857,
                                51,
                                false});
                    // The same user DateFormat is used for both inputs, so the two values are
                    // always in the same pattern.
                    @__w.Write(enddate.ToString(LS.User.Current().DateFormat));
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2908,
                                18,
                                true});
                    @__w.Write("\");  \n            ");
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                2926,
                                32,
                                false});
                }
            }
            // Both branches end here, and the common handler script follows for either state.
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        2958,
                        309,
                        true});
            // Copies a 309-byte slice starting at offset 6265 of the string resource. The selector
            // that follows lists the custom and standard radios of this widget, and the function
            // after it handles their event.
            this.WriteUTF8ResourceString(@__w, 6265, 309, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3267,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3284,
                        16,
                        true});
            // Both radios are bound to one handler, so switching either way runs the same enable
            // and disable logic.
            @__w.Write(", #standardRange");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3300,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3317,
                        51,
                        true});
            // The handler first disables the start input, then the end input and the select,
            // before deciding which group to re-enable.
            @__w.Write("\", function(parameters) {\n            $(\"#startdate");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3368,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3385,
                        49,
                        true});
            @__w.Write("\").prop(\"disabled\",true);\n            $(\"#enddate");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3434,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3451,
                        61,
                        true});
            @__w.Write("\").prop(\"disabled\",true);\n            $(\"#standardRangeSelect");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3512,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3529,
                        118,
                        true});
            // Only the group that belongs to the checked radio is re-enabled: both date inputs for
            // customRange, the select for standardRange. If the event's element is not checked,
            // all three inputs stay disabled.
            @__w.Write("\").prop(\"disabled\",true);\n            if($(this).is(\":checked\")) {\n                if($(this).attr(\"id\")==\"customRange");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3647,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3664,
                        38,
                        true});
            @__w.Write("\") {\n                    $(\"#startdate");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3702,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3719,
                        58,
                        true});
            @__w.Write("\").prop(\"disabled\",false);\n                    $(\"#enddate");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3777,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3794,
                        86,
                        true});
            // The comparison uses the full id including TabControlID, so radios of another widget
            // instance never match.
            @__w.Write("\").prop(\"disabled\",false);\n                }else if($(this).attr(\"id\")==\"standardRange");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3880,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3897,
                        48,
                        true});
            @__w.Write("\") {\n                    $(\"#standardRangeSelect");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3945,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        3962,
                        86,
                        true});
            // Closes the radio handler and an enclosing function opened inside the resource slice
            // above.
            @__w.Write("\").prop(\"disabled\",false);\n                }\n            }\n        });\n    });\n    \n  ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        4048,
                        36,
                        false});
            // The chart script is written only when Error is empty; with an error the chart div is
            // not written either.
            if (string.IsNullOrEmpty(Error)) {
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4084,
                            15,
                            true});
                // Sets the title element in the top-level document again, this time to a caption
                // plus the widget's Title.
                @__w.Write("\n    $('#WTitle");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4099,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4118,
                            31,
                            true});
                @__w.Write("', window.top.document).text(\" ");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4149,
                            30,
                            false});
                // This caption is written without HtmlEncode, unlike the earlier title caption,
                // straight into a double-quoted script string.
                @__w.Write(LS.Tr.Do("TimeChart", true, new object[0]));
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4179,
                            2,
                            true});
                @__w.Write(": ");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4181,
                            47,
                            false});
                // Title is JavaScript-string-encoded because it sits inside a double-quoted script
                // literal, so a quote in the title becomes an escaped quote instead of ending the
                // string.
                @__w.Write(global::System.Web.HttpUtility.JavaScriptStringEncode(Title));
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4228,
                            108,
                            true});
                // The chart div is limited to the window height minus 70. With a 600-pixel window,
                // winhei is 530, and a div 700 pixels tall is shrunk to 530.
                @__w.Write("\");\n\n        //CHECK height > window\n        var winhei = $(window).height() - 70;\n        if ($('#timeChart");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4336,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4355,
                            36,
                            true});
                @__w.Write("').height() >= winhei) $('#timeChart");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4391,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4410,
                            131,
                            true});
                // The next value fills a script variable named showlegend, although it holds
                // Legendposition, not Showlegend.
                @__w.Write("').height(winhei);\n\n        //if window is not too small -> show legend in east. otherwise show in south\n        var showlegend = \"");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4541,
                            20,
                            false});
                // Legendposition is placed inside a script string but passes through HtmlEncode,
                // so characters such as & reach the script as entities.
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(Legendposition));
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            4561,
                            1529,
                            true});
                // Copies the largest resource slice, 1529 bytes from offset 6574, with no server
                // values inside it.
                this.WriteUTF8ResourceString(@__w, 6574, 1529, true);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            6090,
                            1508,
                            false});
                // Builds the jqPlot data array with one inner array per series, holding its value
                // at each tick. With ticks Mon and Tue and series A and B, where Mon has A=1.5 and
                // B=2 and Tue has A=3 and B=4, the result is [[1.5,3],[2,4]].
                global::System.Text.StringBuilder data = new global::System.Text.StringBuilder();
                data.Append("[");
                // Series names come from the first tick's entry. If Data is empty, or its first
                // entry has no series, the array becomes [[null]], a single series with one empty
                // point.
                if (Data.Values.Count != 0 && global::System.Linq.Enumerable.First(Data.Values).Keys.Count != 0) {
                    // Outer loop over series, inner loop over ticks, so each inner array is one
                    // series across all ticks in Data's key order.
                    foreach (string series in global::System.Linq.Enumerable.First(Data.Values).Keys) {
                        data.Append("[");
                        // Every tick's inner map is looked up with each series name taken from the
                        // first entry, so each tick must hold at least those names.
                        foreach (string tick in Data.Keys) {
                            // Replacing commas with dots keeps decimals valid in script when the
                            // current culture formats 1.5 as 1,5. Any comma in the formatted value
                            // is replaced, digit-group separators included.
                            data.Append(Data[tick][series].ToString().Replace(',', '.') + ",");
                        }
                        // Drops the comma left after the last value of this series, turning
                        // [1.5,3, into [1.5,3 before the closing bracket.
                        if (Data.Keys.Count != 0) {
                            data.Remove(data.Length - 1, 1);
                        }
                        // Each series array is followed by a comma, which is removed for the last
                        // series just below.
                        data.Append("],");
                    }
                    // Drops the comma after the final series array, so [1.5,3],[2,4], becomes
                    // [1.5,3],[2,4].
                    if (global::System.Linq.Enumerable.First(Data.Values).Keys.Count != 0) {
                        data.Remove(data.Length - 1, 1);
                    }
                } else {
                    // Gives the chart one series with a single null value, so jqPlot still
                    // receives a non-empty data array.
                    data.Append("[null]");
                }
                // Closes the outer array, completing for example [[1.5,3],[2,4]] or [[null]].
                data.Append("]");
                // Builds the series option objects, one {label:'...'} per series, in the key order
                // of the first entry, the same key set that gave the data arrays their order.
                global::System.Text.StringBuilder serieslabel = new global::System.Text.StringBuilder();
                if (Data.Values.Count != 0) {
                    // Each name is encoded for a single-quoted script string, so a name with an
                    // apostrophe stays inside its quotes.
                    foreach (string label in global::System.Linq.Enumerable.First(Data).Value.Keys) {
                        serieslabel.Append("{label:'" + global::System.Web.HttpUtility.JavaScriptStringEncode(label) + "'},");
                    }
                } else {
                    // With empty Data, the single fallback series is labelled with this fixed
                    // English text, and its trailing comma is kept.
                    serieslabel.Append("{label:'Average of Totals'},");
                }
                // The trailing comma is trimmed only when Data has entries and the first one has
                // at least one series; with A and B it leaves {label:'A'},{label:'B'}.
                if (Data.Values.Count != 0) {
                    if (global::System.Linq.Enumerable.First(Data).Value.Keys.Count != 0) {
                        serieslabel.Remove(serieslabel.Length - 1, 1);
                    }
                }
                // Builds the x-axis tick labels as quoted strings in Data's key order. Mon and Tue
                // give ['Mon','Tue'], and empty Data gives [].
                global::System.Text.StringBuilder ticks = new global::System.Text.StringBuilder();
                ticks.Append("[");
                // Tick labels are encoded the same way as series labels, for single-quoted
                // strings.
                foreach (string tick in Data.Keys) {
                    ticks.Append("'" + global::System.Web.HttpUtility.JavaScriptStringEncode(tick) + "',");
                }
                // Removes the trailing comma only when at least one tick was written, so an empty
                // list stays [].
                if (Data.Keys.Count != 0) {
                    ticks.Remove(ticks.Length - 1, 1);
                }
                // Closes the tick array; the string is then assigned to a script variable named
                // ticks plus TabControlID.
                ticks.Append("]");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            7598,
                            15,
                            true});
                // The tick variable is global, named with TabControlID, so each widget instance
                // gets its own copy and the axes reference it by that name.
                @__w.Write("\n\n    var ticks");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            7613,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            7632,
                            3,
                            true});
                @__w.Write(" = ");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            7635,
                            23,
                            false});
                @__w.Write(ticks.ToString());
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            7658,
                            50,
                            true});
                // The plot is created once the document is ready, and stored in a variable named
                // plot plus TabControlID that the resize handler below replots.
                @__w.Write(";\n    $(document).ready(function () {\n    var plot");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            7708,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            7727,
                            22,
                            true});
                // The chart is drawn into the div named timeChart plus TabControlID, which is
                // written after this script in the same response.
                @__w.Write(" = $.jqplot('timeChart");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            7749,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            7768,
                            3,
                            true});
                @__w.Write("', ");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            7771,
                            22,
                            false});
                // The data array built above is the second argument to $.jqplot.
                @__w.Write(data.ToString());
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            7793,
                            328,
                            true});
                // Copies the slice between the data argument and Chartoptions, 328 bytes from
                // offset 8103.
                this.WriteUTF8ResourceString(@__w, 8103, 328, true);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            8121,
                            17,
                            false});
                // Chartoptions is written raw into the middle of the options object, so it must be
                // a valid script fragment at this position.
                @__w.Write(Chartoptions);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            8138,
                            229,
                            true});
                // The x axis uses the category renderer with the tick array variable of this
                // instance, so ticks are spaced evenly by position rather than by value.
                @__w.Write("\n            },\n            axes: {\n            // Use a category axis on the x axis and use our custom ticks.\n                xaxis: {\n                    renderer: $.jqplot.CategoryAxisRenderer,\n                    ticks: ticks");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            8367,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            8386,
                            178,
                            true});
                // The y axis starts at 0 with autoscale on, so negative values fall below the
                // visible range.
                @__w.Write("\n                },\n                yaxis: {\n                    min:0,\n                    autoscale: true\n                }\n            },\n            series:[\n                ");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            8564,
                            13,
                            false});
                // The series labels are placed in the series array, one object per data series in
                // the same order.
                @__w.Write(serieslabel);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            8577,
                            129,
                            true});
                // The legend object gets show twice. In a script object literal the later key
                // wins, so the value written from Showlegend decides whether the legend shows.
                @__w.Write("\n            ],\n            legend: {\n                show: true,\n                placement: 'insideGrid',\n                show: ");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            8706,
                            20,
                            false});
                // Writes true or false as a bare script literal depending on Showlegend.
                if (Showlegend) {
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                8726,
                                4,
                                true});
                    @__w.Write("true");
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                8730,
                                12,
                                false});
                } else {
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                8742,
                                5,
                                true});
                    @__w.Write("false");
                    __PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    __PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/Widgets/TimeChart.aspx",
                                8747,
                                7,
                                false});
                }
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            8754,
                            910,
                            true});
                // Copies a 910-byte slice from offset 8431, which ends where the tick renderer
                // name is written.
                this.WriteUTF8ResourceString(@__w, 8431, 910, true);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            9664,
                            95,
                            false});
                // A single tick uses the category tick renderer and anything else the canvas tick
                // renderer. One day of data, for example, picks $.jqplot.CategoryAxisTickRenderer,
                // while two or more pick the canvas one.
                @__w.Write(Data.Count == 1 ? "$.jqplot.CategoryAxisTickRenderer" : "$.jqplot.CanvasAxisTickRenderer");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            9759,
                            34,
                            true});
                @__w.Write(",\n                    ticks: ticks");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            9793,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            9812,
                            280,
                            true});
                // Copies a 280-byte slice from offset 9341, which is followed by another element
                // id built from TabControlID.
                this.WriteUTF8ResourceString(@__w, 9341, 280, true);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            10092,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            10111,
                            62,
                            true});
                // Whenever the closest .drbox ancestor of the element is resized, the plot is
                // redrawn with its axes reset, so the scale fits the new size.
                @__w.Write("\").closest('.drbox').resize(function(event) {\n            plot");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            10173,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            10192,
                            64,
                            true});
                // Closes the resize handler and starts the chart div selector for the mousemove
                // handling that follows.
                @__w.Write(".replot({ resetAxes: true });\n        });\n\n        $(\"#timeChart");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            10256,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            10275,
                            42,
                            true});
                // Any mousemove handlers already bound to the chart div are removed before the
                // script that follows, from the resource, continues.
                @__w.Write("\").off(\"mousemove\");\n        $(\"#timeChart");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            10317,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            10336,
                            339,
                            true});
                // A 339-byte slice from offset 9621, followed by another TabControlID insert.
                this.WriteUTF8ResourceString(@__w, 9621, 339, true);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            10675,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            10694,
                            724,
                            true});
                // A 724-byte slice from offset 9960, followed by another TabControlID insert.
                this.WriteUTF8ResourceString(@__w, 9960, 724, true);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            11418,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            11437,
                            470,
                            true});
                // The last chart slice, 470 bytes from offset 10684; it is written only inside the
                // no-error branch.
                this.WriteUTF8ResourceString(@__w, 10684, 470, true);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            11907,
                            5,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        11912,
                        52,
                        true});
            // Closes the script and opens the widget container div, whose id widget plus
            // TabControlID is the scope that the date picker and label selectors use.
            @__w.Write("\n\n</script>\n\n<div class=\"dragbox-content\" id=\"widget");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        11964,
                        17,
                        false});
            @__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        11981,
                        28,
                        true});
            @__w.Write("\" style=\"padding: 20px;\">\n  ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Controls[0] of the page is the form built in __BuildControlWidgetForm, its only
            // parsed child; rendering it runs __RenderWidgetForm.
            parameterContainer.Controls[0].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        15176,
                        4,
                        true});
            @__w.Write("\n\n  ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        15180,
                        46,
                        false});
            // With an Error, the widget shows it in a span of class rred instead of the chart div,
            // and no chart script was written above.
            if (!string.IsNullOrEmpty(Error)) {
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            15226,
                            22,
                            true});
                @__w.Write("\n  <span class=\"rred\">");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            15248,
                            10,
                            false});
                // Error is written as-is, without encoding.
                @__w.Write(Error);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            15258,
                            10,
                            true});
                @__w.Write("</span>\n  ");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            15268,
                            12,
                            false});
            } else {
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            15280,
                            23,
                            true});
                // Writes the chart div that the script draws into, with full width and the height
                // taken from Height.
                @__w.Write("\n    <div id=\"timeChart");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            15303,
                            19,
                            false});
                @__w.Write(TabControlID);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            15322,
                            28,
                            true});
                @__w.Write("\" style=\"width:100%; height:");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            15350,
                            11,
                            false});
                // Height is written as a number followed by px. A Height of 300 gives 300px, and
                // the min-height of 200px keeps a Height of 100 at 200 pixels.
                @__w.Write(Height);
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            15361,
                            37,
                            true});
                // The div holds a single space; the chart content is added by the script.
                @__w.Write("px; min-height: 200px;\"> </div>   \n  ");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/Widgets/TimeChart.aspx",
                            15398,
                            6,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/Widgets/TimeChart.aspx",
                        15404,
                        9,
                        true});
            // Closes the widget container div opened before the form.
            @__w.Write("\n  </div>");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }

        #pragma warning restore 1591

        /// <summary>
        /// Runs after the constructor, using the static values it prepared: base setup first, then
        /// the string resource, the control tree, the file dependencies and request validation, in
        /// that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        override protected void FrameworkInitialize() {
            // Base initialisation comes first, so the page is set up before this method adds to
            // it.
            base.FrameworkInitialize();
            // Points the page at the shared string resource from offset 0. Every
            // WriteUTF8ResourceString call is offset from this pointer, so it must be set before
            // rendering.
            this.SetStringResourcePointer(global::ASP.widgets_timechart_aspx.@__stringResource, 0);
            // Builds the whole control tree onto this instance and sets its render delegate.
            this.@__BuildControlTree(this);
            // Adds the two file paths collected once in the constructor as dependencies of this
            // page.
            this.AddWrappedFileDependencies(global::ASP.widgets_timechart_aspx.@__fileDependencies);
            // ValidateInput turns on validation of form, query string and cookie values, which is
            // checked when those collections are read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that is the same for every instance of this page type.
            return 1200325186;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Only passes the context to the base implementation; the page lifecycle, including
            // FrameworkInitialize and rendering, runs there.
            base.ProcessRequest(context);
        }
        #pragma warning restore 1591
        
        /// <summary>
        /// Resolved once when the type is first used. It stays null when the helper type or method
        /// is missing, which disables SetTraceData calls.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Cached method for opening traced render regions; null disables every Begin call in both
        /// render delegates.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// Cached method for closing traced render regions; null disables every End call in both
        /// render delegates.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}
#pragma warning restore 1591
