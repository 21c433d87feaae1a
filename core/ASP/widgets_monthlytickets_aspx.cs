/*
 * Renders a widget page for ~/Widgets/MonthlyTickets.aspx that shows a one-year table of ticket
 * counts per month. The table has one row per run of consecutive data rows that share an
 * elementid, a total cell for each such row, a bottom row of per-month totals and a grand total.
 * FrameworkInitialize builds the controls: a form holding a type dropdown, a year dropdown and a
 * save button, each stored in an inherited field. Output then flows through two render delegates.
 * __Render__control1 writes a jQuery script and then the form, and __RenderWidgetForm writes a
 * hidden edit panel and the table from the inherited data, year, elementtype and TabControlID
 * members. Each write is wrapped in calls to optional tracing helpers that are looked up once by
 * reflection and do nothing when absent.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page class served for the MonthlyTickets widget URL. It derives from Widgets_MonthlyTickets
    /// and reads that class's data, year, elementtype, TabControlID, title and control fields while
    /// rendering. It also implements IHttpHandler through ProcessRequest. All visible markup is
    /// written by the two render delegates below rather than by separate markup controls, so any
    /// change to the HTML the user sees has to be made inside __RenderWidgetForm or
    /// __Render__control1, keeping their write order intact.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_monthlytickets_aspx : global::Widgets_MonthlyTickets, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page class. It stays false until the first constructed
        /// instance has filled __stringResource and __fileDependencies, and then it is true, so
        /// later instances skip that work and reuse the same two objects for their own setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource object read once by the first instance. FrameworkInitialize hands it to
        /// SetStringResourcePointer on every instance, and __Render__control1 later writes part of
        /// it through WriteUTF8ResourceString, so it must be assigned before any instance reaches
        /// rendering.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the markup and code-behind paths. It is built once in the constructor
        /// and registered on every instance in FrameworkInitialize through
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets this instance's app-relative virtual path, fills the two shared static fields on
        /// the first construction only, and then sets the script timeout for the current request.
        /// The static part uses instance methods, which is why it sits in the constructor rather
        /// than in a static initializer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_monthlytickets_aspx() {
            string[] dependencies;
            // Set on each instance before the shared block, so ReadStringResource and
            // GetWrappedFileDependencies run on an instance that already carries its own virtual
            // path.
            this.AppRelativeVirtualPath = "~/Widgets/MonthlyTickets.aspx";
            // The flag is assigned only after both shared fields have been filled, so the whole
            // block is skipped only once its two results exist.
            if ((global::ASP.widgets_monthlytickets_aspx.@__initialized == false)) {
                global::ASP.widgets_monthlytickets_aspx.@__stringResource = this.ReadStringResource();
                // Exactly two paths are listed, the markup file and its code-behind file, both
                // app-relative with the ~ prefix; adding a dependency means enlarging this array.
                dependencies = new string[2];
                dependencies[0] = "~/Widgets/MonthlyTickets.aspx";
                dependencies[1] = "~/Widgets/MonthlyTickets.aspx.cs";
                global::ASP.widgets_monthlytickets_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.widgets_monthlytickets_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so this grants the request a very long run
            // time. It is set on every construction, not only the first, and it applies to the
            // request that created this instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the report-type dropdown, stores it in the inherited monthwidgettype field and
        /// returns it for __BuildControlWidgetForm to add as the form's first child.
        /// __RenderWidgetForm later reads its SelectedValue to choose how each row label is drawn,
        /// so this control must exist before rendering starts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlmonthwidgettype() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // The field is assigned before any property is set, so the inherited field and the
            // returned control are the same object from the start, and code reading the field sees
            // the same settings as the form.
            this.monthwidgettype = @__ctrl;
            object[] parameters;
            // Applies the page's style sheet theme skin first, so properties set after this call,
            // such as the ID here, take precedence over anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "monthwidgettype";
            // Slot 0 carries the control and slot 1 stays null. Slots 2 to 4 are fixed values
            // passed through unchanged. Nothing on the page reads this array except the tracing
            // helper, so its contents have no effect on output.
            parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1384;
            parameters[3] = 93;
            parameters[4] = false;
            // Reports the new control to the tracing helper when one was found. Otherwise the call
            // does nothing and the control is returned untouched.
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the tracing helper type and returns null when the
        /// type cannot be loaded. The three static MethodInfo fields at the end of the class are
        /// filled from this once, during type initialization, and every tracing wrapper depends on
        /// them.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type type;
            // With throwOnError false, Type.GetType returns null instead of throwing when the
            // assembly-qualified type cannot be resolved. The second false asks for a
            // case-sensitive match on the type name.
            type = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio" +
                    ".Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=" +
                    "b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                // Type.GetMethod returns null when the type has no public method with that name.
                // The wrappers treat that null the same as a missing type.
                return type.GetMethod(helperName);
            }
            else {
                // A null here makes the matching tracing wrapper a no-op for the lifetime of the
                // loaded type. The page renders the same either way.
                return null;
            }
        }
        
        /// <summary>
        /// Invokes the trace-data helper as a static method, since the target is null. The array
        /// becomes the argument list, so its length must equal the helper's parameter count. Every
        /// call site in this class passes five elements.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.widgets_monthlytickets_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.widgets_monthlytickets_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Opens a traced span. Each call site passes five elements: the writer, the markup path,
        /// two fixed numbers and a flag. In the render methods it is paired with EndRenderTracing
        /// around each written literal or expression.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.widgets_monthlytickets_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.widgets_monthlytickets_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Closes the current traced span and takes a one-element array holding only the writer.
        /// __RenderWidgetForm opens with this call and returns right after a Begin call, so span
        /// boundaries do not line up with the method's own start and end.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.widgets_monthlytickets_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.widgets_monthlytickets_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the year dropdown, stores it in the inherited monthwidgetyear field and returns
        /// it as the form's second child. Its SelectedValue feeds only the grand-total link's year
        /// parameter, while every other link in the table uses the inherited year field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlmonthwidgetyear() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.monthwidgetyear = @__ctrl;
            object[] parameters;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "monthwidgetyear";
            parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1643;
            parameters[3] = 74;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the save button, stores it in the inherited save field and returns it as the
        /// form's third child. Its CSS class comes from the markup, and no click handler is
        /// attached in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlsave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.save = @__ctrl;
            object[] parameters;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "widgetssavebutton";
            @__ctrl.ID = "save";
            parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1850;
            parameters[3] = 67;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form, adds the three child controls in a fixed order and routes the rendering
        /// of its children to __RenderWidgetForm. The form that comes back is the only child that
        /// __BuildControlTree adds to the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlWidgetForm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.WidgetForm = @__ctrl;
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            global::System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            global::System.Web.UI.WebControls.Button @__ctrl3;
            object[] parameters;
            @__ctrl.ID = "WidgetForm";
            // The target attribute names the window or frame, frmwidget, that receives the
            // response when this form is posted.
            @__ctrl.Target = "frmwidget";
            // Children are added in the order type, year, save. __RenderWidgetForm fetches them by
            // index 0, 1 and 2, so adding, removing or reordering a child here changes which
            // control appears in which cell of the edit panel.
            @__ctrl1 = this.@__BuildControlmonthwidgettype();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlmonthwidgetyear();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControlsave();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Once a render method delegate is set, the form's children are written only where
            // __RenderWidgetForm calls RenderControl on them. The default child rendering is not
            // used.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderWidgetForm));
            parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1044;
            parameters[3] = 56;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form's body: a hidden edit panel with the three children, then either a
        /// no-data message or the month table. Table rows come from the inherited data table, which
        /// is walked once from first row to last. Consecutive rows with the same elementid form one
        /// group and one table row, and each data row fills the cell of its month. Rows must keep
        /// each elementid contiguous, with months rising within 1 to 12 and no repeats, or cells
        /// and month numbers shift.
        /// </summary>
        private void @__RenderWidgetForm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            object[] parameters;
            // Running sum of the current group's totals. It is shown in the group's right-hand
            // total cell and reset at each group start.
            int intTotal;
            // Column sums across all groups, with index k holding month k+1. Every data row adds
            // to it, and the bottom Total row shows it.
            int[] intTotalMonth;
            // True when the inherited year equals the current year of the server clock. Only then
            // are months after the current month drawn as a slash instead of a zero or a link.
            bool ThisYear;
            // Elementid of the group being written. It is used as the filter value in that group's
            // month links and in its total link.
            string oldelementid;
            int j;
            int i;
            // Grand total, the sum of the twelve column sums. It is built while the bottom row is
            // written.
            int i0;
            int j0;
            parameters = new object[1];
            parameters[0] = @__w;
            // The method opens by closing a traced span it did not start. The span opened next
            // then covers the first markup literal.
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 1100;
            parameters[3] = 213;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // The edit panel is written with inline display: none. Nothing in this method changes
            // that, so the three controls are part of the page but hidden until something else
            // shows the panel.
            @__w.Write("\n    <div class=\"dragbox-content\"  style=\"padding: 0;\">\n\n        <div class=\"editp" +
                    "anel\" style=\"display: none\">\n            <table border=\"0\" cellspacing=\"2\" ce" +
                    "llpadding=\"2\">\n              <tr>\n                <td>");
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 1313;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // The string returned by LS.Tr.Do is written as it comes, without HTML encoding. The
            // same holds for every LS.Tr.Do label in this method except the row name in case "4",
            // which is encoded.
            @__w.Write(LS.Tr.Do("Report"));
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 1338;
            parameters[3] = 46;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // Closes the label cell and opens the cell that holds the type dropdown.
            @__w.Write(":</td>\n                <td>\n                  ");
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            // Index 0 is the type dropdown, because __BuildControlWidgetForm adds it first.
            parameterContainer.Controls[0].RenderControl(@__w);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 1477;
            parameters[3] = 95;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\n                </td>\n              </tr>\n              <tr>\n                " +
                    "<td valign=\"top\">");
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 1572;
            parameters[3] = 23;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Label for the year row, written the same way as the Report label.
            @__w.Write(LS.Tr.Do("Year"));
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 1595;
            parameters[3] = 48;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // Closes the Year label cell and opens the cell that holds the year dropdown.
            @__w.Write(":</td>\n                <td>\n                    ");
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            // Index 1 is the year dropdown, the second child added.
            parameterContainer.Controls[1].RenderControl(@__w);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 1717;
            parameters[3] = 133;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\n                </td>\n              </tr>\n              <tr>\n                <" +
                    "td>&nbsp;</td>\n                <td>\n                  ");
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            // Index 2 is the save button. An index past the child count throws, so this method
            // needs the form to hold at least the three children built above.
            parameterContainer.Controls[2].RenderControl(@__w);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 1917;
            parameters[3] = 93;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // Closes the edit-panel table and its hidden div before the report content begins.
            @__w.Write("      \n                </td>\n              </tr>\n            </table>" +
                    "\n        </div>\n        ");
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 2010;
            parameters[3] = 40;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // The inherited data table must be non-null here. With zero rows only a message is
            // written, and the month table, its links and all totals are left out.
            if ((this.data.Rows.Count == 0)) {
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2050;
                parameters[3] = 39;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // The no-data message sits in a red span. Its closing period is written outside
                // the LS.Tr.Do call.
                @__w.Write("\n            <span style=\"color: red;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2089;
                parameters[3] = 34;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("No data to display"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2123;
                parameters[3] = 21;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Ends the message span; the empty branch then falls through to the shared closing
                // div.
                @__w.Write(".</span>    \n        ");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2144;
                parameters[3] = 22;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            else {
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2166;
                parameters[3] = 126;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // The table wrapper scrolls in both directions, because the table has fourteen
                // columns: a label column, twelve month columns and a total column.
                @__w.Write("\n            <div style=\"float: left; overflow-y: auto; overflow-x: auto; width: 100%;" +
                        "\">\n                <table id=\"monthlytbl");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2292;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // TabControlID is appended to the table id. The click handler written in
                // __Render__control1 selects rows by the same monthlytbl prefix plus TabControlID,
                // so the two places must stay in step.
                @__w.Write(this.TabControlID);
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2311;
                parameters[3] = 231;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // The table uses the configtable class with collapsed borders, and the header row
                // starts with the Type heading above the label column.
                @__w.Write("\" class=\"configtable\" style=\"margin-left: 15px; margin-bottom: 10px; margin-t" +
                        "op: 15px; border-collapse: collapse;\">\n                    <thead>\n      " +
                        "                  <tr>\n                            <th style=\"padding: 2px" +
                        " 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2542;
                parameters[3] = 20;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // Header order fixes the body layout. Every body row must write one label cell,
                // then one cell per month from January to December, then one total cell, or its
                // cells drift under the wrong headings.
                @__w.Write(LS.Tr.Do("Type"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2562;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2626;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // Month headings run from January to December in fixed positions. Body month cells
                // are matched to them only by count and order, never by any key.
                @__w.Write(LS.Tr.Do("Jan"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2645;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2709;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("Feb"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2728;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2792;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("Mar"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2811;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2875;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("Apr"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2894;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2958;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("May"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 2977;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3041;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("Jun"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3060;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3124;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("Jul"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3143;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3207;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("Aug"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3226;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3290;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("Sep"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3309;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3373;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("Oct"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3392;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3456;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("Nov"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3475;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3539;
                parameters[3] = 19;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(LS.Tr.Do("Dec"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3558;
                parameters[3] = 64;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write("</th>\n                            <th style=\"padding: 2px 5px;\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3622;
                parameters[3] = 21;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // Right-hand Total heading, which sits above each group's total cell and above the
                // grand total.
                @__w.Write(LS.Tr.Do("Total"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3643;
                parameters[3] = 117;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Closes the header and opens the table body. Every row written inside the loop
                // below goes into this tbody, which the click script targets.
                @__w.Write("</th>\n                        </tr>\n                    </thead>\n       " +
                        "             <tbody>\n                        ");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 3760;
                parameters[3] = 647;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                
                   // prevmonth is the number of the month whose cell comes next in the current
                   // group. It is 1 at a group start and m+1 right after the cell for month m is
                   // written.
                   int prevmonth = 1;
                   intTotal = 0;
                   intTotalMonth = new int[12];
                   // DateTime.Now reads the server's local clock, so the boundary between zero and
                   // slash cells follows server time, not the viewer's.
                   ThisYear = this.year == System.DateTime.Now.Year;
                   // Placeholder only. The first row always enters the group-start branch, which
                   // overwrites this value before any link writes it.
                   oldelementid = "0";
                
                   for (i = 0; i < 12; i++)
                   {
                       intTotalMonth[i] = 0;
                   }
                
                   // One pass over all rows. For each row it may close the previous group, may
                   // open a new group with its label cell, fills any skipped months with zeros,
                   // then writes the row's own month cell and adds its total to the group sum and
                   // the column sum.
                   for (i = 0; i < data.Rows.Count; i++)
                   {
                       /* Check for changing group */
                       if (i != 0 && data.Rows[i]["elementid"].ToString() != data.Rows[i - 1]["elementid"].ToString())
                       {
                          // Closes the previous group. The last cell written was for month m, the
                          // previous row's month, so j runs from m to 11 and writes 12 - m cells
                          // for months m+1 to 12. For example, m = 9 gives j = 9, 10 and 11: three
                          // cells for October to December.
                          for (j = int.Parse(data.Rows[i - 1]["month"].ToString()); j < 12; j++)
                          {
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4407;
                             parameters[3] = 24;
                             parameters[4] = true;
                             __PageInspector_BeginRenderTracing(parameters);
                             // Cells in this closing run carry no link, only a 0 or a slash.
                             @__w.Write("<td class=\"monthamount\">");
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4431;
                             parameters[3] = 49;
                             parameters[4] = false;
                             __PageInspector_BeginRenderTracing(parameters);
                             // j is the zero-based index of month j+1, so j < Now.Month means that
                             // month is not in the future. With the current month 5 in the current
                             // year, j = 4 (May) writes 0 and j = 5 (June) writes a slash.
                             if (!ThisYear || j < System.DateTime.Now.Month)
                             {
                                 // Past, current or other-year month with no data shows 0.
                                 @__w.Write("0");
                             }
                             else
                             {
                                 // Future month of the current year shows a slash.
                                 @__w.Write("/");
                             }
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4480;
                             parameters[3] = 5;
                             parameters[4] = true;
                             __PageInspector_BeginRenderTracing(parameters);
                             // Closes the month cell; the loop repeats until December's cell is
                             // written.
                             @__w.Write("</td>");
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4485;
                             parameters[3] = 5;
                             parameters[4] = false;
                             __PageInspector_BeginRenderTracing(parameters);
                          }
                          
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4490;
                             parameters[3] = 183;
                             parameters[4] = true;
                             __PageInspector_BeginRenderTracing(parameters);
                             // Total cell of the previous group. oldelementid still holds that
                             // group's id, because it is reassigned only later in the group-start
                             // branch, after this cell is written.
                             @__w.Write("\n                                <td class=\"monthamount\" style=\"border-left: 2px solid #B6B6B6" +
                                    "; color: #5555aa;\">\n                                    <a style=\"color: #5555aa;\" h" +
                                    "ref=\"");
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4673;
                             parameters[3] = 27;
                             parameters[4] = false;
                             __PageInspector_BeginRenderTracing(parameters);
                             // The value of LS.General.PathPrefix() is joined to helpdesk/ with
                             // nothing in between.
                             @__w.Write(LS.General.PathPrefix());
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4700;
                             parameters[3] = 22;
                             parameters[4] = true;
                             __PageInspector_BeginRenderTracing(parameters);
                             // The query string is built by hand from the fragments that follow.
                             @__w.Write("helpdesk/Tickets.aspx?");
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4722;
                             parameters[3] = 18;
                             parameters[4] = false;
                             __PageInspector_BeginRenderTracing(parameters);
                             // elementtype is written as the query parameter name and oldelementid
                             // as its value, so the filter key comes from the inherited
                             // elementtype, not from the dropdown.
                             @__w.Write(this.elementtype);
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4740;
                             parameters[3] = 1;
                             parameters[4] = true;
                             __PageInspector_BeginRenderTracing(parameters);
                             // Joins the elementtype key and the element id into one query
                             // parameter.
                             @__w.Write("=");
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4741;
                             parameters[3] = 16;
                             parameters[4] = false;
                             __PageInspector_BeginRenderTracing(parameters);
                             @__w.Write(oldelementid);
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4757;
                             parameters[3] = 6;
                             parameters[4] = true;
                             __PageInspector_BeginRenderTracing(parameters);
                             // Adds the year parameter to the group-total link.
                             @__w.Write("&year=");
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4763;
                             parameters[3] = 11;
                             parameters[4] = false;
                             __PageInspector_BeginRenderTracing(parameters);
                             // Links here use the inherited year field, not the year dropdown's
                             // SelectedValue.
                             @__w.Write(this.year);
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4774;
                             parameters[3] = 2;
                             parameters[4] = true;
                             __PageInspector_BeginRenderTracing(parameters);
                             // Closes the href attribute and opens the link text.
                             @__w.Write("\">");
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4776;
                             parameters[3] = 15;
                             parameters[4] = false;
                             __PageInspector_BeginRenderTracing(parameters);
                             // intTotal still holds the finished group's sum here. It is reset in
                             // the group-start branch just below, so this write must stay ahead of
                             // that reset.
                             @__w.Write(intTotal);
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4791;
                             parameters[3] = 109;
                             parameters[4] = true;
                             __PageInspector_BeginRenderTracing(parameters);
                             // Closes the finished group's table row, so the row opened next for
                             // the new group starts fresh.
                             @__w.Write("</a>\n                                </td>\n                    " +
                                    "            </tr>\n                            ");
                             parameters = new object[1];
                             parameters[0] = @__w;
                             __PageInspector_EndRenderTracing(parameters);
                             parameters = new object[5];
                             parameters[0] = @__w;
                             parameters[1] = "/Widgets/MonthlyTickets.aspx";
                             parameters[2] = 4900;
                             parameters[3] = 240;
                             parameters[4] = false;
                             __PageInspector_BeginRenderTracing(parameters);
                       }
                
                       /* Check for changing group or beginning */
                       if (i == 0 || data.Rows[i]["elementid"].ToString() != data.Rows[i - 1]["elementid"].ToString())
                       {
                          // A new group begins: its running sum starts again from zero.
                          intTotal = 0;
                          // prevmonth returns to 1, so the gap fill below writes zeros for every
                          // month before this group's first data month.
                          prevmonth = 1;
                          parameters = new object[1];
                          parameters[0] = @__w;
                          __PageInspector_EndRenderTracing(parameters);
                          parameters = new object[5];
                          parameters[0] = @__w;
                          parameters[1] = "/Widgets/MonthlyTickets.aspx";
                          parameters[2] = 5140;
                          parameters[3] = 224;
                          parameters[4] = true;
                          __PageInspector_BeginRenderTracing(parameters);
                          // The label cell holds a nested one-row table made of an image cell and
                          // a link cell.
                          @__w.Write("\n                                <tr>\n                            " +
                                  "        <td>\n                                        <table>\n" +
                                  "                                            <tr>\n              " +
                                  "                                  ");
                          parameters = new object[1];
                          parameters[0] = @__w;
                          __PageInspector_EndRenderTracing(parameters);
                          parameters = new object[5];
                          parameters[0] = @__w;
                          parameters[1] = "/Widgets/MonthlyTickets.aspx";
                          parameters[2] = 5364;
                          parameters[3] = 159;
                          parameters[4] = false;
                          __PageInspector_BeginRenderTracing(parameters);
                          // The label style depends on the type dropdown's SelectedValue string.
                          // "3" and "4" have their own layouts, and any other value, including an
                          // empty selection, falls to default.
                          switch (this.monthwidgettype.SelectedValue)
                          {
                             
                                  // Case "3": the icon comes from the row's icon column under
                                  // helpdesk/icons/. The colour and text are looked up through
                                  // CacheController with the ServiceLevel item kind and the row's
                                  // elementid.
                                  case "3":
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 5523;
                                  parameters[3] = 125;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // The icon floats left in a borderless cell.
                                  @__w.Write("\n                                                            " +
                                          "<td style=\"border: none;\"><img style=\"float: left;\" alt=\"\" s" +
                                          "rc=\"");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 5648;
                                  parameters[3] = 25;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  @__w.Write(LS.General.PathPrefix());
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 5673;
                                  parameters[3] = 15;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  @__w.Write("helpdesk/icons/");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 5688;
                                  parameters[3] = 26;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // The icon column is written raw into the src attribute. A
                                  // DBNull value writes an empty string, leaving only the folder
                                  // path.
                                  @__w.Write(this.data.Rows[i]["icon"]);
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 5714;
                                  parameters[3] = 112;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Closes the image cell and opens the link cell. The colour
                                  // value follows directly after "color: ".
                                  @__w.Write("\"/></td>\n                                                " +
                                          "            <td style=\"border: none;\"><a style=\"color: ");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 5826;
                                  parameters[3] = 126;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // The Description value for the ServiceLevel entry is
                                  // HTML-encoded and placed in the link's CSS color property, so
                                  // the style comes from that cached field.
                                  @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.ServiceLevel, LS.Enums.TranslationAttribute.Description, this.data.Rows[i]["elementid"].ToString(), null)));
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 5952;
                                  parameters[3] = 28;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Closes the style attribute and opens the href.
                                  @__w.Write("; font-weight: bold;\" href=\"");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 5980;
                                  parameters[3] = 27;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  @__w.Write(LS.General.PathPrefix());
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6007;
                                  parameters[3] = 27;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Case "3" links filter tickets with type set to the row's
                                  // elementid.
                                  @__w.Write("helpdesk/Tickets.aspx?type=");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6034;
                                  parameters[3] = 32;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  @__w.Write(this.data.Rows[i]["elementid"]);
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6066;
                                  parameters[3] = 2;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Closes the href and begins the link text.
                                  @__w.Write("\">");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6068;
                                  parameters[3] = 125;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // The link text is the cached Name for the same ServiceLevel
                                  // entry, HTML-encoded.
                                  @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.ServiceLevel, LS.Enums.TranslationAttribute.Name, this.data.Rows[i]["elementid"].ToString(), null)));
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6193;
                                  parameters[3] = 69;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Ends the link cell; break then skips the other cases.
                                  @__w.Write("</a></td>\n                                                " +
                                          "           ");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6262;
                                  parameters[3] = 77;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  break;
                                  // Case "4": the icon sits under images/, and the bold black link
                                  // filters by src set to the elementid. Its text comes from the
                                  // row's name column.
                                  case "4":
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6339;
                                  parameters[3] = 125;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Same floating image cell as case "3".
                                  @__w.Write("\n                                                            " +
                                          "<td style=\"border: none;\"><img style=\"float: left;\" alt=\"\" s" +
                                          "rc=\"");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6464;
                                  parameters[3] = 25;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  @__w.Write(LS.General.PathPrefix());
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6489;
                                  parameters[3] = 7;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Unlike case "3", the icon folder here is images/ directly
                                  // under the prefix.
                                  @__w.Write("images/");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6496;
                                  parameters[3] = 26;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  @__w.Write(this.data.Rows[i]["icon"]);
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6522;
                                  parameters[3] = 147;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // The link colour is fixed to black instead of coming from the
                                  // cache.
                                  @__w.Write("\"/></td>\n                                                " +
                                          "            <td style=\"border: none;\"><a style=\"color: #000000; fo" +
                                          "nt-weight: bold;\" href=\"");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6669;
                                  parameters[3] = 27;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  @__w.Write(LS.General.PathPrefix());
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6696;
                                  parameters[3] = 26;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Filter key src, with the row's elementid as its value.
                                  @__w.Write("helpdesk/Tickets.aspx?src=");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6722;
                                  parameters[3] = 32;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  @__w.Write(this.data.Rows[i]["elementid"]);
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6754;
                                  parameters[3] = 2;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Closes the href and begins the link text.
                                  @__w.Write("\">");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6756;
                                  parameters[3] = 44;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Only this case reads the name column. The value passes through
                                  // LS.Tr.Do and then HtmlEncode, so the encoded text is what
                                  // appears.
                                  @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do(this.data.Rows[i]["name"].ToString())));
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6800;
                                  parameters[3] = 69;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Ends the link cell for case "4".
                                  @__w.Write("</a></td>\n                                                " +
                                          "           ");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6869;
                                  parameters[3] = 76;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  break;
                                  // Default: a fixed bar image, and a link whose colour and text
                                  // come from the cached Prio entry for the row's elementid.
                                  default:
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 6945;
                                  parameters[3] = 169;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // This image cell has no float style, unlike the other two
                                  // cases.
                                  @__w.Write("\n                                                            " +
                                          "<td style=\"border: none;\">\n                                " +
                                          "                                <img alt=\"\" src=\"");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 7114;
                                  parameters[3] = 25;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  @__w.Write(LS.General.PathPrefix());
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 7139;
                                  parameters[3] = 187;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // No icon column is read in this case; the image path is fixed.
                                  @__w.Write("images/bar.png\"/>\n                                                " +
                                          "            </td>\n                                             " +
                                          "               <td style=\"border: none;\"><a style=\"color: ");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 7326;
                                  parameters[3] = 124;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Prio Description is HTML-encoded into the CSS color property,
                                  // as case "3" does with ServiceLevel.
                                  @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.Prio, LS.Enums.TranslationAttribute.Description, this.data.Rows[i]["elementid"].ToString(), null)));
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 7450;
                                  parameters[3] = 28;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Closes the style attribute and opens the href.
                                  @__w.Write("; font-weight: bold;\" href=\"");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 7478;
                                  parameters[3] = 27;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  @__w.Write(LS.General.PathPrefix());
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 7505;
                                  parameters[3] = 27;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Filter key prio, with the row's elementid as its value.
                                  @__w.Write("helpdesk/Tickets.aspx?prio=");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 7532;
                                  parameters[3] = 32;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  @__w.Write(this.data.Rows[i]["elementid"]);
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 7564;
                                  parameters[3] = 2;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Closes the href and begins the link text.
                                  @__w.Write("\">");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 7566;
                                  parameters[3] = 123;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // The link text is the cached Prio Name, HTML-encoded.
                                  @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.Prio, LS.Enums.TranslationAttribute.Name, this.data.Rows[i]["elementid"].ToString(), null)));
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 7689;
                                  parameters[3] = 70;
                                  parameters[4] = true;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  // Ends the link cell; break ends the switch.
                                  @__w.Write("</a></td>\n                                                " +
                                          "            ");
                                  parameters = new object[1];
                                  parameters[0] = @__w;
                                  __PageInspector_EndRenderTracing(parameters);
                                  parameters = new object[5];
                                  parameters[0] = @__w;
                                  parameters[1] = "/Widgets/MonthlyTickets.aspx";
                                  parameters[2] = 7759;
                                  parameters[3] = 174;
                                  parameters[4] = false;
                                  __PageInspector_BeginRenderTracing(parameters);
                                  break;
                          }
                          // Records the new group's id after its label is written. Every month
                          // link and the group total written later use this value. The next
                          // group-change test still compares rows directly, not this field.
                          oldelementid = data.Rows[i]["elementid"].ToString();
                          parameters = new object[1];
                          parameters[0] = @__w;
                          __PageInspector_EndRenderTracing(parameters);
                          parameters = new object[5];
                          parameters[0] = @__w;
                          parameters[1] = "/Widgets/MonthlyTickets.aspx";
                          parameters[2] = 7933;
                          parameters[3] = 170;
                          parameters[4] = true;
                          __PageInspector_BeginRenderTracing(parameters);
                          // Closes the nested label table and the label cell before any month cell
                          // of the group.
                          @__w.Write("\n                                            </tr>\n          " +
                                  "                              </table>\n                            " +
                                  "        </td>\n                            ");
                          parameters = new object[1];
                          parameters[0] = @__w;
                          __PageInspector_EndRenderTracing(parameters);
                          parameters = new object[5];
                          parameters[0] = @__w;
                          parameters[1] = "/Widgets/MonthlyTickets.aspx";
                          parameters[2] = 8103;
                          parameters[3] = 158;
                          parameters[4] = false;
                          __PageInspector_BeginRenderTracing(parameters);
                       }
                
                       // Gap fill: writes a zero cell for each month with no data before the row's
                       // month. At a group start prevmonth is 1, so for a row in month 4 the loop
                       // runs three times, raising prevmonth to 4 and writing cells for January to
                       // March.
                       while (prevmonth < int.Parse(data.Rows[i]["month"].ToString()))
                       {
                          prevmonth++;
                          parameters = new object[1];
                          parameters[0] = @__w;
                          __PageInspector_EndRenderTracing(parameters);
                          parameters = new object[5];
                          parameters[0] = @__w;
                          parameters[1] = "/Widgets/MonthlyTickets.aspx";
                          parameters[2] = 8261;
                          parameters[3] = 93;
                          parameters[4] = true;
                          __PageInspector_BeginRenderTracing(parameters);
                          // Gap cells always show 0 and never a slash, because a later month of
                          // the same group has data.
                          @__w.Write("\n                                <td  class=\"monthamount\">0</" +
                                  "td>\n                            ");
                          parameters = new object[1];
                          parameters[0] = @__w;
                          __PageInspector_EndRenderTracing(parameters);
                          parameters = new object[5];
                          parameters[0] = @__w;
                          parameters[1] = "/Widgets/MonthlyTickets.aspx";
                          parameters[2] = 8354;
                          parameters[3] = 7;
                          parameters[4] = false;
                          __PageInspector_BeginRenderTracing(parameters);
                       }
                
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8361;
                       parameters[3] = 119;
                       parameters[4] = true;
                       __PageInspector_BeginRenderTracing(parameters);
                       // The row's own month cell: a link that shows its total.
                       @__w.Write("\n                            <td class=\"monthamount\">\n             " +
                               "                   <a style=\"color: #5555aa;\" href=\"");
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8480;
                       parameters[3] = 27;
                       parameters[4] = false;
                       __PageInspector_BeginRenderTracing(parameters);
                       // Same PathPrefix and helpdesk/ join as the total links.
                       @__w.Write(LS.General.PathPrefix());
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8507;
                       parameters[3] = 22;
                       parameters[4] = true;
                       __PageInspector_BeginRenderTracing(parameters);
                       // The query is built from the elementtype key, the group id, the year and
                       // the month.
                       @__w.Write("helpdesk/Tickets.aspx?");
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8529;
                       parameters[3] = 18;
                       parameters[4] = false;
                       __PageInspector_BeginRenderTracing(parameters);
                       // The filter key is the inherited elementtype, as in the total links.
                       @__w.Write(this.elementtype);
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8547;
                       parameters[3] = 1;
                       parameters[4] = true;
                       __PageInspector_BeginRenderTracing(parameters);
                       // Joins the key to its value.
                       @__w.Write("=");
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8548;
                       parameters[3] = 16;
                       parameters[4] = false;
                       __PageInspector_BeginRenderTracing(parameters);
                       // oldelementid equals this row's elementid here, set by the group-start
                       // branch for this row or an earlier row of the same group.
                       @__w.Write(oldelementid);
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8564;
                       parameters[3] = 6;
                       parameters[4] = true;
                       __PageInspector_BeginRenderTracing(parameters);
                       // Year parameter from the inherited year field.
                       @__w.Write("&year=");
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8570;
                       parameters[3] = 11;
                       parameters[4] = false;
                       __PageInspector_BeginRenderTracing(parameters);
                       @__w.Write(this.year);
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8581;
                       parameters[3] = 7;
                       parameters[4] = true;
                       __PageInspector_BeginRenderTracing(parameters);
                       // The month parameter follows.
                       @__w.Write("&month=");
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8588;
                       parameters[3] = 19;
                       parameters[4] = false;
                       __PageInspector_BeginRenderTracing(parameters);
                       // When months rise without repeats, prevmonth equals the row's month after
                       // the gap fill. In the example above, month 4 writes month=4. If a month
                       // repeats or falls, prevmonth is written instead.
                       @__w.Write(prevmonth);
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8607;
                       parameters[3] = 2;
                       parameters[4] = true;
                       __PageInspector_BeginRenderTracing(parameters);
                       // Closes the href and begins the link text.
                       @__w.Write("\">");
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8609;
                       parameters[3] = 27;
                       parameters[4] = false;
                       __PageInspector_BeginRenderTracing(parameters);
                       // The total column is written as stored, while the sums below parse it with
                       // int.Parse.
                       @__w.Write(data.Rows[i]["total"]);
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8636;
                       parameters[3] = 67;
                       parameters[4] = true;
                       __PageInspector_BeginRenderTracing(parameters);
                       // Closes the month link and its cell.
                       @__w.Write("</a>\n                            </td>\n                            ");
                       parameters = new object[1];
                       parameters[0] = @__w;
                       __PageInspector_EndRenderTracing(parameters);
                       parameters = new object[5];
                       parameters[0] = @__w;
                       parameters[1] = "/Widgets/MonthlyTickets.aspx";
                       parameters[2] = 8703;
                       parameters[3] = 413;
                       parameters[4] = false;
                       __PageInspector_BeginRenderTracing(parameters);
                       // Adds the row's total to its month's column sum. int.Parse throws on a
                       // value that is not an integer, and a month outside 1 to 12 gives an index
                       // outside the 12-element array, which also throws.
                       intTotalMonth[(int.Parse(data.Rows[i]["month"].ToString()) - 1)] = (intTotalMonth[(int.Parse(data.Rows[i]["month"].ToString()) - 1)] + int.Parse(data.Rows[i]["total"].ToString()));
                       // Adds the row's total to the current group's running sum.
                       intTotal = (intTotal + int.Parse(data.Rows[i]["total"].ToString()));
                       // Moves past the month just written, so the next row's gap fill or the
                       // closing loops start at the following month.
                       prevmonth++;
                   }
                
                   // Tail fill for the last group only, since no later row triggers the closing
                   // branch above. A last month of m = 9 leaves prevmonth at 10, so the loop runs
                   // for 10, 11 and 12 and writes three cells.
                   while (prevmonth < 13)
                   {
                       // prevmonth is raised before the cell is written, so inside this loop each
                       // cell stands for month prevmonth - 1.
                       prevmonth++;
                
                      parameters = new object[1];
                      parameters[0] = @__w;
                      __PageInspector_EndRenderTracing(parameters);
                      parameters = new object[5];
                      parameters[0] = @__w;
                      parameters[1] = "/Widgets/MonthlyTickets.aspx";
                      parameters[2] = 9116;
                      parameters[3] = 53;
                      parameters[4] = true;
                      __PageInspector_BeginRenderTracing(parameters);
                      // Tail cells carry no link, like the cells in the closing run above.
                      @__w.Write("\n                            <td class=\"monthamount\">");
                      parameters = new object[1];
                      parameters[0] = @__w;
                      __PageInspector_EndRenderTracing(parameters);
                      parameters = new object[5];
                      parameters[0] = @__w;
                      parameters[1] = "/Widgets/MonthlyTickets.aspx";
                      parameters[2] = 9169;
                      parameters[3] = 65;
                      parameters[4] = false;
                      __PageInspector_BeginRenderTracing(parameters);
                      // Because prevmonth is already one past the cell's month, the +1 keeps the
                      // same boundary as the closing loop. With current month 5, May has prevmonth
                      // 6 and writes 0, and June has prevmonth 7 and writes a slash.
                      if (!ThisYear || prevmonth <= System.DateTime.Now.Month + 1)
                      {
                          @__w.Write("0");
                      }
                      else
                      {
                          @__w.Write("/");
                      }
                      parameters = new object[1];
                      parameters[0] = @__w;
                      __PageInspector_EndRenderTracing(parameters);
                      parameters = new object[5];
                      parameters[0] = @__w;
                      parameters[1] = "/Widgets/MonthlyTickets.aspx";
                      parameters[2] = 9234;
                      parameters[3] = 30;
                      parameters[4] = true;
                      __PageInspector_BeginRenderTracing(parameters);
                      // Closes the tail cell; the loop repeats until December's cell is written.
                      @__w.Write("</td>\n                        ");
                      parameters = new object[1];
                      parameters[0] = @__w;
                      __PageInspector_EndRenderTracing(parameters);
                      parameters = new object[5];
                      parameters[0] = @__w;
                      parameters[1] = "/Widgets/MonthlyTickets.aspx";
                      parameters[2] = 9264;
                      parameters[3] = 7;
                      parameters[4] = false;
                      __PageInspector_BeginRenderTracing(parameters);
                   }
                
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9271;
                parameters[3] = 167;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Total cell for the last group, written after the loop for the same reason as the
                // tail fill.
                @__w.Write("\n                        <td class=\"monthamount\" style=\"border-left: 2px soli" +
                        "d #B6B6B6; color: #5555aa;\">\n                            <a style=\"col" +
                        "or: #5555aa;\" href=\"");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9438;
                parameters[3] = 27;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // Same link layout as the group totals inside the loop.
                @__w.Write(LS.General.PathPrefix());
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9465;
                parameters[3] = 22;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Relative path of the ticket list, followed by the filter.
                @__w.Write("helpdesk/Tickets.aspx?");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9487;
                parameters[3] = 18;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(this.elementtype);
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9505;
                parameters[3] = 1;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Joins the elementtype key to the last group's id.
                @__w.Write("=");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9506;
                parameters[3] = 16;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // The last group's id, left in oldelementid by its group-start branch.
                @__w.Write(oldelementid);
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9522;
                parameters[3] = 6;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Year parameter from the inherited year field.
                @__w.Write("&year=");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9528;
                parameters[3] = 11;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                @__w.Write(this.year);
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9539;
                parameters[3] = 2;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Closes the href and begins the link text.
                @__w.Write("\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9541;
                parameters[3] = 15;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // Sum of the last group's totals.
                @__w.Write(intTotal);
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9556;
                parameters[3] = 190;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Ends the last group's row and starts the bold Total row. Its first cell sits
                // under the Type heading.
                @__w.Write("</a>\n                        </td>\n                        </tr>\n   " +
                        "                     <tr style=\"font-weight: bold; border-top: 2px solid #B" +
                        "6B6B6;\">\n                            <td>&nbsp;");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9746;
                parameters[3] = 21;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // Text of the bottom row's label cell.
                @__w.Write(LS.Tr.Do("Total"));
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9767;
                parameters[3] = 34;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Closes the label cell; the twelve column cells follow.
                @__w.Write("</td>\n                            ");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 9801;
                parameters[3] = 179;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // The grand total starts at zero and collects every column sum, including columns
                // drawn as slashes.
                i0 = 0;
                for (j0 = 0; (j0 < 12); j0++)
                {
                    // The sum is added before the slash test, so a current-year future month that
                    // has data still counts toward the grand total even though its own cell shows
                    // a slash.
                    i0 = (i0 + intTotalMonth[j0]);
                    parameters = new object[1];
                    parameters[0] = @__w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = @__w;
                    parameters[1] = "/Widgets/MonthlyTickets.aspx";
                    parameters[2] = 9980;
                    parameters[3] = 118;
                    parameters[4] = true;
                    __PageInspector_BeginRenderTracing(parameters);
                    // Every bottom-row cell gets the link colour, whether it then holds a link or
                    // a slash.
                    @__w.Write("\n                                <td class=\"monthamount\" style=\"colo" +
                            "r: #5555aa;\">\n                                    ");
                    parameters = new object[1];
                    parameters[0] = @__w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = @__w;
                    parameters[1] = "/Widgets/MonthlyTickets.aspx";
                    parameters[2] = 10098;
                    parameters[3] = 83;
                    parameters[4] = false;
                    __PageInspector_BeginRenderTracing(parameters);
                    // j0 + 1 is the month number. In the current year, months after the current
                    // month show a slash instead of a link.
                    if (ThisYear && j0 + 1 > System.DateTime.Now.Month)
                    {
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10181;
                        parameters[3] = 79;
                        parameters[4] = true;
                        __PageInspector_BeginRenderTracing(parameters);
                        // The slash is written with surrounding whitespace inside the cell.
                        @__w.Write("\n                                        /\n                   " +
                                "                 ");
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10260;
                        parameters[3] = 50;
                        parameters[4] = false;
                        __PageInspector_BeginRenderTracing(parameters);
                    }
                    else
                    {
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10310;
                        parameters[3] = 74;
                        parameters[4] = true;
                        __PageInspector_BeginRenderTracing(parameters);
                        // Opens the column link for a past, current or other-year month.
                        @__w.Write("\n                                        <a style=\"color: #55" +
                                "55aa;\" href=\"");
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10384;
                        parameters[3] = 27;
                        parameters[4] = false;
                        __PageInspector_BeginRenderTracing(parameters);
                        @__w.Write(LS.General.PathPrefix());
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10411;
                        parameters[3] = 27;
                        parameters[4] = true;
                        __PageInspector_BeginRenderTracing(parameters);
                        // Column links carry only year and month, with no element filter, matching
                        // a sum taken over all groups.
                        @__w.Write("helpdesk/Tickets.aspx?year=");
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10438;
                        parameters[3] = 11;
                        parameters[4] = false;
                        __PageInspector_BeginRenderTracing(parameters);
                        @__w.Write(this.year);
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10449;
                        parameters[3] = 7;
                        parameters[4] = true;
                        __PageInspector_BeginRenderTracing(parameters);
                        @__w.Write("&month=");
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10456;
                        parameters[3] = 14;
                        parameters[4] = false;
                        __PageInspector_BeginRenderTracing(parameters);
                        // The month number is one more than the zero-based array index.
                        @__w.Write((j0 + 1));
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10470;
                        parameters[3] = 2;
                        parameters[4] = true;
                        __PageInspector_BeginRenderTracing(parameters);
                        @__w.Write("\">");
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10472;
                        parameters[3] = 32;
                        parameters[4] = false;
                        __PageInspector_BeginRenderTracing(parameters);
                        // Column sum for that month across all groups.
                        @__w.Write(intTotalMonth[j0]);
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10504;
                        parameters[3] = 41;
                        parameters[4] = true;
                        __PageInspector_BeginRenderTracing(parameters);
                        // Closes the column link.
                        @__w.Write("</a>\n                                    ");
                        parameters = new object[1];
                        parameters[0] = @__w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = @__w;
                        parameters[1] = "/Widgets/MonthlyTickets.aspx";
                        parameters[2] = 10545;
                        parameters[3] = 7;
                        parameters[4] = false;
                        __PageInspector_BeginRenderTracing(parameters);
                    }
                    parameters = new object[1];
                    parameters[0] = @__w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = @__w;
                    parameters[1] = "/Widgets/MonthlyTickets.aspx";
                    parameters[2] = 10552;
                    parameters[3] = 67;
                    parameters[4] = true;
                    __PageInspector_BeginRenderTracing(parameters);
                    // Closes the column cell.
                    @__w.Write("\n                                </td>\n                            ");
                    parameters = new object[1];
                    parameters[0] = @__w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = @__w;
                    parameters[1] = "/Widgets/MonthlyTickets.aspx";
                    parameters[2] = 10619;
                    parameters[3] = 7;
                    parameters[4] = false;
                    __PageInspector_BeginRenderTracing(parameters);
                }
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 10626;
                parameters[3] = 193;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Grand total cell at the bottom right, in a heavier font than the group totals.
                @__w.Write("\n                            <td class=\"monthamount\" style=\"border-lef" +
                        "t: 2px solid #B6B6B6; color: #5555aa; font-weight: 800;\">\n                  " +
                        "              <a style=\"color: #5555aa;\" href=\"");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 10819;
                parameters[3] = 27;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // Same PathPrefix join as the other links.
                @__w.Write(LS.General.PathPrefix());
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 10846;
                parameters[3] = 33;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // The grand-total link uses all=1 and a year, with no month or element filter.
                @__w.Write("helpdesk/Tickets.aspx?all=1&year=");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 10879;
                parameters[3] = 36;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // The year here is taken from the year dropdown's SelectedValue, a different
                // source from the inherited year field used by every other link.
                @__w.Write(this.monthwidgetyear.SelectedValue);
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 10915;
                parameters[3] = 2;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Closes the href and begins the link text.
                @__w.Write("\">");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 10917;
                parameters[3] = 20;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // i0 holds the sum of all twelve column sums.
                @__w.Write(i0);
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 10937;
                parameters[3] = 150;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Closes the table body, the table and the scrolling wrapper.
                @__w.Write("</a>\n                            </td>\n                        </tr>\n     " +
                        "               </tbody>\n                </table>\n            </d" +
                        "iv>\n        ");
                parameters = new object[1];
                parameters[0] = @__w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = @__w;
                parameters[1] = "/Widgets/MonthlyTickets.aspx";
                parameters[2] = 11087;
                parameters[3] = 7;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 11094;
            parameters[3] = 12;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // Closes the outer content div in both the no-data branch and the table branch.
            @__w.Write("\n    </div>\n");
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 11106;
            parameters[3] = 7;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
        }
        
        /// <summary>
        /// Sets page-level options, creates the form and attaches __Render__control1 as the page's
        /// own render delegate. FrameworkInitialize calls it with the page itself as the argument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.widgets_monthlytickets_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            // Response text is encoded as UTF-8.
            @__ctrl.ResponseEncoding = "utf-8";
            // View state is off for the page, so no control state is carried in view state between
            // postbacks.
            @__ctrl.EnableViewState = false;
            // Event validation is off, so posted values for the dropdowns and the button are not
            // checked against the values that were rendered.
            @__ctrl.EnableEventValidation = false;
            // InitializeCulture runs before the form and its children are built.
            this.InitializeCulture();
            @__ctrl1 = this.@__BuildControlWidgetForm();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The form becomes the page's only child, which is why __Render__control1 renders
            // Controls[0].
            @__parser.AddParsedSubObject(@__ctrl1);
            // Page output is written only by __Render__control1, which writes the script and then
            // renders the form.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes a script block that sets the widget title in the top window and toggles a row
        /// highlight class on click, then renders the form, the page's only child control.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            object[] parameters;
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 330;
            parameters[3] = 88;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // The script looks in window.top.document, so the title element with id WTitle plus
            // TabControlID is searched for in the top-level window's document, not in this page's.
            @__w.Write("\n\n<script type=\"text/javascript\">\n    $(document).ready(function () {\n     " +
                    "   $(\'#WTitle");
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 418;
            parameters[3] = 19;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // TabControlID makes the title element's id specific to this widget instance.
            @__w.Write(TabControlID);
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 437;
            parameters[3] = 30;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // Closes the selector, names the top document as its context and opens the text()
            // argument.
            @__w.Write("\', window.top.document).text(\"");
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 467;
            parameters[3] = 12;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // The inherited title is placed between the double quotes of the text() argument as it
            // is, with no encoding step here.
            @__w.Write(title);
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 479;
            parameters[3] = 52;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // Ends the ready handler and starts a delegated click handler keyed on the table id.
            @__w.Write("\");\n    });\n    $(document).on(\'click\', \'#monthlytbl");
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 531;
            parameters[3] = 19;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // The delegated click handler covers the body rows of this instance's table, using the
            // same id written in __RenderWidgetForm.
            @__w.Write(TabControlID);
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 550;
            parameters[3] = 148;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // A row that already has the statebluebg class loses it on click. The other branch
            // continues in the resource text written next.
            @__w.Write(" tbody tr\', function () {\n        if ($(this).hasClass(\'statebluebg\')) $(this" +
                    ").removeClass(\'statebluebg\');\n        else {\n            $(\'#monthlytbl");
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 698;
            parameters[3] = 19;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Same table id again, used by the else branch of the click handler.
            @__w.Write(TabControlID);
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/Widgets/MonthlyTickets.aspx";
            parameters[2] = 717;
            parameters[3] = 327;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // Writes a span of the string resource set through SetStringResourcePointer in
            // FrameworkInitialize. The numeric arguments pick the span.
            this.WriteUTF8ResourceString(@__w, 34791, 327, true);
            parameters = new object[1];
            parameters[0] = @__w;
            __PageInspector_EndRenderTracing(parameters);
            // The form is rendered last, after the whole script.
            parameterContainer.Controls[0].RenderControl(@__w);
        }
        
        /// <summary>
        /// Runs base setup, then sets the string resource pointer, which must be in place before
        /// rendering writes from it. It then builds the control tree, registers the file
        /// dependencies and turns on request validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.widgets_monthlytickets_aspx.@__stringResource, 0);
            // Builds the control tree here so the form and its children exist before any later
            // page stage reads them.
            this.@__BuildControlTree(this);
            // Registers the shared dependency list filled by the first constructor call.
            this.AddWrappedFileDependencies(global::ASP.widgets_monthlytickets_aspx.@__fileDependencies);
            // ValidateInput marks the request's form, query string and cookie collections for
            // validation. The check happens later, when they are read, and potentially dangerous
            // input raises an HttpRequestValidationException at that point.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Filled during type initialization. It stays null when the helper type or method is
        /// missing, which turns every SetTraceData call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Same lookup for the span-opening helper used throughout both render methods.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Same lookup for the span-closing helper.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Returns a fixed value instead of computing one, so it is the same for every instance and
        /// every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1976879853;
        }
        
        /// <summary>
        /// Handles the request entirely through Page.ProcessRequest; this override adds no
        /// behaviour of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
