/*
 * Renders the page for creating or editing a schedule: a form with a name, an execution-mode
 * dropdown, day, hour and minute interval fields and a row of weekday boxes. The constructor fills
 * static state once per type and sets the request timeout. __BuildControlForm1 creates the form
 * and attaches __RenderForm1 as its render delegate, so that method writes the form body when the
 * form renders. __RenderForm1 mixes static markup from the string resource with values read from
 * CurrentSchedule, and decides once, from the action request value, whether any stored value is
 * shown. Each piece of output is wrapped in trace calls that reach optional helper methods through
 * reflection and do nothing when those helpers are not found.
 */
using System;

namespace ASP {
[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public partial class deployment_scheduleactions_aspx : global::deployment_ScheduleActions, System.Web.IHttpHandler {
    
    /// <summary>
    /// Shared by all instances. It stays false until the first constructor has stored both the
    /// resource and the dependency list.
    /// </summary>
    private static bool @__initialized;
    
    /// <summary>
    /// Filled once from ReadStringResource in the first constructor, then shared by every later
    /// instance of the page.
    /// </summary>
    private static object @__stringResource;
    
    /// <summary>
    /// Holds the wrapped form of the two page paths built in the constructor. Like the resource, it
    /// is built only once per type.
    /// </summary>
    private static object @__fileDependencies;
    
    /// <summary>
    /// AppRelativeVirtualPath is set on each instance outside the static block. The block runs only
    /// once, so setting it there would leave later instances without a path.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public deployment_scheduleactions_aspx() {
        // Used only while the first instance fills the static state. Later constructions never
        // assign it.
        string[] dependencies;
        this.AppRelativeVirtualPath = "~/deployment/ScheduleActions.aspx";
        // Static state is filled by the first instance only. Every later page instance reuses the
        // same resource and dependency objects.
        if ((global::ASP.deployment_scheduleactions_aspx.@__initialized == false)) {
            global::ASP.deployment_scheduleactions_aspx.@__stringResource = this.ReadStringResource();
            // Exactly two paths are listed: the markup page and its code file, both under
            // ~/deployment.
            dependencies = new string[2];
            dependencies[0] = "~/deployment/ScheduleActions.aspx";
            dependencies[1] = "~/deployment/ScheduleActions.aspx.cs";
            global::ASP.deployment_scheduleactions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            // The flag is set last. If ReadStringResource or GetWrappedFileDependencies throws, it
            // stays false and the next construction repeats the whole setup.
            global::ASP.deployment_scheduleactions_aspx.@__initialized = true;
        }
        // ScriptTimeout is in seconds, so this value effectively removes the request time limit
        // for this page.
        this.Server.ScriptTimeout = 30000000;
    }
    
    /// <summary>
    /// Creates the page's main form, keeps it in the Form1 field and names it "Form1". Its content
    /// is not built from child controls but written by __RenderForm1 through the render delegate.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
        System.Web.UI.HtmlControls.HtmlForm @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
        // The field is assigned before the ID and delegate are set, so Form1 and the returned
        // control are the same object.
        this.Form1 = @__ctrl;
        @__ctrl.ID = "Form1";
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderForm1));
        // Registers the new form with the trace helper. When the helper was not found, this call
        // does nothing and rendering is unaffected.
        this.@__PageInspector_SetTraceData(new object[] {
@__ctrl,
null,
17157,
32,
false});
        return @__ctrl;
    }
    
    /// <summary>
    /// Writes the form body. On an edit request it also fills in the stored name, mode, interval
    /// and weekdays from CurrentSchedule. Otherwise every field is left empty or zero.
    /// </summary>
    private void @__RenderForm1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        bool Edit;
        double days;
        double hours;
        double minutes;
        long timeSpanToDisplay;
        global::System.TimeSpan timSp;
        System.Collections.Generic.List<int> currWeekDays;
        // The method begins with an End call and ends with a Begin call, and every piece of output
        // in between sits in its own Begin/End pair. Moving a write without its pair would leave
        // the trace spans mismatched.
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 17189, 5, true });
        @__w.Write("\n    ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 17194, 55, false });
        // Edit mode depends only on the "action" query or form value. Every other value, or no
        // value at all, renders a blank form for a new schedule.
        Edit = (Request["action"] == "editSchedule");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 17249, 256, true });
        // Static markup between the dynamic values is written from the shared string resource. The
        // schedule name written next lands inside the markup this block opens.
        this.WriteUTF8ResourceString(@__w, 81654, 256, true);
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 17505, 107, false });
        if ((Edit == true)) {
            // The name goes into an HTML attribute, so it is attribute-encoded to keep quotes in
            // it from ending the attribute.
            Response.Write(global::System.Web.HttpUtility.HtmlAttributeEncode(CurrentSchedule["ScheduleName"].ToString()));
        }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 17612, 511, true });
        this.WriteUTF8ResourceString(@__w, 81910, 511, true);
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 18123, 64, false });
        if ((Edit == true)) {
            // The mode is written raw into the attribute that the following literal closes.
            Response.Write(CurrentSchedule["ExecutionMode"]);
        }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 18187, 140, true });
        // The literal closes the attribute opened earlier and starts the mode dropdown. Each
        // option's ref names a section; IntervalBox matches the id of the div written further
        // down.
        @__w.Write("\" />\n                <select id=\"executionDrp\" class=\"stylish\" style=\"margin: 0px;\">\n                    <option value=\"Once\" ref=\"OnceBox\" ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 18327, 104, false });
        // The option whose value equals the stored mode gets "selected". A mode outside these five
        // strings leaves none selected, so the browser shows its default option.
        if (Edit && CurrentSchedule["ExecutionMode"].ToString() == "Once") { Response.Write("selected"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 18431, 103, true });
        @__w.Write(">\n                        Once</option>\n                    <option value=\"Interval\" ref=\"IntervalBox\" ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 18534, 108, false });
        // The mode comparisons use exact, case-sensitive string equality. For example, a stored
        // "interval" matches none of the five options and also leaves the interval fields at 0.
        if (Edit && CurrentSchedule["ExecutionMode"].ToString() == "Interval") { Response.Write("selected"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 18642, 99, true });
        @__w.Write(">\n                        Interval</option>\n                    <option value=\"Daily\" ref=\"DayBox\" ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 18741, 105, false });
        if (Edit && CurrentSchedule["ExecutionMode"].ToString() == "Daily") { Response.Write("selected"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 18846, 98, true });
        @__w.Write(">\n                        Daily</option>\n                    <option value=\"Weekly\" ref=\"WeekBox\" ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 18944, 106, false });
        if (Edit && CurrentSchedule["ExecutionMode"].ToString() == "Weekly") { Response.Write("selected"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 19050, 101, true });
        @__w.Write(">\n                        Weekly</option>\n                    <option value=\"Monthly\" ref=\"MonthBox\" ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 19151, 107, false });
        if (Edit && CurrentSchedule["ExecutionMode"].ToString() == "Monthly") { Response.Write("selected"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 19258, 176, true });
        @__w.Write(">\n                        Monthly</option>\n                </select>\n            </td>\n        </tr>\n        <tr>\n            <td colspan=\"2\">\n                \n                ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 19450, 97, true });
        // The IntervalBox div opened here holds the day, hour and minute values written below, in
        // that order.
        @__w.Write("\n                \n                <div id=\"IntervalBox\" class=\"typeSection\">\n                    ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 19547, 560, false });
        // The fields default to zero so that a new schedule shows 0d 0h 0m.
        days = 0;
        hours = 0;
        minutes = 0;
        if (Edit)
        {
            // The stored interval is a tick count, so it must parse as a long, or this throws. It
            // is parsed on every edit, whatever the mode, so an edit with a non-numeric interval
            // fails even when the mode is not Interval.
            timeSpanToDisplay = long.Parse(CurrentSchedule["Interval"].ToString());
            // The long is read as ticks of 100 nanoseconds, 10,000,000 per second. For example,
            // 936,000,000,000 ticks is 26 hours, which gives Days 1, Hours 2, Minutes 0. A
            // negative tick count gives negative components.
            timSp = new System.TimeSpan(timeSpanToDisplay);
            // Days, Hours and Minutes are components, not totals. For example, 26 hours shows as 1
            // day and 2 hours. Seconds are not shown.
            days = timSp.Days;
            // The components are ints copied into doubles. Since they hold whole numbers,
            // Response.Write prints them without a decimal part, e.g. "2".
            hours = timSp.Hours;
            minutes = timSp.Minutes;
        }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 20107, 767, true });
        this.WriteUTF8ResourceString(@__w, 82421, 767, true);
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 20874, 123, false });
        // The interval fields are prefilled only when the stored mode is Interval. Otherwise they
        // show 0, even if an interval value is stored.
        if (Edit && CurrentSchedule["ExecutionMode"].ToString() == "Interval") { Response.Write(days); } else { Response.Write(0);}
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 20997, 282, true });
        this.WriteUTF8ResourceString(@__w, 83188, 282, true);
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 21279, 124, false });
        if (Edit && CurrentSchedule["ExecutionMode"].ToString() == "Interval") { Response.Write(hours); } else { Response.Write(0);}
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 21403, 282, true });
        this.WriteUTF8ResourceString(@__w, 83470, 282, true);
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 21685, 123, false });
        // The zero fallback is written as an int, while a prefilled value is a double. Both print
        // as plain digits, so the field text looks the same either way.
        if (Edit && CurrentSchedule["ExecutionMode"].ToString() == "Interval") { Response.Write(minutes); } else { Response.Write(0);}
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 21808, 357, true });
        this.WriteUTF8ResourceString(@__w, 83752, 357, true);
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 22178, 2113, true });
        // More static markup from the resource follows the interval fields, up to the start of the
        // weekday row.
        this.WriteUTF8ResourceString(@__w, 84109, 2113, true);
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 24305, 2352, true });
        this.WriteUTF8ResourceString(@__w, 86222, 2352, true);
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 26657, 432, false });
        // The list starts empty so that the Contains checks below are false for a new schedule.
        currWeekDays = new System.Collections.Generic.List<int>();
        // WeekDays must parse as an int. Its bit positions follow WeekIntToString: 1 is Sunday, 2
        // is Monday, up to 7 for Saturday.
        if (Edit) { currWeekDays = bitIntToNumbers(int.Parse(CurrentSchedule["WeekDays"].ToString())); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 27089, 57, true });
        // The class attribute of each day box is left open here, so "selectedDay" can be added
        // before the literal that closes the quote. Writing the marker after that literal would
        // place it outside the attribute.
        @__w.Write("\n                                        <div class=\"day ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 27146, 69, false });
        // Each day box's value attribute equals its bit position. Monday through Saturday use 2
        // through 7.
        if (Edit && currWeekDays.Contains(2)) { Response.Write("selectedDay"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 27215, 219, true });
        // The literal closes the class attribute, writes the Monday label with its bit position as
        // value, and opens the class attribute of the next day box.
        @__w.Write("\">\n                                            <div class=\"verySmallGeneralMargin centeredText\" value=\"2\">Mon</div>\n                                        </div>\n                                        <div class=\"day ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 27434, 69, false });
        if (Edit && currWeekDays.Contains(3)) { Response.Write("selectedDay"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 27503, 219, true });
        @__w.Write("\">\n                                            <div class=\"verySmallGeneralMargin centeredText\" value=\"3\">Tue</div>\n                                        </div>\n                                        <div class=\"day ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 27722, 69, false });
        if (Edit && currWeekDays.Contains(4)) { Response.Write("selectedDay"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 27791, 219, true });
        @__w.Write("\">\n                                            <div class=\"verySmallGeneralMargin centeredText\" value=\"4\">Wed</div>\n                                        </div>\n                                        <div class=\"day ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 28010, 69, false });
        if (Edit && currWeekDays.Contains(5)) { Response.Write("selectedDay"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 28079, 219, true });
        @__w.Write("\">\n                                            <div class=\"verySmallGeneralMargin centeredText\" value=\"5\">Thu</div>\n                                        </div>\n                                        <div class=\"day ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 28298, 69, false });
        // Each Contains check runs against the list built once above, so the cost of parsing
        // WeekDays is paid only once per render.
        if (Edit && currWeekDays.Contains(6)) { Response.Write("selectedDay"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 28367, 219, true });
        @__w.Write("\">\n                                            <div class=\"verySmallGeneralMargin centeredText\" value=\"6\">Fri</div>\n                                        </div>\n                                        <div class=\"day ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 28586, 69, false });
        if (Edit && currWeekDays.Contains(7)) { Response.Write("selectedDay"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 28655, 219, true });
        @__w.Write("\">\n                                            <div class=\"verySmallGeneralMargin centeredText\" value=\"7\">Sat</div>\n                                        </div>\n                                        <div class=\"day ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 28874, 69, false });
        // Sunday, position 1, is rendered last, so the row reads Monday to Sunday while the bit
        // layout still starts at Sunday.
        if (Edit && currWeekDays.Contains(1)) { Response.Write("selectedDay"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 28943, 444, true });
        // The remaining markup after the weekday row comes from the resource in two blocks. No
        // further schedule values are written after this point.
        this.WriteUTF8ResourceString(@__w, 88574, 444, true);
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 29402, 2712, true });
        this.WriteUTF8ResourceString(@__w, 89018, 2712, true);
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 32114, 7, false });
    }
    
    /// <summary>
    /// This returns null when the tracing assembly cannot be loaded, because GetType is called with
    /// throwOnError false. The trace wrappers below then do nothing.
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
        // The tracing type is looked up by its full assembly-qualified name. Only an assembly with
        // this exact name, version and key will match.
        System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
        if ((helperType != null)) {
            // GetMethod returns only a public method with this exact name, or null when none
            // exists. In that case the matching wrapper skips the call.
            return helperType.GetMethod(helperName);
        }
        return null;
    }
    /// <summary>
    /// All three wrappers follow the same pattern: read a cached static MethodInfo and, if one was
    /// found, invoke it with the given array. The array must match the helper's parameters, or
    /// Invoke throws.
    /// </summary>
    private void __PageInspector_SetTraceData(object[] parameters) {
        // Each wrapper checks its method for null, so pages still render where the tracing helpers
        // are not present.
        if ((global::ASP.deployment_scheduleactions_aspx.__PageInspector_SetTraceDataMethod != null)) {
            // The null target means the helper is called as a static method. The object array is
            // passed through as its argument list.
            global::ASP.deployment_scheduleactions_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
    }
    /// <summary>
    /// Called with the writer, the page path, two numbers and a flag before each piece of output.
    /// The numbers are passed through unchanged.
    /// </summary>
    private void __PageInspector_BeginRenderTracing(object[] parameters) {
        if ((global::ASP.deployment_scheduleactions_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
            global::ASP.deployment_scheduleactions_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
        }
    }
    /// <summary>
    /// Takes only the writer and closes the span opened by the preceding Begin call.
    /// </summary>
    private void __PageInspector_EndRenderTracing(object[] parameters) {
        if ((global::ASP.deployment_scheduleactions_aspx.__PageInspector_EndRenderTracingMethod != null)) {
            global::ASP.deployment_scheduleactions_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
        }
    }
    
    /// <summary>
    /// Builds a second form. Unlike Form1, it gets no ID and is not stored in a page field, so only
    /// the returned reference reaches the caller.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control2() {
        System.Web.UI.HtmlControls.HtmlForm @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
        // As with Form1, the form's content comes from the attached render method rather than from
        // added child controls.
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        this.@__PageInspector_SetTraceData(new object[] {
@__ctrl,
null,
56781,
21,
false});
        // The same object passed to the trace call is the one returned.
        return @__ctrl;
    }
}
}
