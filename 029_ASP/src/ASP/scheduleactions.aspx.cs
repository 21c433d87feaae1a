using System;

namespace ASP {
[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public partial class deployment_scheduleactions_aspx : global::deployment_ScheduleActions, System.Web.IHttpHandler {
    
    private static bool @__initialized;
    
    private static object @__stringResource;
    
    private static object @__fileDependencies;
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public deployment_scheduleactions_aspx() {
        string[] dependencies;
        this.AppRelativeVirtualPath = "~/deployment/ScheduleActions.aspx";
        // Static state is filled by the first instance only. Every later page instance reuses the
        // same resource and dependency objects.
        if ((global::ASP.deployment_scheduleactions_aspx.@__initialized == false)) {
            global::ASP.deployment_scheduleactions_aspx.@__stringResource = this.ReadStringResource();
            dependencies = new string[2];
            dependencies[0] = "~/deployment/ScheduleActions.aspx";
            dependencies[1] = "~/deployment/ScheduleActions.aspx.cs";
            global::ASP.deployment_scheduleactions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            global::ASP.deployment_scheduleactions_aspx.@__initialized = true;
        }
        // ScriptTimeout is in seconds, so this value effectively removes the request time limit
        // for this page.
        this.Server.ScriptTimeout = 30000000;
    }
    
    /// <summary>
    /// Turns a bitmask into the 1-based positions of its set bits, lowest bit first: bit 0 gives 1,
    /// bit 1 gives 2. For example, 5 is "101", which gives [1, 3]. Zero gives "0" and so an empty
    /// list. A negative value is formatted as 32 two's-complement digits, so its sign bit comes out
    /// as 32.
    /// </summary>
    private System.Collections.Generic.List<int> bitIntToNumbers(int bits)
    {
        char[] bitArray = Convert.ToString(bits, 2).ToCharArray();
        System.Collections.Generic.List<int> bitValues = new System.Collections.Generic.List<int>();

        // The string is walked from its last character, the lowest bit, so the positions come out
        // in ascending order. Position is Length - i, which makes the rightmost character 1.
        for (int i = bitArray.Length - 1; i >= 0; i--)
        {
            if (bitArray[i].CompareTo('1') == 0)
                bitValues.Add(bitArray.Length - i);
        }
        return bitValues;
    }
    
    /// <summary>
    /// Renders a weekday bitmask as comma-separated short names, with bit 0 as Sunday. For example,
    /// 6 gives [2, 3], which becomes "Mon, Tue". Zero gives an empty string. Any position above 7
    /// falls outside the seven-name array and throws.
    /// </summary>
    private string WeekIntToString(int bits)
    {
        // The culture is fixed to en-US so the names do not change with the server's culture. In
        // that culture, AbbreviatedDayNames starts at Sunday.
        System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US");
        string[] daysOfTheWeek = cultureInfo.DateTimeFormat.AbbreviatedDayNames;
        System.Collections.Generic.List<int> weekDaysCodes = bitIntToNumbers(bits);
        System.Collections.Generic.List<string> weekDaysNames = new System.Collections.Generic.List<string>();

        foreach (int dayCode in weekDaysCodes)
        {
            // Codes are 1-based and the array is 0-based, so code 1 maps to index 0.
            weekDaysNames.Add(daysOfTheWeek[dayCode - 1]);
        }
        string WeekDaysString = String.Join(", ", weekDaysNames.ToArray());
        return WeekDaysString;
    }

    /// <summary>
    /// Renders a day-of-month bitmask as ordinal day numbers, with bit 0 as the 1st. For example,
    /// 1027 sets bits 0, 1 and 10 and gives "1st, 2nd, 11th". Zero gives an empty string.
    /// </summary>
    private string MonthIntToString(int bits)
    {
        int monthAsInt = bits;
        char[] monthAsBitArray = Convert.ToString(monthAsInt, 2).ToCharArray();
        System.Collections.ArrayList monthIndexes = new System.Collections.ArrayList();

        // This uses the same lowest-bit-first scan as bitIntToNumbers, so the days come out in
        // ascending order.
        for (int i = monthAsBitArray.Length - 1; i >= 0; i--)
        {
            if (monthAsBitArray[i].CompareTo('1') == 0)
                monthIndexes.Add(monthAsBitArray.Length - i);
        }

        System.Collections.ArrayList monthIndexesWithTh = new System.Collections.ArrayList();

        foreach (int value in monthIndexes)
        {
            String lastDigit = value.ToString().Substring(value.ToString().Length - 1, 1);
            // 11, 12 and 13 take "th" even though they end in 1, 2 and 3. This check must come
            // before the last-digit test, or 11 would become "11st". 21, 22 and 23 still get "st",
            // "nd" and "rd".
            bool isTeen = (value % 100 >= 11 && value % 100 <= 13);
            String th = (isTeen
                    ? "th"
                    : ((lastDigit == "1")
                        ? "st"
                        : ((lastDigit == "2") ? "nd" : ((lastDigit == "3") ? "rd" : "th"))));
            monthIndexesWithTh.Add(value + th);
        }
        string monthsString = String.Join(", ", monthIndexesWithTh.ToArray());
        return monthsString;
    }

    /// <summary>
    /// Formats a tick count as whole days, hours (0-23) and minutes (0-59). Seconds and smaller
    /// units are dropped. For example, 936000000000 ticks is 1 day and 2 hours, which gives "1d,
    /// 2h, 0m".
    /// </summary>
    private string IntervalTicksToString(long ticks)
    {
        System.TimeSpan timeSpan = new System.TimeSpan(ticks);
        double days = timeSpan.Days;
        double hours = timeSpan.Hours;
        double minutes = timeSpan.Minutes;
        return (days + "d, " + hours + "h, " + minutes + "m");
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
        System.Web.UI.HtmlControls.HtmlForm @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
        this.Form1 = @__ctrl;
        @__ctrl.ID = "Form1";
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderForm1));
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
            timSp = new System.TimeSpan(timeSpanToDisplay);
            // Days, Hours and Minutes are components, not totals. For example, 26 hours shows as 1
            // day and 2 hours. Seconds are not shown.
            days = timSp.Days;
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
        if (Edit && CurrentSchedule["ExecutionMode"].ToString() == "Interval") { Response.Write(minutes); } else { Response.Write(0);}
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 21808, 357, true });
        this.WriteUTF8ResourceString(@__w, 83752, 357, true);
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 22178, 2113, true });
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
        @__w.Write("\n                                        <div class=\"day ");
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 27146, 69, false });
        // Each day box's value attribute equals its bit position. Monday through Saturday use 2
        // through 7.
        if (Edit && currWeekDays.Contains(2)) { Response.Write("selectedDay"); }
        this.@__PageInspector_EndRenderTracing(new object[] { @__w });
        this.@__PageInspector_BeginRenderTracing(new object[] { @__w, "/deployment/ScheduleActions.aspx", 27215, 219, true });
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
        System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
        if ((helperType != null)) {
            return helperType.GetMethod(helperName);
        }
        return null;
    }
    private void __PageInspector_SetTraceData(object[] parameters) {
        // Each wrapper checks its method for null, so pages still render where the tracing helpers
        // are not present.
        if ((global::ASP.deployment_scheduleactions_aspx.__PageInspector_SetTraceDataMethod != null)) {
            global::ASP.deployment_scheduleactions_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
    }
    private void __PageInspector_BeginRenderTracing(object[] parameters) {
        if ((global::ASP.deployment_scheduleactions_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
            global::ASP.deployment_scheduleactions_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
        }
    }
    private void __PageInspector_EndRenderTracing(object[] parameters) {
        if ((global::ASP.deployment_scheduleactions_aspx.__PageInspector_EndRenderTracingMethod != null)) {
            global::ASP.deployment_scheduleactions_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control2() {
        System.Web.UI.HtmlControls.HtmlForm @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        this.@__PageInspector_SetTraceData(new object[] {
@__ctrl,
null,
56781,
21,
false});
        return @__ctrl;
    }
}
}
