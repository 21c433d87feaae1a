/*
 * Renders the markup of several pop-up forms on a helpdesk setup page. Each form is an HtmlForm
 * that posts as multipart/form-data and carries the class frmConfigPopup. A form gets its content
 * in one of two ways: frmaddscheduletype holds a fixed LiteralControl child, while
 * addshownrelationfrm and Form3 get a render delegate that writes their content when the page
 * renders. __RenderForm2 writes a time zone list and a culture list, then places 21 child controls
 * of its container between fixed table markup, and ends with a Default checkbox. The
 * __PageInspector_ tracing calls come in End/Begin pairs around each written segment.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// configuration_helpdesksetup_helpdesksetupactions_aspx
    /// </summary>
    public partial class configuration_helpdesksetup_helpdesksetupactions_aspx : global::configuration_HelpdeskSetup_HelpdeskSetupActions, System.Web.IHttpHandler {
        /// <summary>
        /// Writes the body of a form directly to __w instead of rendering child controls in the
        /// usual way. parameterContainer must hold at least 21 child controls, in the order the
        /// schedule rows expect. They are pulled out by index from 0 to 20 and rendered at fixed
        /// spots in the markup. If any index is missing, Controls[n] throws while the page renders.
        /// </summary>
        private void __RenderForm2(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            // All locals are declared up front. zones and cultures are filled before any option is
            // written, and the cultures array is sorted in place before the second foreach reads
            // it.
            global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.TimeZoneInfo> zones;
            global::System.Globalization.CultureInfo[] cultures;
            int i;
            int j;
            // temp holds one element during an adjacent swap in the sort loop below.
            global::System.Globalization.CultureInfo temp;
            // The first trace call is an End that passes only the writer. Every later segment
            // repeats the same pattern: an End with a one-element array holding __w, then a Begin
            // with a five-element array of the writer, the page path, two integers and a flag. The
            // flag is true before fixed markup is written and false before code runs.
            object[] __tracePoint = new object[1];
            __tracePoint[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint);
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                    "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                    10257,
                    9,
                    true});
            // Fixed whitespace written before the lookup code that builds the two option lists.
            __w.Write("\n        ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                    "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                    10266,
                    649,
                    false});
            // The time zone list is read once per render and only used later, by the first
            // foreach. Nothing is written between this call and that loop apart from one block of
            // fixed markup.
            zones = global::System.TimeZoneInfo.GetSystemTimeZones();
            // Only specific cultures are requested because the RegionInfo constructor used
            // below rejects neutral cultures. Widening this filter would make region lookups throw
            // during render.
            cultures = global::System.Globalization.CultureInfo.GetCultures(global::System.Globalization.CultureTypes.SpecificCultures);
            // An in-place exchange sort that orders cultures by the native name of each culture's
            // region. The outer loop makes Length passes. Each pass walks adjacent pairs from
            // index 0 to Length-2 and swaps a pair when the left name compares greater. For region
            // names C, A, B, the first pass swaps C,A to get A,C,B, then swaps C,B to get A,B,C,
            // and later passes make no swaps. An empty array skips the outer loop. A single
            // culture gives the inner loop a bound of 0, so nothing is compared.
            for (i = 0; (i < cultures.Length); i = (i + 1)) {
                for (j = 0; (j < (cultures.Length - 1)); j = (j + 1)) {
                    // Each comparison builds two new RegionInfo objects from the culture names.
                    // The comparison uses String.CompareTo, which follows the current culture's
                    // rules. Only a result above zero causes a swap. Cultures that share a region,
                    // and so have an equal NativeName, keep the relative order GetCultures gave
                    // them.
                    if ((new global::System.Globalization.RegionInfo(cultures[j].Name).NativeName.CompareTo(new global::System.Globalization.RegionInfo(cultures[(j + 1)].Name).NativeName) > 0)) {
                        temp = cultures[(j + 1)];
                        cultures[(j + 1)] = cultures[j];
                        cultures[j] = temp;
                    }
                }
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                    "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                    10915,
                    434,
                    true});
            // Writes a block of fixed markup held in the page's resource. This block is what
            // precedes the time zone option elements.
            this.WriteUTF8ResourceString(__w, 57558, 434, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                    "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                    11349,
                    74,
                    false});
            // Writes one option element per system time zone, in the order the collection returns
            // them. If the collection is empty, the select gets no options, but the surrounding
            // markup is still written.
            foreach (global::System.TimeZoneInfo timeZone in zones) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        11423,
                        44,
                        true});
                // Opens the option tag. Its value attribute is filled by the encoded write that
                // follows.
                __w.Write("\n                            <option value=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        11467,
                        23,
                        false});
                // The option value is the zone's DisplayName, not an identifier. HtmlEncode
                // escapes quotes, ampersands and angle brackets, so a display name cannot break
                // out of the attribute.
                __w.Write(global::System.Web.HttpUtility.HtmlEncode(timeZone.DisplayName));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        11490,
                        2,
                        true});
                // Closes the opening option tag, so the next write becomes the visible text.
                __w.Write("\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        11492,
                        23,
                        false});
                // The visible text is the same encoded DisplayName used as the value, so what is
                // posted matches the label shown.
                __w.Write(global::System.Web.HttpUtility.HtmlEncode(timeZone.DisplayName));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        11515,
                        34,
                        true});
                // Closes the option element. The Begin trace after it is left open for the next
                // pass or for the End that follows the loop.
                __w.Write("</option>\n                        ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        11549,
                        7,
                        false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                    "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                    11556,
                    289,
                    true});
            // Writes the fixed markup block that sits between the time zone options and the
            // culture options.
            this.WriteUTF8ResourceString(__w, 57992, 289, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                    "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                    11845,
                    76,
                    false});
            // Walks the cultures array in the order the sort loop left it, so options appear
            // grouped and ordered by native region name.
            foreach (global::System.Globalization.CultureInfo culture in cultures) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        11921,
                        44,
                        true});
                // Opens a culture option tag. Its value is filled by the LCID write that follows.
                __w.Write("\n                            <option value=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        11965,
                        19,
                        false});
                // The value is the culture's integer LCID, passed to HtmlEncode's object overload,
                // which writes its digits as text. A post from this select therefore carries a
                // number, not a culture name.
                __w.Write(global::System.Web.HttpUtility.HtmlEncode(culture.LCID));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        11984,
                        2,
                        true});
                // Ends the opening tag of the culture option, so the label follows.
                __w.Write("\">");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        11986,
                        45,
                        false});
                // A new RegionInfo is built from the culture name again, just for the label. This
                // succeeds for the same reason the sort did: only specific cultures are in the
                // array.
                __w.Write(global::System.Web.HttpUtility.HtmlEncode(new System.Globalization.RegionInfo(culture.Name).NativeName));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        12031,
                        3,
                        true});
                // Separator between the region part and the language part of the label, giving
                // "Region - Language".
                __w.Write(" - ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        12034,
                        39,
                        false});
                // Keeps only the text of the culture's NativeName before the first '('. A name
                // shaped like "Xyz (Abc)" becomes "Xyz " with its trailing space, a name with no
                // parenthesis is kept whole, and a name that starts with '(' gives an empty
                // string.
                __w.Write(global::System.Web.HttpUtility.HtmlEncode(culture.NativeName.Split(new char[] {
                                '('})[0]));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        12073,
                        34,
                        true});
                // Closes the culture option. The open Begin trace is closed by the next loop pass
                // or by the End below.
                __w.Write("</option>\n                        ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        12107,
                        7,
                        false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                    "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                    12114,
                    765,
                    true});
            // Writes the fixed markup that closes the lists and opens the schedule table. It ends
            // inside the first table cell, where Controls[0] goes.
            this.WriteUTF8ResourceString(__w, 58281, 765, true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            // The first of 21 indexed child renders. These go in seven rows of three: a control in
            // the leading cell, a start control, the literal "to", then an end control. Rows use
            // indexes 0 to 2, 3 to 5, and so on up to 18 to 20. Reordering the container's
            // children moves controls into the wrong cells.
            parameterContainer.Controls[0].RenderControl(__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                    "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                    12934,
                    64,
                    true});
            // Closes the first cell of the row and opens the cell for the row's start control.
            __w.Write("\n                </td>\n                <td>\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            // Start control of the first row. Controls[2] after the "to" cell is its end control.
            parameterContainer.Controls[1].RenderControl(__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                    "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                    13099,
                    92,
                    true});
            // Fixed markup putting the literal word "to" in its own cell between the start and end
            // controls. The same string is repeated for every row.
            __w.Write("\n                </td>\n                <td>to</td>\n                <td>\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            // End control of the first row.
            parameterContainer.Controls[2].RenderControl(__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                    "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                    13294,
                    119,
                    true});
            // Closes the row and opens the next one with a scheduleDay cell, which Controls[3]
            // fills. The same string separates every later pair of rows.
            __w.Write("\n                </td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            // Leading control of the second row, inside the scheduleDay cell opened just above.
            parameterContainer.Controls[3].RenderControl(__w);
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                    "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                    13469,
                    64,
                    true});
            __w.Write("\n                </td>\n                <td>\n                    ");
            // From here on, each trace array is built element by element instead of with an
            // initializer. The contents and their order are the same: End gets the writer alone,
            // and Begin gets writer, path, two integers and the flag.
            object[] __tracePoint1 = new object[1];
            __tracePoint1[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint1);
            // Start control of the second row. It is rendered between an End and a Begin, so no
            // trace segment is left open around the control's own output.
            parameterContainer.Controls[4].RenderControl(__w);
            object[] __tracePoint2 = new object[5];
            __tracePoint2[0] = __w;
            __tracePoint2[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint2[2] = 13634;
            __tracePoint2[3] = 92;
            __tracePoint2[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint2);
            __w.Write("\n                </td>\n                <td>to</td>\n                <td>\n                    ");
            object[] __tracePoint3 = new object[1];
            __tracePoint3[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint3);
            // End control of the second row, placed after the "to" cell.
            parameterContainer.Controls[5].RenderControl(__w);
            object[] __tracePoint4 = new object[5];
            __tracePoint4[0] = __w;
            __tracePoint4[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint4[2] = 13829;
            __tracePoint4[3] = 119;
            __tracePoint4[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint4);
            __w.Write("\n                </td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">\n                    ");
            object[] __tracePoint5 = new object[1];
            __tracePoint5[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint5);
            // Leading control of the third row. Controls 6, 7 and 8 make up that row.
            parameterContainer.Controls[6].RenderControl(__w);
            object[] __tracePoint6 = new object[5];
            __tracePoint6[0] = __w;
            __tracePoint6[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint6[2] = 14006;
            __tracePoint6[3] = 64;
            __tracePoint6[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint6);
            __w.Write("\n                </td>\n                <td>\n                    ");
            object[] __tracePoint7 = new object[1];
            __tracePoint7[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint7);
            // Start control of the third row.
            parameterContainer.Controls[7].RenderControl(__w);
            object[] __tracePoint8 = new object[5];
            __tracePoint8[0] = __w;
            __tracePoint8[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint8[2] = 14171;
            __tracePoint8[3] = 92;
            __tracePoint8[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint8);
            __w.Write("\n                </td>\n                <td>to</td>\n                <td>\n                    ");
            object[] __tracePoint9 = new object[1];
            __tracePoint9[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint9);
            // End control of the third row.
            parameterContainer.Controls[8].RenderControl(__w);
            object[] __tracePoint10 = new object[5];
            __tracePoint10[0] = __w;
            __tracePoint10[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint10[2] = 14366;
            __tracePoint10[3] = 119;
            __tracePoint10[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint10);
            __w.Write("\n                </td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">\n                    ");
            object[] __tracePoint11 = new object[1];
            __tracePoint11[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint11);
            // Leading control of the fourth row. Controls 9, 10 and 11 make up that row.
            parameterContainer.Controls[9].RenderControl(__w);
            object[] __tracePoint12 = new object[5];
            __tracePoint12[0] = __w;
            __tracePoint12[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint12[2] = 14542;
            __tracePoint12[3] = 64;
            __tracePoint12[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint12);
            __w.Write("\n                </td>\n                <td>\n                    ");
            object[] __tracePoint13 = new object[1];
            __tracePoint13[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint13);
            // Start control of the fourth row.
            parameterContainer.Controls[10].RenderControl(__w);
            object[] __tracePoint14 = new object[5];
            __tracePoint14[0] = __w;
            __tracePoint14[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint14[2] = 14707;
            __tracePoint14[3] = 92;
            __tracePoint14[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint14);
            __w.Write("\n                </td>\n                <td>to</td>\n                <td>\n                    ");
            object[] __tracePoint15 = new object[1];
            __tracePoint15[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint15);
            // End control of the fourth row.
            parameterContainer.Controls[11].RenderControl(__w);
            object[] __tracePoint16 = new object[5];
            __tracePoint16[0] = __w;
            __tracePoint16[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint16[2] = 14902;
            __tracePoint16[3] = 119;
            __tracePoint16[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint16);
            __w.Write("\n                </td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">\n                    ");
            object[] __tracePoint17 = new object[1];
            __tracePoint17[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint17);
            // Leading control of the fifth row. Controls 12, 13 and 14 make up that row.
            parameterContainer.Controls[12].RenderControl(__w);
            object[] __tracePoint18 = new object[5];
            __tracePoint18[0] = __w;
            __tracePoint18[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint18[2] = 15076;
            __tracePoint18[3] = 64;
            __tracePoint18[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint18);
            __w.Write("\n                </td>\n                <td>\n                    ");
            object[] __tracePoint19 = new object[1];
            __tracePoint19[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint19);
            // Start control of the fifth row.
            parameterContainer.Controls[13].RenderControl(__w);
            object[] __tracePoint20 = new object[5];
            __tracePoint20[0] = __w;
            __tracePoint20[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint20[2] = 15241;
            __tracePoint20[3] = 92;
            __tracePoint20[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint20);
            __w.Write("\n                </td>\n                <td>to</td>\n                <td>\n                    ");
            object[] __tracePoint21 = new object[1];
            __tracePoint21[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint21);
            // End control of the fifth row.
            parameterContainer.Controls[14].RenderControl(__w);
            object[] __tracePoint22 = new object[5];
            __tracePoint22[0] = __w;
            __tracePoint22[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint22[2] = 15436;
            __tracePoint22[3] = 119;
            __tracePoint22[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint22);
            __w.Write("\n                </td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">\n                    ");
            object[] __tracePoint23 = new object[1];
            __tracePoint23[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint23);
            // Leading control of the sixth row. Controls 15, 16 and 17 make up that row.
            parameterContainer.Controls[15].RenderControl(__w);
            object[] __tracePoint24 = new object[5];
            __tracePoint24[0] = __w;
            __tracePoint24[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint24[2] = 15612;
            __tracePoint24[3] = 64;
            __tracePoint24[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint24);
            __w.Write("\n                </td>\n                <td>\n                    ");
            object[] __tracePoint25 = new object[1];
            __tracePoint25[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint25);
            // Start control of the sixth row.
            parameterContainer.Controls[16].RenderControl(__w);
            object[] __tracePoint26 = new object[5];
            __tracePoint26[0] = __w;
            __tracePoint26[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint26[2] = 15777;
            __tracePoint26[3] = 92;
            __tracePoint26[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint26);
            __w.Write("\n                </td>\n                <td>to</td>\n                <td>\n                    ");
            object[] __tracePoint27 = new object[1];
            __tracePoint27[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint27);
            // End control of the sixth row.
            parameterContainer.Controls[17].RenderControl(__w);
            object[] __tracePoint28 = new object[5];
            __tracePoint28[0] = __w;
            __tracePoint28[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint28[2] = 15972;
            __tracePoint28[3] = 119;
            __tracePoint28[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint28);
            __w.Write("\n                </td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\">\n                    ");
            object[] __tracePoint29 = new object[1];
            __tracePoint29[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint29);
            // Leading control of the seventh and last row. Controls 18, 19 and 20 make up that
            // row.
            parameterContainer.Controls[18].RenderControl(__w);
            object[] __tracePoint30 = new object[5];
            __tracePoint30[0] = __w;
            __tracePoint30[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint30[2] = 16146;
            __tracePoint30[3] = 64;
            __tracePoint30[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint30);
            __w.Write("\n                </td>\n                <td>\n                    ");
            object[] __tracePoint31 = new object[1];
            __tracePoint31[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint31);
            // Start control of the last row.
            parameterContainer.Controls[19].RenderControl(__w);
            object[] __tracePoint32 = new object[5];
            __tracePoint32[0] = __w;
            __tracePoint32[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint32[2] = 16311;
            __tracePoint32[3] = 92;
            __tracePoint32[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint32);
            __w.Write("\n                </td>\n                <td>to</td>\n                <td>\n                    ");
            object[] __tracePoint33 = new object[1];
            __tracePoint33[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint33);
            // End control of the last row. Controls[20] is the highest index read, which is why
            // the container needs at least 21 children.
            parameterContainer.Controls[20].RenderControl(__w);
            object[] __tracePoint34 = new object[5];
            __tracePoint34[0] = __w;
            __tracePoint34[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint34[2] = 16506;
            __tracePoint34[3] = 167;
            __tracePoint34[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint34);
            // Closes the schedule table and opens a second table. The checkbox input tag is left
            // open, ending in a space, so the checked attribute can be inserted conditionally.
            __w.Write("\n                </td>\n            </tr>\n        </table>\n\n        <table cellspacing=\"3\" cellpadding=\"3\">\n            <tr>\n                <td><input type=\"checkbox\" ");
            object[] __tracePoint35 = new object[1];
            __tracePoint35[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint35);
            object[] __tracePoint36 = new object[5];
            __tracePoint36[0] = __w;
            __tracePoint36[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint36[2] = 16673;
            __tracePoint36[3] = 85;
            __tracePoint36[4] = false;
            __PageInspector_BeginRenderTracing(__tracePoint36);
            // Runs a count query against htblzones on every render. The scalar result is turned
            // into a string and compared with "0". A count of 0 gives "0" and the box is
            // pre-checked. A count of 3 gives "3" and the box is left unchecked.
            if ((global::LS.DB.ExecuteScalar("SELECT COUNT(zoneid) FROM htblzones").ToString() == "0")) {
                object[] __tracePoint37 = new object[1];
                __tracePoint37[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint37);
                object[] __tracePoint38 = new object[5];
                __tracePoint38[0] = __w;
                __tracePoint38[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint38[2] = 16758;
                __tracePoint38[3] = 17;
                __tracePoint38[4] = true;
                __PageInspector_BeginRenderTracing(__tracePoint38);
                // The attribute has no leading or trailing space of its own. The space before it
                // comes from the previous write, and the space after it comes from the " id=" that
                // follows, so the tag stays well formed whether or not this branch runs.
                __w.Write("checked=\"checked\"");
                object[] __tracePoint39 = new object[1];
                __tracePoint39[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint39);
                object[] __tracePoint40 = new object[5];
                __tracePoint40[0] = __w;
                __tracePoint40[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint40[2] = 16775;
                __tracePoint40[3] = 7;
                __tracePoint40[4] = false;
                __PageInspector_BeginRenderTracing(__tracePoint40);
            }
            // Both branches join here. The trace segment opened inside the if, or the one opened
            // before it, is closed by this End.
            object[] __tracePoint41 = new object[1];
            __tracePoint41[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint41);
            object[] __tracePoint42 = new object[5];
            __tracePoint42[0] = __w;
            __tracePoint42[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint42[2] = 16782;
            __tracePoint42[3] = 137;
            __tracePoint42[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint42);
            // Finishes the checkbox with id and name "default", so a checked box is posted under
            // the field name default. A label is bound to it through for="default", and the second
            // table is closed.
            __w.Write(" id=\"default\" name=\"default\"/></td>\n                <td><label for=\"default\">Default</label></td>\n            </tr>\n        </table>\n    ");
            object[] __tracePoint43 = new object[1];
            __tracePoint43[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint43);
            object[] __tracePoint44 = new object[5];
            __tracePoint44[0] = __w;
            __tracePoint44[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint44[2] = 16919;
            __tracePoint44[3] = 7;
            __tracePoint44[4] = false;
            __PageInspector_BeginRenderTracing(__tracePoint44);
        }
        
        /// <summary>
        /// Builds the fixed content of the frmaddscheduletype form as a single LiteralControl. That
        /// content is a required name field, a colour swatch input, a checkbox named
        /// agentavailable, and a hidden colour field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The swatch input colorSelect1 has no name attribute, so browsers do not post its
            // value. The colour reaches the server only through the hidden input named color. Its
            // starting value of #000000 matches the swatch's initial background and text colour.
            @__ctrl = new global::System.Web.UI.LiteralControl(" \n    <table cellpadding=\"2\" style=\"font-family:Arial, Helvetica, sans-serif;font-size:12px" +
                    "\">\n        <tr>\n            <td>Name:</td>\n            <td><input type=\"text\" id=\"" +
                    "name\" name=\"name\" class=\"required\"/></td>\n        </tr>\n        <tr>\n            <" +
                    "td>Color:</td>\n            <td><input type=\"text\" id=\"colorSelect1\" style=\"backg" +
                    "round-color: #000000; color: #000000; width: 50px; cursor: pointer;\"/></td>\n        " +
                    "</tr>\n        <tr>\n            <td></td>\n            <td>\n                <table>\n       " +
                    "             <tr>\n                        <td><input type=\"checkbox\" name=\"agenta" +
                    "vailable\" id=\"agentavailable\" /></td>\n                        <td><label for=\"ag" +
                    "entavailable\">&nbsp;Participating agents are available during event</label></td>\n  " +
                    "                  </tr>\n                </table>\n            </td>\n        </tr>\n " +
                    "   </table>\n    <input type=\"hidden\" id=\"color\" name=\"color\" value=\"#000000\"/>\n");
            // Trace data for the literal: slot 0 holds the control, slot 1 is left unset, and the
            // remaining slots are filled before the array is handed to
            // __PageInspector_SetTraceData.
            object[] __tracepoint__ = new object[5];
            __tracepoint__[0] = @__ctrl;
            __tracepoint__[2] = 18075;
            __tracepoint__[3] = 913;
            __tracepoint__[4] = true;
            __PageInspector_SetTraceData(__tracepoint__);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the frmaddscheduletype form. Unlike the two other form builders here, it gets a
        /// fixed child control instead of a render delegate, so its output does not change between
        /// requests.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlfrmaddscheduletype() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // The page field is assigned before the form is configured, so the field and the
            // returned control are the same instance.
            this.frmaddscheduletype = @__ctrl;
            @__ctrl.ID = "frmaddscheduletype";
            @__ctrl.Method = "post";
            // The form posts as multipart/form-data, so its fields arrive as multipart parts
            // rather than as a URL-encoded body.
            @__ctrl.Enctype = "multipart/form-data";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            global::System.Web.UI.LiteralControl __ctrl2;
            // The literal is built by the helper above and becomes the form's only child.
            __ctrl2 = this.@__BuildControl__control2();
            // Adding the literal through IParserAccessor.AddParsedSubObject places it in the
            // form's control tree in the same way declared markup would be.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            object[] __tracepoint__ = new object[5];
            __tracepoint__[0] = @__ctrl;
            __tracepoint__[2] = 17963;
            __tracepoint__[3] = 1032;
            __tracepoint__[4] = false;
            __PageInspector_SetTraceData(__tracepoint__);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the addshownrelationfrm form. Its content is written at render time by
        /// __Renderaddshownrelationfrm instead of coming from child controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControladdshownrelationfrm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.addshownrelationfrm = @__ctrl;
            @__ctrl.ID = "addshownrelationfrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // Setting the render delegate means that when the form renders its children, the
            // method is called with the writer and the form itself.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Renderaddshownrelationfrm));
            object[] __tracepoint__ = new object[5];
            __tracepoint__[0] = @__ctrl;
            __tracepoint__[2] = 22288;
            __tracepoint__[3] = 113;
            __tracepoint__[4] = false;
            __PageInspector_SetTraceData(__tracepoint__);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lists every relation type that is not yet in htblshownclientrelations as a list item,
        /// with its icon and name. It adds a message when no types are left, and ends with an empty
        /// hidden showthese field. The query runs on each render, so the list reflects the tables
        /// at that moment.
        /// </summary>
        private void __Renderaddshownrelationfrm(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            object[] __tracePoint1 = new object[1];
            __tracePoint1[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint1);
            object[] __tracePoint2 = new object[5];
            __tracePoint2[0] = __w;
            __tracePoint2[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint2[2] = 22401;
            __tracePoint2[3] = 6;
            __tracePoint2[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint2);
            // Leading whitespace written before the query block.
            __w.Write(" \n    ");
            object[] __tracePoint3 = new object[1];
            __tracePoint3[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint3);
            object[] __tracePoint4 = new object[5];
            __tracePoint4[0] = __w;
            __tracePoint4[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint4[2] = 22407;
            __tracePoint4[3] = 260;
            __tracePoint4[4] = false;
            __PageInspector_BeginRenderTracing(__tracePoint4);
            // Selects distinct rows of id, icon and name from tsysAssetRelationTypes, leaving out
            // every id found in htblshownclientrelations. By the SQL NOT IN rule, if that subquery
            // returned a NULL id, no row would pass the filter.
            System.Data.DataTable availrelations = global::LS.DB.ExecuteDataset(@"SELECT distinct RelationTypeID, RelationTypeIcon16 AS icon, Name FROM tsysAssetRelationTypes
                                        WHERE (RelationTypeID NOT IN (SELECT RelationTypeID FROM htblshownclientrelations))");
            object[] __tracePoint5 = new object[1];
            __tracePoint5[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint5);
            object[] __tracePoint6 = new object[5];
            __tracePoint6[0] = __w;
            __tracePoint6[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint6[2] = 22667;
            __tracePoint6[3] = 86;
            __tracePoint6[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint6);
            // Writes the "Select all" paragraph and opens the list. Each item added below carries
            // its relation type id in a data-id attribute.
            __w.Write("\n    <p id=\"selectallrelations\">Select all</p>\n    <ul id=\"shownrelationsul\">\n        ");
            object[] __tracePoint7 = new object[1];
            __tracePoint7[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint7);
            object[] __tracePoint8 = new object[5];
            __tracePoint8[0] = __w;
            __tracePoint8[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint8[2] = 22753;
            __tracePoint8[3] = 46;
            __tracePoint8[4] = false;
            __PageInspector_BeginRenderTracing(__tracePoint8);
            // One list item per result row. If the result is empty, the loop writes nothing and
            // the list is closed empty below.
            foreach (System.Data.DataRow row in availrelations.Rows) {
                object[] __tracePoint9 = new object[1];
                __tracePoint9[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint9);
                object[] __tracePoint10 = new object[5];
                __tracePoint10[0] = __w;
                __tracePoint10[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint10[2] = 22799;
                __tracePoint10[3] = 25;
                __tracePoint10[4] = true;
                __PageInspector_BeginRenderTracing(__tracePoint10);
                // Opens the list item. Its data-id value comes from the next write.
                __w.Write("\n           <li data-id=\"");
                object[] __tracePoint11 = new object[1];
                __tracePoint11[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint11);
                object[] __tracePoint12 = new object[5];
                __tracePoint12[0] = __w;
                __tracePoint12[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint12[2] = 22824;
                __tracePoint12[3] = 27;
                __tracePoint12[4] = false;
                __PageInspector_BeginRenderTracing(__tracePoint12);
                // The RelationTypeID is HTML-encoded into the data-id attribute. This id is what
                // identifies each item in the markup.
                __w.Write(global::System.Web.HttpUtility.HtmlEncode(row["RelationTypeID"]));
                object[] __tracePoint13 = new object[1];
                __tracePoint13[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint13);
                object[] __tracePoint14 = new object[5];
                __tracePoint14[0] = __w;
                __tracePoint14[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint14[2] = 22851;
                __tracePoint14[3] = 19;
                __tracePoint14[4] = true;
                __PageInspector_BeginRenderTracing(__tracePoint14);
                // Ends the attribute and starts the icon image's src.
                __w.Write("\"><img alt=\"\" src=\"");
                object[] __tracePoint15 = new object[1];
                __tracePoint15[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint15);
                object[] __tracePoint16 = new object[5];
                __tracePoint16[0] = __w;
                __tracePoint16[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint16[2] = 22870;
                __tracePoint16[3] = 25;
                __tracePoint16[4] = false;
                __PageInspector_BeginRenderTracing(__tracePoint16);
                // The value of PathPrefix is written before "images/" without encoding, so the
                // icon URL is relative to whatever that call returns.
                __w.Write(global::LS.General.PathPrefix());
                object[] __tracePoint17 = new object[1];
                __tracePoint17[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint17);
                object[] __tracePoint18 = new object[5];
                __tracePoint18[0] = __w;
                __tracePoint18[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint18[2] = 22895;
                __tracePoint18[3] = 7;
                __tracePoint18[4] = true;
                __PageInspector_BeginRenderTracing(__tracePoint18);
                // Fixed folder segment between the path prefix and the icon file name.
                __w.Write("images/");
                object[] __tracePoint19 = new object[1];
                __tracePoint19[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint19);
                object[] __tracePoint20 = new object[5];
                __tracePoint20[0] = __w;
                __tracePoint20[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint20[2] = 22902;
                __tracePoint20[3] = 17;
                __tracePoint20[4] = false;
                __PageInspector_BeginRenderTracing(__tracePoint20);
                // The icon column, encoded, completes the src as prefix + images/ + icon.
                __w.Write(global::System.Web.HttpUtility.HtmlEncode(row["icon"]));
                object[] __tracePoint21 = new object[1];
                __tracePoint21[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint21);
                object[] __tracePoint22 = new object[5];
                __tracePoint22[0] = __w;
                __tracePoint22[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint22[2] = 22919;
                __tracePoint22[3] = 50;
                __tracePoint22[4] = true;
                __PageInspector_BeginRenderTracing(__tracePoint22);
                // Fixes the image at 16 by 16 pixels and separates it from the name with a
                // non-breaking space.
                __w.Write("\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
                object[] __tracePoint23 = new object[1];
                __tracePoint23[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint23);
                object[] __tracePoint24 = new object[5];
                __tracePoint24[0] = __w;
                __tracePoint24[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint24[2] = 22969;
                __tracePoint24[3] = 16;
                __tracePoint24[4] = false;
                __PageInspector_BeginRenderTracing(__tracePoint24);
                // The relation type's Name, HTML-encoded, is the visible text of the item.
                __w.Write(global::System.Web.HttpUtility.HtmlEncode(row["Name"]));
                object[] __tracePoint25 = new object[1];
                __tracePoint25[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint25);
                object[] __tracePoint26 = new object[5];
                __tracePoint26[0] = __w;
                __tracePoint26[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint26[2] = 22985;
                __tracePoint26[3] = 18;
                __tracePoint26[4] = true;
                __PageInspector_BeginRenderTracing(__tracePoint26);
                // Closes the item. The Begin trace after it is closed by the next pass or by the
                // End after the loop.
                __w.Write("</li>    \n        ");
                object[] __tracePoint27 = new object[1];
                __tracePoint27[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint27);
                object[] __tracePoint28 = new object[5];
                __tracePoint28[0] = __w;
                __tracePoint28[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint28[2] = 23003;
                __tracePoint28[3] = 7;
                __tracePoint28[4] = false;
                __PageInspector_BeginRenderTracing(__tracePoint28);
            }
            object[] __tracePoint29 = new object[1];
            __tracePoint29[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint29);
            object[] __tracePoint30 = new object[5];
            __tracePoint30[0] = __w;
            __tracePoint30[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint30[2] = 23010;
            __tracePoint30[3] = 15;
            __tracePoint30[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint30);
            // Closes the list. The list is written even when it is empty.
            __w.Write("\n    </ul>\n    ");
            object[] __tracePoint31 = new object[1];
            __tracePoint31[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint31);
            object[] __tracePoint32 = new object[5];
            __tracePoint32[0] = __w;
            __tracePoint32[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint32[2] = 23025;
            __tracePoint32[3] = 34;
            __tracePoint32[4] = false;
            __PageInspector_BeginRenderTracing(__tracePoint32);
            // When the query found no rows, a message is added under the empty list. When rows
            // exist, nothing extra is written.
            if ((availrelations.Rows.Count == 0)) {
                object[] __tracePoint33 = new object[1];
                __tracePoint33[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint33);
                object[] __tracePoint34 = new object[5];
                __tracePoint34[0] = __w;
                __tracePoint34[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint34[2] = 23059;
                __tracePoint34[3] = 58;
                __tracePoint34[4] = true;
                __PageInspector_BeginRenderTracing(__tracePoint34);
                // Fixed message for the case where every relation type is already present in
                // htblshownclientrelations.
                __w.Write("\n        <p>All relations have been added.</p>       \n    ");
                object[] __tracePoint35 = new object[1];
                __tracePoint35[0] = __w;
                __PageInspector_EndRenderTracing(__tracePoint35);
                object[] __tracePoint36 = new object[5];
                __tracePoint36[0] = __w;
                __tracePoint36[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                __tracePoint36[2] = 23117;
                __tracePoint36[3] = 7;
                __tracePoint36[4] = false;
                __PageInspector_BeginRenderTracing(__tracePoint36);
            }
            object[] __tracePoint37 = new object[1];
            __tracePoint37[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint37);
            object[] __tracePoint38 = new object[5];
            __tracePoint38[0] = __w;
            __tracePoint38[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint38[2] = 23124;
            __tracePoint38[3] = 60;
            __tracePoint38[4] = true;
            __PageInspector_BeginRenderTracing(__tracePoint38);
            // Hidden field named showthese with no value set here. It is posted with the form
            // under that name.
            __w.Write("\n    <input type=\"hidden\" id=\"showthese\" name=\"showthese\"/>\n");
            object[] __tracePoint39 = new object[1];
            __tracePoint39[0] = __w;
            __PageInspector_EndRenderTracing(__tracePoint39);
            object[] __tracePoint40 = new object[5];
            __tracePoint40[0] = __w;
            __tracePoint40[1] = "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            __tracePoint40[2] = 23184;
            __tracePoint40[3] = 7;
            __tracePoint40[4] = false;
            __PageInspector_BeginRenderTracing(__tracePoint40);
        }
        
        /// <summary>
        /// Creates the Form3 form with the same post method, encoding and class as the other pop-up
        /// forms.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm3() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // The page field is set to the new form before its properties are set, so both refer
            // to the same instance.
            this.Form3 = @__ctrl;
            @__ctrl.ID = "Form3";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // The form's content comes from __RenderForm3 at render time, in the same way
            // addshownrelationfrm uses its render method.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderForm3));
            object[] __tracepoint__ = new object[5];
            __tracepoint__[0] = @__ctrl;
            __tracepoint__[2] = 23465;
            __tracepoint__[3] = 99;
            __tracepoint__[4] = false;
            __PageInspector_SetTraceData(__tracepoint__);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
