/*
 * Renders the dashboard configuration page: a table with one row per dashboard page, each holding
 * three sortable report lists grouped by priority, followed by a report refresh value and an
 * asset-compliance checkbox. The first constructor call reads a string resource and a list of file
 * dependencies into static fields that every later instance reuses. FrameworkInitialize then
 * points the page at that resource and builds the control tree, which selects Config.master and
 * attaches two render delegates to its HeadContent and MainContent placeholders. During rendering
 * those delegates write literal text, slices of the string resource and values from the inherited
 * Pages, Reportpages and Advancedsettings tables straight to the writer. Every write is wrapped in
 * begin and end tracing calls, which do nothing unless an optional helper type can be loaded.
 */
namespace ASP {
    using System;
    using System.Configuration;
    using System.Data;
    using System.Drawing.Drawing2D;
    using System.Security;
    using System.Security.Principal;
    using System.Security.AccessControl;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Linq;
    
    
    /// <summary>
    ///dashboard_default_aspx 的源
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class configuration_dashboard_default_aspx : global::configuration_Dashboard_Default, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true at the end of the first constructor run. Because it is static, it is shared
        /// by every instance of this page class for as long as the type is loaded. Constructors
        /// that find it true skip reading the resource and building the dependency list, and reuse
        /// what the first run stored.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read once by the constructor. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and every WriteUTF8ResourceString call in both render methods
        /// then copies its slice out of this one object by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the five dependency paths built in the constructor. FrameworkInitialize
        /// adds it to each response, so the per-request cost is one call rather than rebuilding the
        /// path list.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every instance: it sets the app-relative path of this page each time, but
        /// performs the shared setup only while __initialized is false. ScriptTimeout is set on
        /// every construction, not only the first, so each request gets the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configuration_dashboard_default_aspx() {
            string[] pageDependencies;
            this.AppRelativeVirtualPath = "~/configuration/Dashboard/Default.aspx";
            // When the flag is false, both statics are filled before the flag flips. A later
            // constructor that sees true goes straight to the ScriptTimeout assignment.
            if ((global::ASP.configuration_dashboard_default_aspx.@__initialized == false)) {
                global::ASP.configuration_dashboard_default_aspx.@__stringResource = this.ReadStringResource();
                // Lists five paths: the page markup, the config master, the main master and its
                // code file, and this page's code file. Wrapping them once here means
                // FrameworkInitialize can attach the same object to every response.
                pageDependencies = new string[5];
                pageDependencies[0] = "~/configuration/Dashboard/Default.aspx";
                pageDependencies[1] = "~/configuration/Config.master";
                pageDependencies[2] = "~/main.master";
                pageDependencies[3] = "~/main.master.cs";
                pageDependencies[4] = "~/configuration/Dashboard/Default.aspx.cs";
                global::ASP.configuration_dashboard_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(pageDependencies);
                // Set only after the resource and the dependency object are both assigned, so a
                // constructor that reads true finds both statics already filled.
                global::ASP.configuration_dashboard_default_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows roughly 347 days (30000000
            // / 86400 ≈ 347.2) before the request is timed out.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Called when the HeadContent template is instantiated into its container. It adds no
        /// child controls and instead installs __RenderContent1 as the container's render method,
        /// so all head markup is produced only at render time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the HeadContent markup: no-cache headers, script text that splices the path
        /// prefix into several URLs, and a selector string with three sort-list ids per row of
        /// Pages. The pieces alternate between literal strings, resource slices and computed
        /// values. The client receives them in exactly this order, so moving any write moves its
        /// text within the script.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            #line 429 "main.master"
            // Each begin/end pair passes its argument array unchanged to the tracing helper when
            // that helper loaded. Without the helper, both calls return at once and only the write
            // between them has any effect.
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 429, 5, true});
            #line hidden
            // A newline and indent that precede the header-setting step. They are written as a
            // plain literal rather than taken from the resource.
            @__w.Write("\n    ");
            #line 429 "main.master"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 434 "main.master"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 434, 117, false});
            #line hidden
            #line 434 "main.master"
            this.Response.CacheControl = "no-cache";
            this.Response.AddHeader("Pragma", "no-cache");
            this.Response.Expires = -1;
            #line hidden
            #line 434 "main.master"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 551 "main.master"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 551, 263, true});
            #line hidden
            #line 551 "main.master"
            // Copies the 263-byte slice at offset 5706 of the shared string resource to the
            // writer. The final true tells WriteUTF8ResourceString that the slice is ASCII-only.
            this.WriteUTF8ResourceString(@__w, 5706, 263, true);
            #line hidden
            #line 551 "main.master"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 814 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 814, 26, false});
            #line hidden
            #line 814 "Default.aspx"
            // The path prefix is written first, and the literal after it continues the same script
            // string, so the client sees one URL ending in
            // Configuration/Dashboard/Dashboardactions.aspx. That literal has no leading slash, so
            // any separator between the two parts has to come from the prefix.
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 814 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 840 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 840, 87, true});
            #line hidden
            // Ends the URL statement and opens a quoted script string. The loop below fills that
            // string with the selector list, and the text after the loop comes from the next
            // resource slice.
            @__w.Write("Configuration/Dashboard/Dashboardactions.aspx\");\n\n\n\n    //sortable\n    var selector = \"" +
                    "");
            #line 840 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 927 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 927, 39, false});
            #line hidden
            #line 927 "Default.aspx"
 // For each row of Pages, in table order, emits "#sort1_ID,#sort2_ID,#sort3_ID," with a comma
 // after the third id as well. Example: rows with PageID 3 and 9 give
 // "#sort1_3,#sort2_3,#sort3_3,#sort1_9,#sort2_9,#sort3_9,". An empty table writes nothing,
 // leaving the quoted string empty.
 foreach(System.Data.DataRow row in Pages.Rows) { 
            #line hidden
            #line 927 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 966 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 966, 7, true});
            #line hidden
            @__w.Write("#sort1_");
            #line 966 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 973 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 973, 17, false});
            #line hidden
            #line 973 "Default.aspx"
            // The PageID value goes out through Write(object), which writes its ToString form
            // exactly as stored. This is the same value that later forms the per-page ids in the
            // body.
            @__w.Write(row["PageID"]);
            #line hidden
            #line 973 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 990 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 990, 8, true});
            #line hidden
            @__w.Write(",#sort2_");
            #line 990 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 998 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 998, 17, false});
            #line hidden
            #line 998 "Default.aspx"
            @__w.Write(row["PageID"]);
            #line hidden
            #line 998 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 1015 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 1015, 8, true});
            #line hidden
            @__w.Write(",#sort3_");
            #line 1015 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 1023 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 1023, 17, false});
            #line hidden
            #line 1023 "Default.aspx"
            @__w.Write(row["PageID"]);
            #line hidden
            #line 1023 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 1040 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 1040, 1, true});
            #line hidden
            // Separator after the third id, so the next row's selectors follow directly. It is
            // also written after the last row.
            @__w.Write(",");
            #line 1040 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 1041 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 1041, 6, false});
            #line hidden
 } 
            #line 1041 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 1047 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 1047, 696, true});
            #line hidden
            #line 1047 "Default.aspx"
            // Resumes the script text after the selector list with the 696-byte resource slice at
            // offset 5969.
            this.WriteUTF8ResourceString(@__w, 5969, 696, true);
            #line hidden
            #line 1047 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 1743 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 1743, 26, false});
            #line hidden
            #line 1743 "Default.aspx"
            // Another prefix write that starts a URL inside the script. The slice that follows at
            // offset 6665 continues from where the prefix ends, so the two must stay adjacent.
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 1743 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 1769 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 1769, 388, true});
            #line hidden
            #line 1769 "Default.aspx"
            // Continues the script with the 388-byte resource slice at offset 6665. The next
            // prefix write starts another URL.
            this.WriteUTF8ResourceString(@__w, 6665, 388, true);
            #line hidden
            #line 1769 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 2157 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 2157, 26, false});
            #line hidden
            #line 2157 "Default.aspx"
            // Prefix for the next URL in the script, completed by the 1433-byte slice at offset
            // 7053.
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 2157 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 2183 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 2183, 1433, true});
            #line hidden
            #line 2183 "Default.aspx"
            // The longest head slice so far, 1433 bytes from offset 7053. It leads into another
            // prefix write.
            this.WriteUTF8ResourceString(@__w, 7053, 1433, true);
            #line hidden
            #line 2183 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 3616 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 3616, 26, false});
            #line hidden
            #line 3616 "Default.aspx"
            // Prefix followed by the 1482-byte slice at offset 8486. The same pattern of prefix
            // then continuation repeats through the rest of the head script.
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 3616 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 3642 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 3642, 1482, true});
            #line hidden
            #line 3642 "Default.aspx"
            this.WriteUTF8ResourceString(@__w, 8486, 1482, true);
            #line hidden
            #line 3642 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 5124 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 5124, 26, false});
            #line hidden
            #line 5124 "Default.aspx"
            // Prefix followed by the 349-byte slice at offset 9968, which ends where the
            // expand/collapse image script begins.
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 5124 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 5150 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 5150, 349, true});
            #line hidden
            #line 5150 "Default.aspx"
            this.WriteUTF8ResourceString(@__w, 9968, 349, true);
            #line hidden
            #line 5150 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 5499 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 5499, 26, false});
            #line hidden
            #line 5499 "Default.aspx"
            // Prefix for the expand image URL. The literal after it supplies the file name and
            // closes the condition that selects it.
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 5499 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 5525 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 5525, 45, true});
            #line hidden
            // Finishes the expand.gif source, then starts the collapse image markup inside a
            // script string. The C# escapes produce backslash-quote pairs that sit inside a quoted
            // script string, so the quotes opened here are closed only by text written after the
            // next prefix.
            @__w.Write("images/expand.gif\") $(this).html(\"<img src=\\\"");
            #line 5525 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 5570 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 5570, 26, false});
            #line hidden
            #line 5570 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 5570 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 5596 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 5596, 132, true});
            #line hidden
            // Collapse image sized 9 by 9 with the label "Hide details". It is followed by the
            // else branch, whose image source is opened here and completed by the next prefix
            // write.
            @__w.Write("images/collapse.gif\\\" width=\\\"9\\\" height=\\\"9\\\" style=\'padding-top:1px\'/>&nbs" +
                    "p;Hide details\");\n        else $(this).html(\"<img src=\\\"");
            #line 5596 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 5728 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 5728, 26, false});
            #line hidden
            #line 5728 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 5728 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 5754 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 5754, 520, true});
            #line hidden
            #line 5754 "Default.aspx"
            // 520-byte slice at offset 10317, following the prefix that completes the else-branch
            // image URL.
            this.WriteUTF8ResourceString(@__w, 10317, 520, true);
            #line hidden
            #line 5754 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 6274 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 6274, 26, false});
            #line hidden
            #line 6274 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 6274 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 6300 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 6300, 340, true});
            #line hidden
            #line 6300 "Default.aspx"
            // 340-byte slice at offset 10837, placed between two prefix writes of the head script.
            this.WriteUTF8ResourceString(@__w, 10837, 340, true);
            #line hidden
            #line 6300 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 6640 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 6640, 26, false});
            #line hidden
            #line 6640 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 6640 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 6666 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 6666, 1707, true});
            #line hidden
            #line 6666 "Default.aspx"
            // The final head slice, 1707 bytes from offset 11177. Nothing is written after it in
            // this method.
            this.WriteUTF8ResourceString(@__w, 11177, 1707, true);
            #line hidden
            #line 6666 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
        }
        /// <summary>
        /// Looks up a public static helper method by name on the tracing type named in the string.
        /// Because throwOnError is false, Type.GetType yields null when the assembly or type cannot
        /// be found, and this method then returns null instead of throwing. GetMethod also returns
        /// null for an unknown name. Either null makes the matching wrapper below a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (helperType != null)
            {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Resolved once, when the class's static fields are initialized, so the reflection lookup
        /// is not repeated per request or per write. It is null when the helper is unavailable.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        /// <summary>
        /// Invokes the helper as a static method, using a null target and the array as its argument
        /// list. The array must match the helper's parameter list or Invoke throws. The argument
        /// array is still allocated at every call site, even when the lookup failed and nothing is
        /// invoked.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            if (__PageInspector_BeginRenderTracingMethod != null)
            {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Resolved once in the same way as the begin method. Each lookup can succeed or fail on
        /// its own.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        /// <summary>
        /// Always called with a one-element array holding the writer, right after the write that
        /// the preceding begin call announced.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters)
        {
            if (__PageInspector_EndRenderTracingMethod != null)
            {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Installs __RenderContent2 as the render method of the MainContent container, so the
        /// whole body is written during rendering instead of being built from child controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes the main body: a heading, one table row per row of Pages with three report lists
        /// each, then the report refresh value and the asset-dashboard checkbox from the first row
        /// of Advancedsettings. A row of Reportpages appears only inside the page row whose PageID
        /// it matches, and only if its Priority is 1, 2 or 3.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            #line 8465 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 8465, 97, true});
            #line hidden
            #line 8465 "Default.aspx"
            // Heading and content wrapper, ending with an open href attribute that the prefix and
            // the following slice complete.
            @__w.Write(@"
    
<div class=""configbartop"">Dashboard Reports</div>
<div class=""content"">
    
    
<a href=""");
            #line 8465 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 8562 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 8562, 25, false});
            #line hidden
            #line 8562 "Default.aspx"
            // The prefix becomes the start of that href value. The 546-byte slice at offset 12884
            // continues from it.
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 8562 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 8587 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 8587, 546, true});
            #line hidden
            #line 8587 "Default.aspx"
            this.WriteUTF8ResourceString(@__w, 12884, 546, true);
            #line hidden
            #line 8587 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9133 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9133, 39, false});
            #line hidden
            #line 9133 "Default.aspx"
 // Outer loop, giving one table row per row of Pages in the table's current order. The loop
 // variable r is read by the lock tests, the three report lists and the delete-link test, so all
 // of them refer to the same page.
 foreach (DataRow r in Pages.Rows) { 
            #line hidden
            #line 9133 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9172 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9172, 58, true});
            #line hidden
            #line 9172 "Default.aspx"
            // Starts the row. The first cell's image source is the relative folder ../../images/
            // followed by the image column written as stored.
            @__w.Write("\n    <tr>\n        <td valign=\"top\"><img src=\"../../images/");
            #line 9172 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9230 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9230, 16, false});
            #line hidden
            #line 9230 "Default.aspx"
            @__w.Write(r["image"]);
            #line hidden
            #line 9230 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9246 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9246, 62, true});
            #line hidden
            #line 9246 "Default.aspx"
            // The axis attributes label each cell with a column name (PageID, Pagename, image),
            // and the first of these cells shows the PageID itself.
            @__w.Write("\"/></td>\n        <td valign=\"top\" class=\"dummy\" axis=\"PageID\">");
            #line 9246 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9308 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9308, 17, false});
            #line hidden
            #line 9308 "Default.aspx"
            @__w.Write(r["PageID"]);
            #line hidden
            #line 9308 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9325 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9325, 38, true});
            #line hidden
            @__w.Write("</td>\n        <td valign=\"top\" class=\"");
            #line 9325 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9363 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9363, 29, false});
            #line hidden
            #line 9363 "Default.aspx"


	// For rows with PageID below 8, the name cell gets the class "lock disabled ". The (int) cast
	// unboxes, so the column must hold an Int32; any other numeric type, or DBNull, throws
	// InvalidCastException. Example: PageID 7 writes class="lock disabled ", while PageID 8 writes
	// class="".
	if ((int)r["PageID"] < 8) { 

            #line hidden
            #line 9363 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9392 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9392, 14, true});
            #line hidden
            @__w.Write("lock disabled ");
            #line 9392 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9406 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9406, 7, false});
            #line hidden
            #line 9406 "Default.aspx"
	 } 

            #line hidden
            #line 9406 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9413 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9413, 20, true});
            #line hidden
            // Closes the class attribute opened before the lock test, whichever branch ran, and
            // opens the cell text.
            @__w.Write("\" axis=\"Pagename\"  >");
            #line 9413 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9433 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9433, 19, false});
            #line hidden
            #line 9433 "Default.aspx"
 // The page name is converted to a string and HTML-encoded before it is written, so markup
 // characters in names show as text.
 @__w.Write(System.Web.HttpUtility.HtmlEncode(r["Pagename"]));
            #line hidden
            #line 9433 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9452 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9452, 38, true});
            #line hidden
            @__w.Write("</td>\n        <td valign=\"top\" class=\"");
            #line 9452 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9490 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9490, 29, false});
            #line hidden
            #line 9490 "Default.aspx"


	// Repeats the PageID-below-8 test for the image cell's class, so the name cell and the image
	// cell always carry the same lock state.
	if ((int)r["PageID"] < 8) { 

            #line hidden
            #line 9490 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9519 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9519, 14, true});
            #line hidden
            @__w.Write("lock disabled ");
            #line 9519 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9533 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9533, 7, false});
            #line hidden
            #line 9533 "Default.aspx"
	 } 

            #line hidden
            #line 9533 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9540 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9540, 15, true});
            #line hidden
            // Closes the image cell's class attribute and labels the cell with axis="image".
            @__w.Write("\" axis=\"image\" ");
            #line 9540 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9555 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9555, 37, false});
            #line hidden
            #line 9555 "Default.aspx"
      { bool t = (int)r["PageID"] < 8; } 
            #line hidden
            #line 9555 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9592 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9592, 3, true});
            #line hidden
            @__w.Write("  >");
            #line 9592 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9595 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9595, 16, false});
            #line hidden
            #line 9595 "Default.aspx"
 // Shows the image column again as HTML-encoded cell text. This is the same value that supplied
 // the row's image source above.
 @__w.Write(System.Web.HttpUtility.HtmlEncode(r["image"]));
            #line hidden
            #line 9595 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9611 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9611, 86, true});
            #line hidden
            // Ends the image cell and opens a details link whose icon path starts with the prefix.
            // The following 459-byte slice at offset 13430 continues from there.
            @__w.Write("</td>\n        <td valign=\"top\">\n            <a href=\"#\" class=\"showdetails\"><img" +
                    " src=\"");
            #line 9611 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9697 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9697, 26, false});
            #line hidden
            #line 9697 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 9697 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 9723 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 9723, 459, true});
            #line hidden
            #line 9723 "Default.aspx"
            this.WriteUTF8ResourceString(@__w, 13430, 459, true);
            #line hidden
            #line 9723 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10182 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10182, 17, false});
            #line hidden
            #line 10182 "Default.aspx"
            // The PageID written here is followed by class="connectedSortable", which ties the
            // first report list to its page row.
            @__w.Write(r["PageID"]);
            #line hidden
            #line 10182 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10199 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10199, 41, true});
            #line hidden
            #line 10199 "Default.aspx"
            @__w.Write(@""" class=""connectedSortable"">
            ");
            #line 10199 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10240 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10240, 200, false});
            #line hidden
            #line 10240 "Default.aspx"
 // Priority-1 list. It keeps the Reportpages rows whose PageID and Priority match by string form,
 // then sorts them by Sortorder. Comparing ToString values lets an int PageID 5 match a stored
 // "5". OrderBy on object uses the default comparer, so all Sortorder values must be comparable
 // with each other; mixing int and string throws. Ties keep table order. Each page row rescans the
 // whole table, three times counting the other two lists: 10 pages and 200 report rows mean 6000
 // row checks.
 foreach (DataRow x in Reportpages.AsEnumerable().Where(id => id["PageID"].ToString() == r["PageID"].ToString() && id["Priority"].ToString() == "1").OrderBy(o => o["Sortorder"])) { 
            #line hidden
            #line 10240 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10440 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10440, 25, true});
            #line hidden
            @__w.Write("\n                <li id=\"");
            #line 10440 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10465 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10465, 22, false});
            #line hidden
            #line 10465 "Default.aspx"
            // The list item id repeats HomepageID on both sides of an underscore, so HomepageID 42
            // gives id="42_42".
            @__w.Write(x["HomepageID"]);
            #line hidden
            #line 10465 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10487 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10487, 1, true});
            #line hidden
            @__w.Write("_");
            #line 10487 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10488 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10488, 22, false});
            #line hidden
            #line 10488 "Default.aspx"
            @__w.Write(x["HomepageID"]);
            #line hidden
            #line 10488 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10510 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10510, 46, true});
            #line hidden
            @__w.Write("\">\n                    <span class=\"sorttext\">");
            #line 10510 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10556 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10556, 23, false});
            #line hidden
            #line 10556 "Default.aspx"
            // The report title is HTML-encoded inside the sorttext span.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(x["Reporttitle"]));
            #line hidden
            #line 10556 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10579 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10579, 44, true});
            #line hidden
            #line 10579 "Default.aspx"
            @__w.Write(@"</span>
                    <div><input id=""");
            #line 10579 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10623 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10623, 22, false});
            #line hidden
            #line 10623 "Default.aspx"
            // The checkbox id is the bare HomepageID, such as 42, so it differs from the id of its
            // own list item (42_42).
            @__w.Write(x["HomepageID"]);
            #line hidden
            #line 10623 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10645 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10645, 38, true});
            #line hidden
            #line 10645 "Default.aspx"
            // Only the priority-1 checkbox carries title="showcolor". The priority-2 and
            // priority-3 lists write the class alone.
            @__w.Write("\" title=\"showcolor\" class=\"showcolor\" ");
            #line 10645 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10683 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10683, 30, false});
            #line hidden
            #line 10683 "Default.aspx"
            // checked is added only when Showcolor unboxes to true. The (bool) cast throws on
            // DBNull or a non-boolean column.
            if ((bool)x["Showcolor"]) { 
            #line hidden
            #line 10683 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10713 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10713, 19, true});
            #line hidden
            #line 10713 "Default.aspx"
            @__w.Write(" checked=\"checked\" ");
            #line 10713 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10732 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10732, 7, false});
            #line hidden
            #line 10732 "Default.aspx"
	 } 

            #line hidden
            #line 10732 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10739 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10739, 80, true});
            #line hidden
            #line 10739 "Default.aspx"
            // Closes the checkbox. Each item then gets down, up and remove links, and the arrow
            // icon paths are split around prefix writes.
            @__w.Write(" type=\"checkbox\"/></div>\n                    <a href=\"#\" class=\"down\"><img " +
                    "src=\"");
            #line 10739 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10819 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10819, 26, false});
            #line hidden
            #line 10819 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 10819 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10845 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10845, 92, true});
            #line hidden
            #line 10845 "Default.aspx"
            @__w.Write(@"img/ContextMenu/arrow_down.png"" /></a>
                    <a href=""#"" class=""up""><img src=""");
            #line 10845 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10937 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10937, 26, false});
            #line hidden
            #line 10937 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 10937 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 10963 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 10963, 165, true});
            #line hidden
            #line 10963 "Default.aspx"
            @__w.Write(@"img/ContextMenu/arrow_up.png"" /></a>
                    <a href=""#"" class=""removerep""><img src=""../../images/delete16.png"" /></a>
                </li>
            ");
            #line 10963 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 11128 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 11128, 6, false});
            #line hidden
 } 
            #line 11128 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 11134 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 11134, 271, true});
            #line hidden
            #line 11134 "Default.aspx"
            // After the priority-1 loop, this slice, a prefix, the arrow links, another prefix and
            // the 517-byte slice at offset 14160 are written once per page row, however many
            // reports it has. The run ends with the PageID and the connectedSortable class of the
            // next list.
            this.WriteUTF8ResourceString(@__w, 13889, 271, true);
            #line hidden
            #line 11134 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 11405 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 11405, 26, false});
            #line hidden
            #line 11405 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 11405 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 11431 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 11431, 92, true});
            #line hidden
            #line 11431 "Default.aspx"
            @__w.Write(@"img/ContextMenu/arrow_down.png"" /></a>
                    <a href=""#"" class=""up""><img src=""");
            #line 11431 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 11523 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 11523, 26, false});
            #line hidden
            #line 11523 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 11523 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 11549 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 11549, 517, true});
            #line hidden
            #line 11549 "Default.aspx"
            this.WriteUTF8ResourceString(@__w, 14160, 517, true);
            #line hidden
            #line 11549 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12066 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12066, 17, false});
            #line hidden
            #line 12066 "Default.aspx"
            @__w.Write(r["PageID"]);
            #line hidden
            #line 12066 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12083 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12083, 41, true});
            #line hidden
            #line 12083 "Default.aspx"
            @__w.Write(@""" class=""connectedSortable"">
            ");
            #line 12083 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12124 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12124, 202, false});
            #line hidden
            #line 12124 "Default.aspx"
 // Priority-2 list, with the same string-form filter and Sortorder ordering as the first list.
 // Each Reportpages row has exactly one Priority value, so it lands in at most one of the three
 // lists of its page.
 foreach (DataRow x in Reportpages.AsEnumerable().Where(id => id["PageID"].ToString() == r["PageID"].ToString() && id["Priority"].ToString() == "2").OrderBy(o => o["Sortorder"])) { 
            #line hidden
            #line 12124 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12326 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12326, 25, true});
            #line hidden
            @__w.Write("\n                <li id=\"");
            #line 12326 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12351 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12351, 22, false});
            #line hidden
            #line 12351 "Default.aspx"
            // The same "HomepageID_HomepageID" id form as the first list, so an item keeps its id
            // format if it is moved between lists.
            @__w.Write(x["HomepageID"]);
            #line hidden
            #line 12351 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12373 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12373, 1, true});
            #line hidden
            @__w.Write("_");
            #line 12373 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12374 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12374, 22, false});
            #line hidden
            #line 12374 "Default.aspx"
            @__w.Write(x["HomepageID"]);
            #line hidden
            #line 12374 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12396 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12396, 46, true});
            #line hidden
            @__w.Write("\">\n                    <span class=\"sorttext\">");
            #line 12396 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12442 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12442, 23, false});
            #line hidden
            #line 12442 "Default.aspx"
            @__w.Write(System.Web.HttpUtility.HtmlEncode(x["Reporttitle"]));
            #line hidden
            #line 12442 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12465 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12465, 45, true});
            #line hidden
            #line 12465 "Default.aspx"
            @__w.Write(@"</span>
                     <div><input id=""");
            #line 12465 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12510 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12510, 22, false});
            #line hidden
            #line 12510 "Default.aspx"
            @__w.Write(x["HomepageID"]);
            #line hidden
            #line 12510 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12532 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12532, 20, true});
            #line hidden
            #line 12532 "Default.aspx"
            @__w.Write("\" class=\"showcolor\" ");
            #line 12532 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12552 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12552, 30, false});
            #line hidden
            #line 12552 "Default.aspx"
            // The checked state follows Showcolor exactly as in the priority-1 list, and the cast
            // has the same requirement.
            if ((bool)x["Showcolor"]) { 
            #line hidden
            #line 12552 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12582 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12582, 19, true});
            #line hidden
            #line 12582 "Default.aspx"
            @__w.Write(" checked=\"checked\" ");
            #line 12582 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12601 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12601, 7, false});
            #line hidden
            #line 12601 "Default.aspx"
	 } 

            #line hidden
            #line 12601 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12608 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12608, 80, true});
            #line hidden
            #line 12608 "Default.aspx"
            @__w.Write(" type=\"checkbox\"/></div>\n                    <a href=\"#\" class=\"down\"><img " +
                    "src=\"");
            #line 12608 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12688 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12688, 26, false});
            #line hidden
            #line 12688 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 12688 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12714 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12714, 92, true});
            #line hidden
            #line 12714 "Default.aspx"
            @__w.Write(@"img/ContextMenu/arrow_down.png"" /></a>
                    <a href=""#"" class=""up""><img src=""");
            #line 12714 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12806 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12806, 26, false});
            #line hidden
            #line 12806 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 12806 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12832 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12832, 165, true});
            #line hidden
            #line 12832 "Default.aspx"
            @__w.Write(@"img/ContextMenu/arrow_up.png"" /></a>
                    <a href=""#"" class=""removerep""><img src=""../../images/delete16.png"" /></a>
                </li>
            ");
            #line 12832 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 12997 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 12997, 6, false});
            #line hidden
 } 
            #line 12997 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13003 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13003, 353, true});
            #line hidden
            #line 13003 "Default.aspx"
            // The 353-byte slice at offset 14677 closes the second list and sets up the third,
            // which ends with this row's PageID.
            this.WriteUTF8ResourceString(@__w, 14677, 353, true);
            #line hidden
            #line 13003 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13356 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13356, 17, false});
            #line hidden
            #line 13356 "Default.aspx"
            @__w.Write(r["PageID"]);
            #line hidden
            #line 13356 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13373 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13373, 41, true});
            #line hidden
            #line 13373 "Default.aspx"
            @__w.Write(@""" class=""connectedSortable"">
            ");
            #line 13373 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13414 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13414, 202, false});
            #line hidden
            #line 13414 "Default.aspx"
 // Priority-3 list, the last of the three scans of Reportpages for this page row.
 foreach (DataRow x in Reportpages.AsEnumerable().Where(id => id["PageID"].ToString() == r["PageID"].ToString() && id["Priority"].ToString() == "3").OrderBy(o => o["Sortorder"])) { 
            #line hidden
            #line 13414 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13616 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13616, 25, true});
            #line hidden
            @__w.Write("\n                <li id=\"");
            #line 13616 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13641 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13641, 22, false});
            #line hidden
            #line 13641 "Default.aspx"
            @__w.Write(x["HomepageID"]);
            #line hidden
            #line 13641 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13663 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13663, 1, true});
            #line hidden
            @__w.Write("_");
            #line 13663 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13664 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13664, 22, false});
            #line hidden
            #line 13664 "Default.aspx"
            @__w.Write(x["HomepageID"]);
            #line hidden
            #line 13664 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13686 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13686, 46, true});
            #line hidden
            @__w.Write("\">\n                    <span class=\"sorttext\">");
            #line 13686 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13732 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13732, 23, false});
            #line hidden
            #line 13732 "Default.aspx"
            @__w.Write(System.Web.HttpUtility.HtmlEncode(x["Reporttitle"]));
            #line hidden
            #line 13732 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13755 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13755, 44, true});
            #line hidden
            #line 13755 "Default.aspx"
            @__w.Write(@"</span>
                    <div><input id=""");
            #line 13755 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13799 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13799, 22, false});
            #line hidden
            #line 13799 "Default.aspx"
            @__w.Write(x["HomepageID"]);
            #line hidden
            #line 13799 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13821 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13821, 20, true});
            #line hidden
            #line 13821 "Default.aspx"
            @__w.Write("\" class=\"showcolor\" ");
            #line 13821 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13841 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13841, 30, false});
            #line hidden
            #line 13841 "Default.aspx"
            if ((bool)x["Showcolor"]) { 
            #line hidden
            #line 13841 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13871 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13871, 19, true});
            #line hidden
            #line 13871 "Default.aspx"
            @__w.Write(" checked=\"checked\" ");
            #line 13871 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13890 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13890, 7, false});
            #line hidden
            #line 13890 "Default.aspx"
	 } 

            #line hidden
            #line 13890 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13897 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13897, 80, true});
            #line hidden
            #line 13897 "Default.aspx"
            @__w.Write(" type=\"checkbox\"/></div>\n                    <a href=\"#\" class=\"down\"><img " +
                    "src=\"");
            #line 13897 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 13977 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 13977, 26, false});
            #line hidden
            #line 13977 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 13977 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 14003 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 14003, 92, true});
            #line hidden
            #line 14003 "Default.aspx"
            @__w.Write(@"img/ContextMenu/arrow_down.png"" /></a>
                    <a href=""#"" class=""up""><img src=""");
            #line 14003 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 14095 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 14095, 26, false});
            #line hidden
            #line 14095 "Default.aspx"
            @__w.Write(LS.General.PathPrefix());
            #line hidden
            #line 14095 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 14121 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 14121, 165, true});
            #line hidden
            #line 14121 "Default.aspx"
            @__w.Write(@"img/ContextMenu/arrow_up.png"" /></a>
                    <a href=""#"" class=""removerep""><img src=""../../images/delete16.png"" /></a>
                </li>
            ");
            #line 14121 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 14286 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 14286, 6, false});
            #line hidden
 } 
            #line 14286 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 14292 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 14292, 132, true});
            #line hidden
            // Closes the third list and the reports cell, then opens the centered cell with the
            // lock class that holds the delete link.
            @__w.Write("\n\n            </ul>\n            </div>\n        </td>\n        <td valign=\"top" +
                    "\" style=\"text-align: center;\" class=\"lock\">\n            ");
            #line 14292 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 14424 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 14424, 62, false});
            #line hidden
            #line 14424 "Default.aspx"
 // The delete link appears only for PageID above 7, parsed from the string form. For the integer
 // IDs that the earlier cast already requires, this is the exact complement of the below-8 lock
 // test, so a row shows either the lock classes or a delete link, never both: 7 is locked with no
 // link, 8 gets the link. Int32.Parse throws FormatException for non-numeric text and
 // OverflowException beyond the Int32 range.
 if (Int32.Parse(r["PageID"].ToString()) > 7) { 
            #line hidden
            #line 14424 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 14486 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 14486, 132, true});
            #line hidden
            @__w.Write("\n            <a href=\"#\" rel=\"deltsyspages\" class=\"table-action-deletelink\"><i" +
                    "mg src=\"../../images/delete16.png\" /></a>\n            ");
            #line 14486 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 14618 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 14618, 7, false});
            #line hidden
 } 
            #line 14618 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 14625 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 14625, 30, true});
            #line hidden
            // Ends the cell and the table row for this page. The outer loop then moves to the next
            // row of Pages.
            @__w.Write("\n        </td>\n    </tr>  \n  \n");
            #line 14625 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 14655 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 14655, 6, false});
            #line hidden
 } 
            #line 14655 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 14661 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 14661, 793, true});
            #line hidden
            #line 14661 "Default.aspx"
            // The 793-byte slice at offset 15030 follows the whole table and leads into the
            // refresh setting.
            this.WriteUTF8ResourceString(@__w, 15030, 793, true);
            #line hidden
            #line 14661 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 15454 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 15454, 47, false});
            #line hidden
            #line 15454 "Default.aspx"
              // Advancedsettings needs at least one row, or Rows[0] throws
              // IndexOutOfRangeException. The refresh value is written in its ToString form
              // exactly as stored.
              @__w.Write(Advancedsettings.Rows[0]["Reportrefresh"]);
            #line hidden
            #line 15454 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 15501 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 15501, 409, true});
            #line hidden
            #line 15501 "Default.aspx"
            this.WriteUTF8ResourceString(@__w, 15823, 409, true);
            #line hidden
            #line 15501 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 15910 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 15910, 58, false});
            #line hidden
            #line 15910 "Default.aspx"
 // The asset checkbox is checked when assetdashboard on the first settings row is true. It has the
 // same first-row requirement as the refresh value, and the cast fails on DBNull.
 if ((bool)Advancedsettings.Rows[0]["assetdashboard"]) { 
            #line hidden
            #line 15910 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 15968 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 15968, 18, true});
            #line hidden
            #line 15968 "Default.aspx"
            @__w.Write(" checked=\"checked\"");
            #line 15968 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 15986 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 15986, 7, false});
            #line hidden
            #line 15986 "Default.aspx"
	 } 

            #line hidden
            #line 15986 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
            #line 15993 "Default.aspx"
            __PageInspector_BeginRenderTracing(new object[] {@__w, @"/configuration/Dashboard/Default.aspx", 15993, 141, true});
            #line hidden
            #line 15993 "Default.aspx"
            // Closes the checkbox input and its label, adds the text label for the assetdash
            // control, and clears the floats.
            @__w.Write(@" />
    </label>
    <label for=""assetdash"">Calculate Dashboard Compliance on Computer asset pages</label>
</div>
<br class=""clear""/>








");
            #line 15993 "Default.aspx"
            __PageInspector_EndRenderTracing(new object[] {@__w});
        }
        
        /// <summary>
        ///BuildControlTree 方法
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.configuration_dashboard_default_aspx @__ctrl) {
            // Sets up the page before any content exists: an empty title, Config.master as the
            // master page, UTF-8 response encoding to match the UTF-8 resource writes, and view
            // state and event validation turned off. InitializeCulture runs after these settings
            // are made. The two templates are registered under HeadContent and MainContent, and
            // these names must match placeholder ids in the master page.
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/configuration/Config.master";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // The template builder wraps the build method. When the master instantiates the
            // template into its placeholder, __BuildControlContent1 runs and installs the head
            // render delegate.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            #line 8465 "Default.aspx"
            // The remaining literal controls hold only the whitespace around the content blocks.
            // They are added through the IParserAccessor of the page itself.
            global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
            #line hidden
            #line 8465 "Default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            #line hidden
            #line 8465 "Default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n"));
            #line hidden
        }
        
        /// <summary>
        ///FrameworkInitialize 方法
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first. The string resource pointer is then set before anything
            // renders, so later WriteUTF8ResourceString calls read from the shared resource. The
            // control tree is built next, the shared file dependencies are added to the response,
            // and ValidateInput, called last, turns on request validation so that Form,
            // QueryString and Cookies are checked when first read.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            this.Request.ValidateInput();
        }

        /// <summary>
        ///GetTypeHashCode 方法
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant that does not depend on any instance state, so every
            // instance of this class reports the same value.
            return -1354708142;
        }
        
        /// <summary>
        ///ProcessRequest 方法
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the context straight to the base Page handler, which runs the page life
            // cycle. That life cycle calls FrameworkInitialize and, during rendering, the two
            // content render methods.
            base.ProcessRequest(context);
        }
    }
}
