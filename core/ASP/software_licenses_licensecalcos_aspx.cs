/*
 * Renders an operating-system license compliance page into the ~/Software/Software.master layout.
 * FrameworkInitialize points the page at a shared string resource and registers two content
 * templates whose render delegates, __RenderContent1 and __RenderContent2, write the head and main
 * areas. The main area walks dscomputers once, writing a summary row whenever OSlicenseidid
 * changes and a detail row for every record, while summing missing counts and prices for a footer.
 * Static fields filled by the first constructor call are shared by all instances. Every output
 * piece is bracketed by reflection-based tracing calls that do nothing when the helper type cannot
 * be loaded.
 */
namespace ASP
{
    using LS;
    using System;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Serves the page as an IHttpHandler by inheriting licensecalcos, which supplies members such
    /// as dscomputers that the render code reads but this class never assigns. The three static
    /// fields below and the two static MethodInfo fields are shared by every request in the
    /// application domain. For each request the constructor runs first. ProcessRequest then drives
    /// the base page lifecycle, and its FrameworkInitialize override sets the resource pointer and
    /// the content templates before any rendering happens.
    /// </summary>
    [CompilerGlobalScope]
    public class software_licenses_licensecalcos_aspx : licensecalcos, IHttpHandler
    {

        /// <summary>
        /// Set to true once the constructor has stored both the string resource and the dependency
        /// list, so every later construction skips that work and reuses the stored objects. It is
        /// assigned last inside the guarded block. If ReadStringResource or
        /// GetWrappedFileDependencies throws, the flag stays false and the next construction tries
        /// again.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Opaque object returned by ReadStringResource and handed back unchanged to
        /// SetStringResourcePointer in FrameworkInitialize. Every WriteUTF8ResourceString call in
        /// both render methods copies its bytes from this resource by offset and length, so those
        /// offsets only make sense against this exact object.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the six virtual paths listed in the constructor. It is built once and
        /// registered again on each instance through AddWrappedFileDependencies during
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Runs for every request instance. The virtual path is set unconditionally so each
        /// instance knows its own location. The heavier resource and dependency work runs only
        /// while the static flag is false, because its results live in static fields that later
        /// instances reuse.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public software_licenses_licensecalcos_aspx()
        {
            base.AppRelativeVirtualPath = "~/Software/licenses/licensecalcOS.aspx";
            if ((__initialized == false))
            {
                // Reads the page's string resource once. The render methods use offsets into it
                // that start at 0 and, chunk after chunk, end at 6267 after the last write.
                __stringResource = base.ReadStringResource();
                // Six entries: this page and its code file, then each master page in the chain
                // with its code file. The array is sized by hand and filled index by index, so
                // adding a path means growing the size as well.
                string[] __values = new string[6];
                __values[0] = "~/Software/licenses/licensecalcOS.aspx";
                __values[1] = "~/main.master";
                __values[2] = "~/main.master.cs";
                __values[3] = "~/Software/Software.master";
                __values[4] = "~/Software/Software.master.cs";
                __values[5] = "~/Software/licenses/licensecalcOS.aspx.cs";
                // Converts the path list into the wrapped form that AddWrappedFileDependencies
                // accepts later. Only the wrapped object is kept; the string array goes out of
                // scope here.
                __fileDependencies = base.GetWrappedFileDependencies(__values);
                // Raised only after both static fields hold values, so a construction that finds
                // the flag true can rely on both being set.
                __initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 allows roughly 347 days
            // (30,000,000 / 86,400) before the request is cut off. It sits outside the guarded
            // block because it is a setting of the current request and has to be applied on every
            // construction.
            base.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Called by the CompiledTemplateBuilder registered for HeadContent when the master page
        /// instantiates that template into its placeholder container. Instead of adding child
        /// controls, it attaches a render delegate, so at render time the container's output comes
        /// entirely from __RenderContent1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl)
        {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }

        /// <summary>
        /// Writes the HeadContent area: a title element, the opening of a link element, and several
        /// script and markup pieces held in the string resource. Resource chunks are read back to
        /// back, with offset and length pairs 0/538, 538/442, 980/323, 1303/335 and 1638/376. Each
        /// offset is the previous offset plus its length, for example 538 + 442 = 980. Between
        /// chunks, General.PathPrefix() is written wherever a relative image path follows. The
        /// parameterContainer argument is part of the RenderMethod delegate signature.
        /// </summary>
        private void __RenderContent1(HtmlTextWriter __w, Control parameterContainer)
        {
            // Every Begin call receives a fresh five-element array: the writer, the page's virtual
            // path without the leading tilde, two integers and a flag. End calls receive a
            // one-element array holding only the writer. Each array becomes the argument list of a
            // reflected static method, so its length has to match that method's parameter count.
            object[] __pageInspectorRenderTracingArray1 = new object[5];
            __pageInspectorRenderTracingArray1[0] = __w;
            __pageInspectorRenderTracingArray1[1] = "/Software/licenses/licensecalcOS.aspx";
            // The two integers chain from span to span. This span has 405 and 83, and 405 + 83 =
            // 488 is the first integer of the next span; that span's 488 + 25 = 513 starts the one
            // after. Where a resource chunk is written, the second integer equals the length
            // argument of WriteUTF8ResourceString, as 538 does below.
            __pageInspectorRenderTracingArray1[2] = 405;
            __pageInspectorRenderTracingArray1[3] = 83;
            // In both render methods this flag is true when the span writes fixed literal or
            // resource text and false when it evaluates an expression or runs code, such as
            // PathPrefix or the row loop.
            __pageInspectorRenderTracingArray1[4] = true;
            // Each written piece is bracketed by a Begin before it and an End after it. When the
            // tracing helper type cannot be loaded, both wrappers return without doing anything,
            // so the bytes written to the response are the same either way.
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray1);
            // The literal ends the title element and leaves a link element's href attribute open.
            // The path prefix and the resource chunk that follow continue that attribute value.
            __w.Write("\n    <title>Operating system license compliance | Software</title>\n    <link href=\"");
            object[] __pageInspectorRenderTracingArray2 = new object[1];
            __pageInspectorRenderTracingArray2[0] = __w;
            // Closes the span opened just above before the next piece starts. The same Begin,
            // write, End rhythm repeats for every piece in both render methods.
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray2);
            object[] __pageInspectorRenderTracingArray3 = new object[5];
            __pageInspectorRenderTracingArray3[0] = __w;
            __pageInspectorRenderTracingArray3[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray3[2] = 488;
            __pageInspectorRenderTracingArray3[3] = 25;
            __pageInspectorRenderTracingArray3[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray3);
            // General.PathPrefix() is evaluated anew at each use and written directly in front of
            // relative paths such as images or pages. Every relative reference on the page
            // therefore starts with whatever prefix it returns at render time.
            __w.Write(General.PathPrefix());
            object[] __pageInspectorRenderTracingArray4 = new object[1];
            __pageInspectorRenderTracingArray4[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray4);
            object[] __pageInspectorRenderTracingArray5 = new object[5];
            __pageInspectorRenderTracingArray5[0] = __w;
            __pageInspectorRenderTracingArray5[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray5[2] = 513;
            __pageInspectorRenderTracingArray5[3] = 538;
            __pageInspectorRenderTracingArray5[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray5);
            // Copies 538 bytes starting at offset 0 of the resource set by
            // SetStringResourcePointer in FrameworkInitialize. This is the first chunk; the next
            // one starts at 538.
            this.WriteUTF8ResourceString(__w, 0, 538, true);
            object[] __pageInspectorRenderTracingArray6 = new object[1];
            __pageInspectorRenderTracingArray6[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray6);
            object[] __pageInspectorRenderTracingArray7 = new object[5];
            __pageInspectorRenderTracingArray7[0] = __w;
            __pageInspectorRenderTracingArray7[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray7[2] = 1051;
            __pageInspectorRenderTracingArray7[3] = 25;
            __pageInspectorRenderTracingArray7[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray7);
            // The second prefix span; prefix spans throughout carry 25 as their second integer,
            // here paired with 1051.
            __w.Write(General.PathPrefix());
            object[] __pageInspectorRenderTracingArray8 = new object[1];
            __pageInspectorRenderTracingArray8[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray8);
            object[] __pageInspectorRenderTracingArray9 = new object[5];
            __pageInspectorRenderTracingArray9[0] = __w;
            __pageInspectorRenderTracingArray9[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray9[2] = 1076;
            __pageInspectorRenderTracingArray9[3] = 442;
            __pageInspectorRenderTracingArray9[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray9);
            // Second chunk: offset 538 is 0 + 538, the end of the first chunk.
            this.WriteUTF8ResourceString(__w, 538, 442, true);
            object[] __pageInspectorRenderTracingArray10 = new object[1];
            __pageInspectorRenderTracingArray10[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray10);
            object[] __pageInspectorRenderTracingArray11 = new object[5];
            __pageInspectorRenderTracingArray11[0] = __w;
            __pageInspectorRenderTracingArray11[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray11[2] = 1518;
            __pageInspectorRenderTracingArray11[3] = 25;
            __pageInspectorRenderTracingArray11[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray11);
            __w.Write(General.PathPrefix());
            object[] __pageInspectorRenderTracingArray12 = new object[1];
            __pageInspectorRenderTracingArray12[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray12);
            object[] __pageInspectorRenderTracingArray13 = new object[5];
            __pageInspectorRenderTracingArray13[0] = __w;
            __pageInspectorRenderTracingArray13[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray13[2] = 1543;
            __pageInspectorRenderTracingArray13[3] = 323;
            __pageInspectorRenderTracingArray13[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray13);
            // Offset 980 equals 538 + 442, so this chunk continues directly after the previous
            // one.
            this.WriteUTF8ResourceString(__w, 980, 323, true);
            object[] __pageInspectorRenderTracingArray14 = new object[1];
            __pageInspectorRenderTracingArray14[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray14);
            object[] __pageInspectorRenderTracingArray15 = new object[5];
            __pageInspectorRenderTracingArray15[0] = __w;
            __pageInspectorRenderTracingArray15[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray15[2] = 1866;
            __pageInspectorRenderTracingArray15[3] = 25;
            __pageInspectorRenderTracingArray15[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray15);
            __w.Write(General.PathPrefix());
            object[] __pageInspectorRenderTracingArray16 = new object[1];
            __pageInspectorRenderTracingArray16[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray16);
            object[] __pageInspectorRenderTracingArray17 = new object[5];
            __pageInspectorRenderTracingArray17[0] = __w;
            __pageInspectorRenderTracingArray17[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray17[2] = 1891;
            __pageInspectorRenderTracingArray17[3] = 68;
            __pageInspectorRenderTracingArray17[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray17);
            // This literal is part of an inline jQuery script. It finishes a quoted string with
            // images/collapse.gif, then starts a call that sets the src attribute of every element
            // with class expandrow, and that value begins with the prefix written next. The
            // expandrow images targeted here are the ones each license header row emits in the
            // main content.
            __w.Write("images/collapse.gif\');\n                $(\'.expandrow\').attr(\'src\', \'");
            object[] __pageInspectorRenderTracingArray18 = new object[1];
            __pageInspectorRenderTracingArray18[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray18);
            object[] __pageInspectorRenderTracingArray19 = new object[5];
            __pageInspectorRenderTracingArray19[0] = __w;
            __pageInspectorRenderTracingArray19[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray19[2] = 1959;
            __pageInspectorRenderTracingArray19[3] = 25;
            __pageInspectorRenderTracingArray19[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray19);
            __w.Write(General.PathPrefix());
            object[] __pageInspectorRenderTracingArray20 = new object[1];
            __pageInspectorRenderTracingArray20[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray20);
            object[] __pageInspectorRenderTracingArray21 = new object[5];
            __pageInspectorRenderTracingArray21[0] = __w;
            __pageInspectorRenderTracingArray21[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray21[2] = 1984;
            __pageInspectorRenderTracingArray21[3] = 335;
            __pageInspectorRenderTracingArray21[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray21);
            // Offset 1303 is 980 + 323.
            this.WriteUTF8ResourceString(__w, 1303, 335, true);
            object[] __pageInspectorRenderTracingArray22 = new object[1];
            __pageInspectorRenderTracingArray22[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray22);
            object[] __pageInspectorRenderTracingArray23 = new object[5];
            __pageInspectorRenderTracingArray23[0] = __w;
            __pageInspectorRenderTracingArray23[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray23[2] = 2319;
            __pageInspectorRenderTracingArray23[3] = 25;
            __pageInspectorRenderTracingArray23[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray23);
            __w.Write(General.PathPrefix());
            object[] __pageInspectorRenderTracingArray24 = new object[1];
            __pageInspectorRenderTracingArray24[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray24);
            object[] __pageInspectorRenderTracingArray25 = new object[5];
            __pageInspectorRenderTracingArray25[0] = __w;
            __pageInspectorRenderTracingArray25[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray25[2] = 2344;
            __pageInspectorRenderTracingArray25[3] = 68;
            __pageInspectorRenderTracingArray25[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray25);
            // Finishes a quoted value with images/expand.gif and opens a similar src assignment
            // for elements with class collapserow, again starting with the path prefix.
            __w.Write("images/expand.gif\');\n                $(\'.collapserow\').attr(\'src\', \'");
            object[] __pageInspectorRenderTracingArray26 = new object[1];
            __pageInspectorRenderTracingArray26[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray26);
            object[] __pageInspectorRenderTracingArray27 = new object[5];
            __pageInspectorRenderTracingArray27[0] = __w;
            __pageInspectorRenderTracingArray27[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray27[2] = 2412;
            __pageInspectorRenderTracingArray27[3] = 25;
            __pageInspectorRenderTracingArray27[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray27);
            __w.Write(General.PathPrefix());
            object[] __pageInspectorRenderTracingArray28 = new object[1];
            __pageInspectorRenderTracingArray28[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray28);
            object[] __pageInspectorRenderTracingArray29 = new object[5];
            __pageInspectorRenderTracingArray29[0] = __w;
            __pageInspectorRenderTracingArray29[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray29[2] = 2437;
            __pageInspectorRenderTracingArray29[3] = 376;
            __pageInspectorRenderTracingArray29[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray29);
            // Last head chunk: 1638 is 1303 + 335, and it ends at 2014, exactly where the first
            // chunk of __RenderContent2 begins. Both render methods therefore consume one
            // contiguous run of the resource.
            this.WriteUTF8ResourceString(__w, 1638, 376, true);
            object[] __pageInspectorRenderTracingArray30 = new object[1];
            __pageInspectorRenderTracingArray30[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray30);
        }

        /// <summary>
        /// Resolves a static helper method by name on the TraceHelpers type named in the string.
        /// Type.GetType is called with throwOnError false, so when the assembly or type cannot be
        /// found it returns null, and this method returns null instead of failing. GetMethod
        /// searches public methods by name only. It returns null for a missing name and would throw
        /// AmbiguousMatchException if the name were overloaded.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            System.Type helpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null))
            {
                return helpers.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Static field initializers run once, when the type is first used. The lookup therefore
        /// happens once per application domain, and each Begin or End call only tests the cached
        /// MethodInfo for null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

        /// <summary>
        /// Invokes the cached Begin method as a static call, hence the null target. The array's
        /// elements become the call's arguments one for one. With the five elements built at each
        /// call site, a helper expecting a different count would make Invoke throw
        /// TargetParameterCountException. When the helper was not found, the call is skipped
        /// entirely.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            if ((__PageInspector_BeginRenderTracingMethod != null))
            {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Same pattern as Begin, with the one-element array holding the writer. Every Begin in the
        /// render methods is followed by an End on every path through the code, across branches and
        /// loop iterations too, so new output needs its own matching pair.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters)
        {
            if ((__PageInspector_EndRenderTracingMethod != null))
            {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Counterpart of __BuildControlContent1 for the MainContent template. It hands the
        /// container a render delegate, so the main area is produced by __RenderContent2 rather
        /// than by child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl)
        {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }

        /// <summary>
        /// Writes the MainContent area in three phases. A fixed header shows the record count and
        /// an export link. A loop over dscomputers emits license summary rows and per-record detail
        /// rows while building totals, and a footer prints those totals. Resource chunks continue
        /// the run begun in __RenderContent1 at offset 2014 and proceed through 2422, 2806, 3122,
        /// 3741, 4978, 5349 and 5790, each the previous offset plus its length.
        /// </summary>
        private void __RenderContent2(HtmlTextWriter __w, Control parameterContainer)
        {
            object[] __pageInspectorRenderTracingArray1 = new object[5];
            __pageInspectorRenderTracingArray1[0] = __w;
            __pageInspectorRenderTracingArray1[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray1[2] = 2905;
            __pageInspectorRenderTracingArray1[3] = 408;
            __pageInspectorRenderTracingArray1[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray1);
            // Offset 2014 = 1638 + 376, the end of the head's last chunk.
            this.WriteUTF8ResourceString(__w, 2014, 408, true);
            object[] __pageInspectorRenderTracingArray2 = new object[1];
            __pageInspectorRenderTracingArray2[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray2);
            object[] __pageInspectorRenderTracingArray3 = new object[5];
            __pageInspectorRenderTracingArray3[0] = __w;
            __pageInspectorRenderTracingArray3[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray3[2] = 3313;
            __pageInspectorRenderTracingArray3[3] = 25;
            __pageInspectorRenderTracingArray3[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray3);
            // Prefix for the relative path that the next resource chunk continues.
            __w.Write(General.PathPrefix());
            object[] __pageInspectorRenderTracingArray4 = new object[1];
            __pageInspectorRenderTracingArray4[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray4);
            object[] __pageInspectorRenderTracingArray5 = new object[5];
            __pageInspectorRenderTracingArray5[0] = __w;
            __pageInspectorRenderTracingArray5[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray5[2] = 3338;
            __pageInspectorRenderTracingArray5[3] = 384;
            __pageInspectorRenderTracingArray5[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray5);
            // 2422 = 2014 + 408.
            this.WriteUTF8ResourceString(__w, 2422, 384, true);
            object[] __pageInspectorRenderTracingArray6 = new object[1];
            __pageInspectorRenderTracingArray6[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray6);
            object[] __pageInspectorRenderTracingArray7 = new object[5];
            __pageInspectorRenderTracingArray7[0] = __w;
            __pageInspectorRenderTracingArray7[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray7[2] = 3722;
            __pageInspectorRenderTracingArray7[3] = 27;
            __pageInspectorRenderTracingArray7[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray7);
            // Writes the number of rows in dscomputers as decimal digits. It counts records, not
            // licenses: three rows belonging to two license ids write 3. The count is taken before
            // the loop runs, so it covers the whole table.
            __w.Write(this.dscomputers.Rows.Count);
            object[] __pageInspectorRenderTracingArray8 = new object[1];
            __pageInspectorRenderTracingArray8[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray8);
            object[] __pageInspectorRenderTracingArray9 = new object[5];
            __pageInspectorRenderTracingArray9[0] = __w;
            __pageInspectorRenderTracingArray9[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray9[2] = 3749;
            __pageInspectorRenderTracingArray9[3] = 316;
            __pageInspectorRenderTracingArray9[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray9);
            // 2806 = 2422 + 384.
            this.WriteUTF8ResourceString(__w, 2806, 316, true);
            object[] __pageInspectorRenderTracingArray10 = new object[1];
            __pageInspectorRenderTracingArray10[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray10);
            object[] __pageInspectorRenderTracingArray11 = new object[5];
            __pageInspectorRenderTracingArray11[0] = __w;
            __pageInspectorRenderTracingArray11[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray11[2] = 4065;
            __pageInspectorRenderTracingArray11[3] = 25;
            __pageInspectorRenderTracingArray11[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray11);
            __w.Write(General.PathPrefix());
            object[] __pageInspectorRenderTracingArray12 = new object[1];
            __pageInspectorRenderTracingArray12[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray12);
            object[] __pageInspectorRenderTracingArray13 = new object[5];
            __pageInspectorRenderTracingArray13[0] = __w;
            __pageInspectorRenderTracingArray13[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray13[2] = 4090;
            __pageInspectorRenderTracingArray13[3] = 71;
            __pageInspectorRenderTracingArray13[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray13);
            // Builds the export link to exportlicenses.aspx with type=oslicenses after the path
            // prefix and adds a title attribute. It then opens an img src value that the next
            // prefix and resource chunk complete.
            __w.Write("exportlicenses.aspx?type=oslicenses\" title=\"Export to Excel\"><img src=\"");
            object[] __pageInspectorRenderTracingArray14 = new object[1];
            __pageInspectorRenderTracingArray14[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray14);
            object[] __pageInspectorRenderTracingArray15 = new object[5];
            __pageInspectorRenderTracingArray15[0] = __w;
            __pageInspectorRenderTracingArray15[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray15[2] = 4161;
            __pageInspectorRenderTracingArray15[3] = 25;
            __pageInspectorRenderTracingArray15[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray15);
            __w.Write(General.PathPrefix());
            object[] __pageInspectorRenderTracingArray16 = new object[1];
            __pageInspectorRenderTracingArray16[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray16);
            object[] __pageInspectorRenderTracingArray17 = new object[5];
            __pageInspectorRenderTracingArray17[0] = __w;
            __pageInspectorRenderTracingArray17[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray17[2] = 4186;
            __pageInspectorRenderTracingArray17[3] = 619;
            __pageInspectorRenderTracingArray17[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray17);
            // 3122 = 2806 + 316.
            this.WriteUTF8ResourceString(__w, 3122, 619, true);
            object[] __pageInspectorRenderTracingArray18 = new object[1];
            __pageInspectorRenderTracingArray18[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray18);
            object[] __pageInspectorRenderTracingArray19 = new object[5];
            __pageInspectorRenderTracingArray19[0] = __w;
            __pageInspectorRenderTracingArray19[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray19[2] = 4805;
            __pageInspectorRenderTracingArray19[3] = 25;
            __pageInspectorRenderTracingArray19[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray19);
            __w.Write(General.PathPrefix());
            object[] __pageInspectorRenderTracingArray20 = new object[1];
            __pageInspectorRenderTracingArray20[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray20);
            object[] __pageInspectorRenderTracingArray21 = new object[5];
            __pageInspectorRenderTracingArray21[0] = __w;
            __pageInspectorRenderTracingArray21[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray21[2] = 4830;
            __pageInspectorRenderTracingArray21[3] = 1237;
            __pageInspectorRenderTracingArray21[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray21);
            // The longest chunk, 1237 bytes from offset 3741 (3122 + 619). It ends at 4978, the
            // offset the detail chunk inside the loop uses.
            this.WriteUTF8ResourceString(__w, 3741, 1237, true);
            object[] __pageInspectorRenderTracingArray22 = new object[1];
            __pageInspectorRenderTracingArray22[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray22);
            object[] __pageInspectorRenderTracingArray23 = new object[5];
            __pageInspectorRenderTracingArray23[0] = __w;
            __pageInspectorRenderTracingArray23[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray23[2] = 6067;
            __pageInspectorRenderTracingArray23[3] = 384;
            __pageInspectorRenderTracingArray23[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray23);
            // Loop state lives in locals of this render call, so each request starts again from
            // zero. currentLicenseid starts as the text "0", so the first row opens a header
            // unless its license id also prints as "0". In that case, that group's detail rows
            // appear with no header above them.
            int lictotal = 1;
            // Running count of missing licenses. It is added to only from header rows and only for
            // positive values, then printed after the loop.
            int totalm = 0;
            // Running sum of the price column from header rows. It is kept as decimal, so sums
            // such as 0.1 + 0.2 come out exactly 0.3 before display.
            decimal totalp = 0;
            string currentLicenseid = "0";
            // Rows are visited in table order, and a header is written only when the license id
            // differs from the previous row's. Rows for one license must therefore be adjacent.
            // Ids 5, 5, 7, 5 produce headers before the first, third and fourth rows, and the
            // repeated 5 adds its missing count and price to the totals a second time. Indexing a
            // column name the table lacks throws ArgumentException.
            foreach (System.Data.DataRow r in this.dscomputers.Rows)
            {
                // Ids are compared as text. A DBNull id prints as an empty string, which differs
                // from "0" and from any real id, so it still opens a header of its own.
                if ((currentLicenseid != r["OSlicenseidid"].ToString()))
                {
                    // This End closes the span opened either just before the loop or at the end of
                    // the previous iteration. When the comparison is false, the End after this
                    // block closes it instead, so every path keeps Begin and End paired.
                    object[] __pageInspectorRenderTracingArray24 = new object[1];
                    __pageInspectorRenderTracingArray24[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray24);
                    object[] __pageInspectorRenderTracingArray25 = new object[5];
                    __pageInspectorRenderTracingArray25[0] = __w;
                    __pageInspectorRenderTracingArray25[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray25[2] = 6451;
                    __pageInspectorRenderTracingArray25[3] = 124;
                    __pageInspectorRenderTracingArray25[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray25);
                    // Starts the license header row with class ne and an image of class expandrow,
                    // the class the head script assigns a new src to.
                    __w.Write("\n                        <tr class=\"ne\">\n                          <td><img class=\"expandrow\" alt=\"\" align=\"absbottom\" src=\"");
                    object[] __pageInspectorRenderTracingArray26 = new object[1];
                    __pageInspectorRenderTracingArray26[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray26);
                    object[] __pageInspectorRenderTracingArray27 = new object[5];
                    __pageInspectorRenderTracingArray27[0] = __w;
                    __pageInspectorRenderTracingArray27[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray27[2] = 6575;
                    __pageInspectorRenderTracingArray27[3] = 25;
                    __pageInspectorRenderTracingArray27[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray27);
                    __w.Write(General.PathPrefix());
                    object[] __pageInspectorRenderTracingArray28 = new object[1];
                    __pageInspectorRenderTracingArray28[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray28);
                    object[] __pageInspectorRenderTracingArray29 = new object[5];
                    __pageInspectorRenderTracingArray29[0] = __w;
                    __pageInspectorRenderTracingArray29[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray29[2] = 6600;
                    __pageInspectorRenderTracingArray29[3] = 52;
                    __pageInspectorRenderTracingArray29[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray29);
                    // Completes the expandrow image path with expand.gif and closes the first
                    // header cell.
                    __w.Write("images/expand.gif\"/></td>\n                          ");
                    object[] __pageInspectorRenderTracingArray30 = new object[1];
                    __pageInspectorRenderTracingArray30[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray30);
                    object[] __pageInspectorRenderTracingArray31 = new object[5];
                    __pageInspectorRenderTracingArray31[0] = __w;
                    __pageInspectorRenderTracingArray31[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray31[2] = 6652;
                    __pageInspectorRenderTracingArray31[3] = 24;
                    __pageInspectorRenderTracingArray31[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray31);
                    // Reset for each header so one license's state never carries into the next. It
                    // turns true only in the branch for a positive missing count, and then
                    // controls the red span around the license name.
                    bool hasExpiredDate = false;
                    object[] __pageInspectorRenderTracingArray32 = new object[1];
                    __pageInspectorRenderTracingArray32[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray32);
                    object[] __pageInspectorRenderTracingArray33 = new object[5];
                    __pageInspectorRenderTracingArray33[0] = __w;
                    __pageInspectorRenderTracingArray33[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray33[2] = 6676;
                    __pageInspectorRenderTracingArray33[3] = 89;
                    __pageInspectorRenderTracingArray33[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray33);
                    // Opens the narrow status cell that the following branch fills with exactly
                    // one icon.
                    __w.Write("\n                          <td width=\"10\" align=\"center\" valign=\"middle\" class=\"stippel\">");
                    object[] __pageInspectorRenderTracingArray34 = new object[1];
                    __pageInspectorRenderTracingArray34[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray34);
                    object[] __pageInspectorRenderTracingArray35 = new object[5];
                    __pageInspectorRenderTracingArray35[0] = __w;
                    __pageInspectorRenderTracingArray35[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray35[2] = 6765;
                    __pageInspectorRenderTracingArray35[3] = 152;
                    __pageInspectorRenderTracingArray35[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray35);
                    // Chooses the status icon from the missing column in three cases. Empty text,
                    // which is what DBNull prints as, shows ok.png, and so does a value that
                    // converts to 0 or less. Anything above 0 shows nok.png and sets the flag:
                    // missing 3 gives nok.png and a flagged name, while 0 or -2 give ok.png. Text
                    // that Convert.ToInt32 cannot parse throws FormatException, and rendering of
                    // the page stops.
                    if (string.IsNullOrEmpty(r["missing"].ToString()))
                    {
                        object[] __pageInspectorRenderTracingArray36 = new object[1];
                        __pageInspectorRenderTracingArray36[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray36);
                        object[] __pageInspectorRenderTracingArray37 = new object[5];
                        __pageInspectorRenderTracingArray37[0] = __w;
                        __pageInspectorRenderTracingArray37[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray37[2] = 6917;
                        __pageInspectorRenderTracingArray37[3] = 39;
                        __pageInspectorRenderTracingArray37[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray37);
                        __w.Write("\n                            <img src=\"");
                        object[] __pageInspectorRenderTracingArray38 = new object[1];
                        __pageInspectorRenderTracingArray38[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray38);
                        object[] __pageInspectorRenderTracingArray39 = new object[5];
                        __pageInspectorRenderTracingArray39[0] = __w;
                        __pageInspectorRenderTracingArray39[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray39[2] = 6956;
                        __pageInspectorRenderTracingArray39[3] = 25;
                        __pageInspectorRenderTracingArray39[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray39);
                        __w.Write(General.PathPrefix());
                        object[] __pageInspectorRenderTracingArray40 = new object[1];
                        __pageInspectorRenderTracingArray40[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray40);
                        object[] __pageInspectorRenderTracingArray41 = new object[5];
                        __pageInspectorRenderTracingArray41[0] = __w;
                        __pageInspectorRenderTracingArray41[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray41[2] = 6981;
                        __pageInspectorRenderTracingArray41[3] = 79;
                        __pageInspectorRenderTracingArray41[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray41);
                        // ok.png drawn at 10 by 10 pixels; the same markup appears in the next
                        // branch.
                        __w.Write("images/ok.png\" width=\"10\" height=\"10\" hspace=\"1\"/>\n                            ");
                        object[] __pageInspectorRenderTracingArray42 = new object[1];
                        __pageInspectorRenderTracingArray42[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray42);
                        object[] __pageInspectorRenderTracingArray43 = new object[5];
                        __pageInspectorRenderTracingArray43[0] = __w;
                        __pageInspectorRenderTracingArray43[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray43[2] = 7060;
                        __pageInspectorRenderTracingArray43[3] = 305;
                        __pageInspectorRenderTracingArray43[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray43);
                    }
                    else if ((System.Convert.ToInt32(r["missing"]) <= 0))
                    {
                        object[] __pageInspectorRenderTracingArray44 = new object[1];
                        __pageInspectorRenderTracingArray44[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray44);
                        object[] __pageInspectorRenderTracingArray45 = new object[5];
                        __pageInspectorRenderTracingArray45[0] = __w;
                        __pageInspectorRenderTracingArray45[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray45[2] = 7365;
                        __pageInspectorRenderTracingArray45[3] = 39;
                        __pageInspectorRenderTracingArray45[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray45);
                        __w.Write("\n                            <img src=\"");
                        object[] __pageInspectorRenderTracingArray46 = new object[1];
                        __pageInspectorRenderTracingArray46[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray46);
                        object[] __pageInspectorRenderTracingArray47 = new object[5];
                        __pageInspectorRenderTracingArray47[0] = __w;
                        __pageInspectorRenderTracingArray47[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray47[2] = 7404;
                        __pageInspectorRenderTracingArray47[3] = 25;
                        __pageInspectorRenderTracingArray47[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray47);
                        __w.Write(General.PathPrefix());
                        object[] __pageInspectorRenderTracingArray48 = new object[1];
                        __pageInspectorRenderTracingArray48[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray48);
                        object[] __pageInspectorRenderTracingArray49 = new object[5];
                        __pageInspectorRenderTracingArray49[0] = __w;
                        __pageInspectorRenderTracingArray49[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray49[2] = 7429;
                        __pageInspectorRenderTracingArray49[3] = 79;
                        __pageInspectorRenderTracingArray49[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray49);
                        __w.Write("images/ok.png\" width=\"10\" height=\"10\" hspace=\"1\"/>\n                            ");
                        object[] __pageInspectorRenderTracingArray50 = new object[1];
                        __pageInspectorRenderTracingArray50[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray50);
                        object[] __pageInspectorRenderTracingArray51 = new object[5];
                        __pageInspectorRenderTracingArray51[0] = __w;
                        __pageInspectorRenderTracingArray51[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray51[2] = 7508;
                        __pageInspectorRenderTracingArray51[3] = 90;
                        __pageInspectorRenderTracingArray51[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray51);
                    }
                    else
                    {
                        // Set before any markup is written for this branch, so both hasExpiredDate
                        // tests below see it when wrapping the license name.
                        hasExpiredDate = true;
                        object[] __pageInspectorRenderTracingArray52 = new object[1];
                        __pageInspectorRenderTracingArray52[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray52);
                        object[] __pageInspectorRenderTracingArray53 = new object[5];
                        __pageInspectorRenderTracingArray53[0] = __w;
                        __pageInspectorRenderTracingArray53[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray53[2] = 7598;
                        __pageInspectorRenderTracingArray53[3] = 39;
                        __pageInspectorRenderTracingArray53[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray53);
                        __w.Write("\n                            <img src=\"");
                        object[] __pageInspectorRenderTracingArray54 = new object[1];
                        __pageInspectorRenderTracingArray54[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray54);
                        object[] __pageInspectorRenderTracingArray55 = new object[5];
                        __pageInspectorRenderTracingArray55[0] = __w;
                        __pageInspectorRenderTracingArray55[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray55[2] = 7637;
                        __pageInspectorRenderTracingArray55[3] = 25;
                        __pageInspectorRenderTracingArray55[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray55);
                        __w.Write(General.PathPrefix());
                        object[] __pageInspectorRenderTracingArray56 = new object[1];
                        __pageInspectorRenderTracingArray56[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray56);
                        object[] __pageInspectorRenderTracingArray57 = new object[5];
                        __pageInspectorRenderTracingArray57[0] = __w;
                        __pageInspectorRenderTracingArray57[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray57[2] = 7662;
                        __pageInspectorRenderTracingArray57[3] = 80;
                        __pageInspectorRenderTracingArray57[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray57);
                        // Only this branch writes nok.png.
                        __w.Write("images/nok.png\" width=\"10\" height=\"10\" hspace=\"1\"/>\n                            ");
                        object[] __pageInspectorRenderTracingArray58 = new object[1];
                        __pageInspectorRenderTracingArray58[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray58);
                        object[] __pageInspectorRenderTracingArray59 = new object[5];
                        __pageInspectorRenderTracingArray59[0] = __w;
                        __pageInspectorRenderTracingArray59[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray59[2] = 7742;
                        __pageInspectorRenderTracingArray59[3] = 41;
                        __pageInspectorRenderTracingArray59[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray59);
                    }
                    // Whichever of the three branches ran, it left a span open. This End closes it
                    // before the status cell is closed.
                    object[] __pageInspectorRenderTracingArray60 = new object[1];
                    __pageInspectorRenderTracingArray60[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray60);
                    object[] __pageInspectorRenderTracingArray61 = new object[5];
                    __pageInspectorRenderTracingArray61[0] = __w;
                    __pageInspectorRenderTracingArray61[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray61[2] = 7783;
                    __pageInspectorRenderTracingArray61[3] = 88;
                    __pageInspectorRenderTracingArray61[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray61);
                    // Closes the status cell and opens the bold license-name cell, which is kept
                    // on one line.
                    __w.Write("</td>\n                          <td class=\"stippel\" style=\"white-space: nowrap\"><strong>");
                    object[] __pageInspectorRenderTracingArray62 = new object[1];
                    __pageInspectorRenderTracingArray62[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray62);
                    object[] __pageInspectorRenderTracingArray63 = new object[5];
                    __pageInspectorRenderTracingArray63[0] = __w;
                    __pageInspectorRenderTracingArray63[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray63[2] = 7871;
                    __pageInspectorRenderTracingArray63[3] = 50;
                    __pageInspectorRenderTracingArray63[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray63);
                    // The opening span here and the closing span below are guarded by the same
                    // local, which does not change between them, so the tags always come in pairs.
                    // With missing 3, the name renders as a bold rred span; with 0, it renders
                    // bold only.
                    if (hasExpiredDate)
                    {
                        object[] __pageInspectorRenderTracingArray64 = new object[1];
                        __pageInspectorRenderTracingArray64[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray64);
                        object[] __pageInspectorRenderTracingArray65 = new object[5];
                        __pageInspectorRenderTracingArray65[0] = __w;
                        __pageInspectorRenderTracingArray65[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray65[2] = 7921;
                        __pageInspectorRenderTracingArray65[3] = 19;
                        __pageInspectorRenderTracingArray65[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray65);
                        __w.Write("<span class=\"rred\">");
                        object[] __pageInspectorRenderTracingArray66 = new object[1];
                        __pageInspectorRenderTracingArray66[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray66);
                        object[] __pageInspectorRenderTracingArray67 = new object[5];
                        __pageInspectorRenderTracingArray67[0] = __w;
                        __pageInspectorRenderTracingArray67[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray67[2] = 7940;
                        __pageInspectorRenderTracingArray67[3] = 5;
                        __pageInspectorRenderTracingArray67[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray67);
                    }
                    object[] __pageInspectorRenderTracingArray68 = new object[1];
                    __pageInspectorRenderTracingArray68[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray68);
                    object[] __pageInspectorRenderTracingArray69 = new object[5];
                    __pageInspectorRenderTracingArray69[0] = __w;
                    __pageInspectorRenderTracingArray69[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray69[2] = 7945;
                    __pageInspectorRenderTracingArray69[3] = 23;
                    __pageInspectorRenderTracingArray69[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray69);
                    // The license name goes through HtmlEncode, so characters such as < and & in
                    // it are shown as text. A DBNull name prints as an empty string.
                    __w.Write(HttpUtility.HtmlEncode(r["license"]));
                    object[] __pageInspectorRenderTracingArray70 = new object[1];
                    __pageInspectorRenderTracingArray70[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray70);
                    object[] __pageInspectorRenderTracingArray71 = new object[5];
                    __pageInspectorRenderTracingArray71[0] = __w;
                    __pageInspectorRenderTracingArray71[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray71[2] = 7968;
                    __pageInspectorRenderTracingArray71[3] = 50;
                    __pageInspectorRenderTracingArray71[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray71);
                    // Matching close for the span opened above.
                    if (hasExpiredDate)
                    {
                        object[] __pageInspectorRenderTracingArray72 = new object[1];
                        __pageInspectorRenderTracingArray72[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray72);
                        object[] __pageInspectorRenderTracingArray73 = new object[5];
                        __pageInspectorRenderTracingArray73[0] = __w;
                        __pageInspectorRenderTracingArray73[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray73[2] = 8018;
                        __pageInspectorRenderTracingArray73[3] = 7;
                        __pageInspectorRenderTracingArray73[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray73);
                        __w.Write("</span>");
                        object[] __pageInspectorRenderTracingArray74 = new object[1];
                        __pageInspectorRenderTracingArray74[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray74);
                        object[] __pageInspectorRenderTracingArray75 = new object[5];
                        __pageInspectorRenderTracingArray75[0] = __w;
                        __pageInspectorRenderTracingArray75[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray75[2] = 8025;
                        __pageInspectorRenderTracingArray75[3] = 5;
                        __pageInspectorRenderTracingArray75[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray75);
                    }
                    object[] __pageInspectorRenderTracingArray76 = new object[1];
                    __pageInspectorRenderTracingArray76[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray76);
                    object[] __pageInspectorRenderTracingArray77 = new object[5];
                    __pageInspectorRenderTracingArray77[0] = __w;
                    __pageInspectorRenderTracingArray77[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray77[2] = 8030;
                    __pageInspectorRenderTracingArray77[3] = 148;
                    __pageInspectorRenderTracingArray77[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray77);
                    // Closes the name cell and opens the right-aligned in-use cell.
                    __w.Write("</strong></td>\n                   \n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">\n                            ");
                    object[] __pageInspectorRenderTracingArray78 = new object[1];
                    __pageInspectorRenderTracingArray78[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray78);
                    object[] __pageInspectorRenderTracingArray79 = new object[5];
                    __pageInspectorRenderTracingArray79[0] = __w;
                    __pageInspectorRenderTracingArray79[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray79[2] = 8178;
                    __pageInspectorRenderTracingArray79[3] = 82;
                    __pageInspectorRenderTracingArray79[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray79);
                    // Empty text, including DBNull, prints a literal 0, so this column never shows
                    // a blank. Any other value is HTML-encoded and written as stored, so 12 prints
                    // 12.
                    if ((r["number in use"].ToString() == ""))
                    {
                        object[] __pageInspectorRenderTracingArray80 = new object[1];
                        __pageInspectorRenderTracingArray80[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray80);
                        object[] __pageInspectorRenderTracingArray81 = new object[5];
                        __pageInspectorRenderTracingArray81[0] = __w;
                        __pageInspectorRenderTracingArray81[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray81[2] = 8260;
                        __pageInspectorRenderTracingArray81[3] = 59;
                        __pageInspectorRenderTracingArray81[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray81);
                        __w.Write("\n                            0\n                            ");
                        object[] __pageInspectorRenderTracingArray82 = new object[1];
                        __pageInspectorRenderTracingArray82[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray82);
                        object[] __pageInspectorRenderTracingArray83 = new object[5];
                        __pageInspectorRenderTracingArray83[0] = __w;
                        __pageInspectorRenderTracingArray83[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray83[2] = 8319;
                        __pageInspectorRenderTracingArray83[3] = 75;
                        __pageInspectorRenderTracingArray83[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray83);
                    }
                    else
                    {
                        object[] __pageInspectorRenderTracingArray84 = new object[1];
                        __pageInspectorRenderTracingArray84[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray84);
                        object[] __pageInspectorRenderTracingArray85 = new object[5];
                        __pageInspectorRenderTracingArray85[0] = __w;
                        __pageInspectorRenderTracingArray85[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray85[2] = 8423;
                        __pageInspectorRenderTracingArray85[3] = 29;
                        __pageInspectorRenderTracingArray85[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray85);
                        // Writes the in-use count as stored, with HTML encoding.
                        __w.Write(HttpUtility.HtmlEncode(r["number in use"]));
                        object[] __pageInspectorRenderTracingArray86 = new object[1];
                        __pageInspectorRenderTracingArray86[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray86);
                        object[] __pageInspectorRenderTracingArray87 = new object[5];
                        __pageInspectorRenderTracingArray87[0] = __w;
                        __pageInspectorRenderTracingArray87[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray87[2] = 8452;
                        __pageInspectorRenderTracingArray87[3] = 29;
                        __pageInspectorRenderTracingArray87[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray87);
                        __w.Write("\n                            ");
                        object[] __pageInspectorRenderTracingArray88 = new object[1];
                        __pageInspectorRenderTracingArray88[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray88);
                        object[] __pageInspectorRenderTracingArray89 = new object[5];
                        __pageInspectorRenderTracingArray89[0] = __w;
                        __pageInspectorRenderTracingArray89[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray89[2] = 8481;
                        __pageInspectorRenderTracingArray89[3] = 6;
                        __pageInspectorRenderTracingArray89[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray89);
                    }
                    object[] __pageInspectorRenderTracingArray90 = new object[1];
                    __pageInspectorRenderTracingArray90[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray90);
                    object[] __pageInspectorRenderTracingArray91 = new object[5];
                    __pageInspectorRenderTracingArray91[0] = __w;
                    __pageInspectorRenderTracingArray91[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray91[2] = 8487;
                    __pageInspectorRenderTracingArray91[3] = 90;
                    __pageInspectorRenderTracingArray91[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray91);
                    // Closes the in-use cell and opens the cell for nrlicenses.
                    __w.Write("</td>\n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">");
                    object[] __pageInspectorRenderTracingArray92 = new object[1];
                    __pageInspectorRenderTracingArray92[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray92);
                    object[] __pageInspectorRenderTracingArray93 = new object[5];
                    __pageInspectorRenderTracingArray93[0] = __w;
                    __pageInspectorRenderTracingArray93[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray93[2] = 8577;
                    __pageInspectorRenderTracingArray93[3] = 26;
                    __pageInspectorRenderTracingArray93[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray93);
                    // Writes nrlicenses as stored, HTML-encoded. Unlike the in-use column there is
                    // no 0 substitute, so a DBNull value leaves the cell empty.
                    __w.Write(HttpUtility.HtmlEncode(r["nrlicenses"]));
                    object[] __pageInspectorRenderTracingArray94 = new object[1];
                    __pageInspectorRenderTracingArray94[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray94);
                    object[] __pageInspectorRenderTracingArray95 = new object[5];
                    __pageInspectorRenderTracingArray95[0] = __w;
                    __pageInspectorRenderTracingArray95[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray95[2] = 8603;
                    __pageInspectorRenderTracingArray95[3] = 90;
                    __pageInspectorRenderTracingArray95[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray95);
                    __w.Write("</td>\n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">");
                    object[] __pageInspectorRenderTracingArray96 = new object[1];
                    __pageInspectorRenderTracingArray96[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray96);
                    object[] __pageInspectorRenderTracingArray97 = new object[5];
                    __pageInspectorRenderTracingArray97[0] = __w;
                    __pageInspectorRenderTracingArray97[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray97[2] = 8693;
                    __pageInspectorRenderTracingArray97[3] = 70;
                    __pageInspectorRenderTracingArray97[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray97);
                    // Parses the price per license from its text and formats it as currency, both
                    // under the current culture: 12.5 becomes $12.50 under en-US. Empty text,
                    // which is what DBNull prints as, makes double.Parse throw FormatException, so
                    // this column needs a value in every header row.
                    __w.Write(double.Parse(r["Priceperlicense"].ToString()).ToString("C"));
                    object[] __pageInspectorRenderTracingArray98 = new object[1];
                    __pageInspectorRenderTracingArray98[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray98);
                    object[] __pageInspectorRenderTracingArray99 = new object[5];
                    __pageInspectorRenderTracingArray99[0] = __w;
                    __pageInspectorRenderTracingArray99[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray99[2] = 8763;
                    __pageInspectorRenderTracingArray99[3] = 119;
                    __pageInspectorRenderTracingArray99[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray99);
                    // Closes the price-per-license cell and opens the cell for the missing count.
                    __w.Write("</td>\n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">\n                            ");
                    object[] __pageInspectorRenderTracingArray100 = new object[1];
                    __pageInspectorRenderTracingArray100[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray100);
                    object[] __pageInspectorRenderTracingArray101 = new object[5];
                    __pageInspectorRenderTracingArray101[0] = __w;
                    __pageInspectorRenderTracingArray101[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray101[2] = 8882;
                    __pageInspectorRenderTracingArray101[3] = 76;
                    __pageInspectorRenderTracingArray101[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray101);
                    // The missing count is shown three ways: empty text prints 0, a positive count
                    // prints in red, and zero or a negative count prints in green. So 3 appears as
                    // a red 3, while 0 and -2 appear as a green 0 and a green -2. The three cases
                    // split the same way as the status icon above, so a red count always sits
                    // beside nok.png.
                    if ((r["missing"].ToString() == ""))
                    {
                        object[] __pageInspectorRenderTracingArray102 = new object[1];
                        __pageInspectorRenderTracingArray102[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray102);
                        object[] __pageInspectorRenderTracingArray103 = new object[5];
                        __pageInspectorRenderTracingArray103[0] = __w;
                        __pageInspectorRenderTracingArray103[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray103[2] = 8958;
                        __pageInspectorRenderTracingArray103[3] = 30;
                        __pageInspectorRenderTracingArray103[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray103);
                        __w.Write("0\n                            ");
                        object[] __pageInspectorRenderTracingArray104 = new object[1];
                        __pageInspectorRenderTracingArray104[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray104);
                        object[] __pageInspectorRenderTracingArray105 = new object[5];
                        __pageInspectorRenderTracingArray105[0] = __w;
                        __pageInspectorRenderTracingArray105[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray105[2] = 8988;
                        __pageInspectorRenderTracingArray105[3] = 185;
                        __pageInspectorRenderTracingArray105[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray105);
                    }
                    else if ((System.Convert.ToInt32(r["missing"]) > 0))
                    {
                        object[] __pageInspectorRenderTracingArray106 = new object[1];
                        __pageInspectorRenderTracingArray106[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray106);
                        object[] __pageInspectorRenderTracingArray107 = new object[5];
                        __pageInspectorRenderTracingArray107[0] = __w;
                        __pageInspectorRenderTracingArray107[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray107[2] = 9173;
                        __pageInspectorRenderTracingArray107[3] = 51;
                        __pageInspectorRenderTracingArray107[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray107);
                        // Red font for a positive count.
                        __w.Write("\n                            <font color=\"#FF0000\">");
                        object[] __pageInspectorRenderTracingArray108 = new object[1];
                        __pageInspectorRenderTracingArray108[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray108);
                        object[] __pageInspectorRenderTracingArray109 = new object[5];
                        __pageInspectorRenderTracingArray109[0] = __w;
                        __pageInspectorRenderTracingArray109[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray109[2] = 9224;
                        __pageInspectorRenderTracingArray109[3] = 23;
                        __pageInspectorRenderTracingArray109[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray109);
                        // The count is HTML-encoded and written as stored, for example 3.
                        __w.Write(HttpUtility.HtmlEncode(r["missing"]));
                        object[] __pageInspectorRenderTracingArray110 = new object[1];
                        __pageInspectorRenderTracingArray110[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray110);
                        object[] __pageInspectorRenderTracingArray111 = new object[5];
                        __pageInspectorRenderTracingArray111[0] = __w;
                        __pageInspectorRenderTracingArray111[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray111[2] = 9247;
                        __pageInspectorRenderTracingArray111[3] = 36;
                        __pageInspectorRenderTracingArray111[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray111);
                        __w.Write("</font>\n                            ");
                        object[] __pageInspectorRenderTracingArray112 = new object[1];
                        __pageInspectorRenderTracingArray112[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray112);
                        object[] __pageInspectorRenderTracingArray113 = new object[5];
                        __pageInspectorRenderTracingArray113[0] = __w;
                        __pageInspectorRenderTracingArray113[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray113[2] = 9283;
                        __pageInspectorRenderTracingArray113[3] = 75;
                        __pageInspectorRenderTracingArray113[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray113);
                    }
                    else
                    {
                        object[] __pageInspectorRenderTracingArray114 = new object[1];
                        __pageInspectorRenderTracingArray114[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray114);
                        object[] __pageInspectorRenderTracingArray115 = new object[5];
                        __pageInspectorRenderTracingArray115[0] = __w;
                        __pageInspectorRenderTracingArray115[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray115[2] = 9358;
                        __pageInspectorRenderTracingArray115[3] = 51;
                        __pageInspectorRenderTracingArray115[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray115);
                        // Green font for zero or negative counts.
                        __w.Write("\n                            <font color=\"#00CC00\">");
                        object[] __pageInspectorRenderTracingArray116 = new object[1];
                        __pageInspectorRenderTracingArray116[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray116);
                        object[] __pageInspectorRenderTracingArray117 = new object[5];
                        __pageInspectorRenderTracingArray117[0] = __w;
                        __pageInspectorRenderTracingArray117[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray117[2] = 9409;
                        __pageInspectorRenderTracingArray117[3] = 23;
                        __pageInspectorRenderTracingArray117[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray117);
                        __w.Write(HttpUtility.HtmlEncode(r["missing"]));
                        object[] __pageInspectorRenderTracingArray118 = new object[1];
                        __pageInspectorRenderTracingArray118[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray118);
                        object[] __pageInspectorRenderTracingArray119 = new object[5];
                        __pageInspectorRenderTracingArray119[0] = __w;
                        __pageInspectorRenderTracingArray119[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray119[2] = 9432;
                        __pageInspectorRenderTracingArray119[3] = 36;
                        __pageInspectorRenderTracingArray119[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray119);
                        __w.Write("</font>\n                            ");
                        object[] __pageInspectorRenderTracingArray120 = new object[1];
                        __pageInspectorRenderTracingArray120[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray120);
                        object[] __pageInspectorRenderTracingArray121 = new object[5];
                        __pageInspectorRenderTracingArray121[0] = __w;
                        __pageInspectorRenderTracingArray121[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray121[2] = 9468;
                        __pageInspectorRenderTracingArray121[3] = 41;
                        __pageInspectorRenderTracingArray121[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray121);
                    }
                    object[] __pageInspectorRenderTracingArray122 = new object[1];
                    __pageInspectorRenderTracingArray122[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray122);
                    object[] __pageInspectorRenderTracingArray123 = new object[5];
                    __pageInspectorRenderTracingArray123[0] = __w;
                    __pageInspectorRenderTracingArray123[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray123[2] = 9509;
                    __pageInspectorRenderTracingArray123[3] = 32;
                    __pageInspectorRenderTracingArray123[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray123);
                    // Closes the missing-count cell.
                    __w.Write("</td>\n                          ");
                    object[] __pageInspectorRenderTracingArray124 = new object[1];
                    __pageInspectorRenderTracingArray124[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray124);
                    object[] __pageInspectorRenderTracingArray125 = new object[5];
                    __pageInspectorRenderTracingArray125[0] = __w;
                    __pageInspectorRenderTracingArray125[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray125[2] = 9541;
                    __pageInspectorRenderTracingArray125[3] = 352;
                    __pageInspectorRenderTracingArray125[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray125);
                    // The DBNull test comes first and && short-circuits, so Convert.ToInt32, which
                    // throws InvalidCastException for DBNull, is never reached with a null value.
                    // Only positive counts are summed, and negative values do not reduce the
                    // total: header rows with 3, -2, DBNull and 4 give totalm = 7. Because this
                    // sits inside the header block, each header adds once, however many detail
                    // rows follow it.
                    if (((r["missing"] != System.DBNull.Value) 
                                && (System.Convert.ToInt32(r["missing"]) > 0)))
                    {
                        totalm = (totalm + System.Convert.ToInt32(r["missing"]));
                    }
                    object[] __pageInspectorRenderTracingArray126 = new object[1];
                    __pageInspectorRenderTracingArray126[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray126);
                    object[] __pageInspectorRenderTracingArray127 = new object[5];
                    __pageInspectorRenderTracingArray127[0] = __w;
                    __pageInspectorRenderTracingArray127[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray127[2] = 9893;
                    __pageInspectorRenderTracingArray127[3] = 114;
                    __pageInspectorRenderTracingArray127[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray127);
                    // Opens the price cell for this license.
                    __w.Write("\n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">\n                            ");
                    object[] __pageInspectorRenderTracingArray128 = new object[1];
                    __pageInspectorRenderTracingArray128[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray128);
                    object[] __pageInspectorRenderTracingArray129 = new object[5];
                    __pageInspectorRenderTracingArray129[0] = __w;
                    __pageInspectorRenderTracingArray129[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray129[2] = 10007;
                    __pageInspectorRenderTracingArray129[3] = 74;
                    __pageInspectorRenderTracingArray129[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray129);
                    // A non-empty price is shown in red as currency, for example 250 as $250.00
                    // under en-US. Empty text shows the culture's zero amount in the normal color.
                    if ((r["price"].ToString() != ""))
                    {
                        object[] __pageInspectorRenderTracingArray130 = new object[1];
                        __pageInspectorRenderTracingArray130[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray130);
                        object[] __pageInspectorRenderTracingArray131 = new object[5];
                        __pageInspectorRenderTracingArray131[0] = __w;
                        __pageInspectorRenderTracingArray131[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray131[2] = 10081;
                        __pageInspectorRenderTracingArray131[3] = 51;
                        __pageInspectorRenderTracingArray131[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray131);
                        __w.Write("\n                            <font color=\"#FF0000\">");
                        object[] __pageInspectorRenderTracingArray132 = new object[1];
                        __pageInspectorRenderTracingArray132[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray132);
                        object[] __pageInspectorRenderTracingArray133 = new object[5];
                        __pageInspectorRenderTracingArray133[0] = __w;
                        __pageInspectorRenderTracingArray133[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray133[2] = 10132;
                        __pageInspectorRenderTracingArray133[3] = 60;
                        __pageInspectorRenderTracingArray133[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray133);
                        // Parsed and formatted the same way as the per-license price. The empty
                        // case goes to the else branch, so only text double.Parse cannot read
                        // throws here.
                        __w.Write(double.Parse(r["price"].ToString()).ToString("C"));
                        object[] __pageInspectorRenderTracingArray134 = new object[1];
                        __pageInspectorRenderTracingArray134[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray134);
                        object[] __pageInspectorRenderTracingArray135 = new object[5];
                        __pageInspectorRenderTracingArray135[0] = __w;
                        __pageInspectorRenderTracingArray135[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray135[2] = 10192;
                        __pageInspectorRenderTracingArray135[3] = 36;
                        __pageInspectorRenderTracingArray135[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray135);
                        __w.Write("</font>\n                            ");
                        object[] __pageInspectorRenderTracingArray136 = new object[1];
                        __pageInspectorRenderTracingArray136[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray136);
                        object[] __pageInspectorRenderTracingArray137 = new object[5];
                        __pageInspectorRenderTracingArray137[0] = __w;
                        __pageInspectorRenderTracingArray137[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray137[2] = 10228;
                        __pageInspectorRenderTracingArray137[3] = 75;
                        __pageInspectorRenderTracingArray137[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray137);
                    }
                    else
                    {
                        object[] __pageInspectorRenderTracingArray138 = new object[1];
                        __pageInspectorRenderTracingArray138[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray138);
                        object[] __pageInspectorRenderTracingArray139 = new object[5];
                        __pageInspectorRenderTracingArray139[0] = __w;
                        __pageInspectorRenderTracingArray139[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray139[2] = 10332;
                        __pageInspectorRenderTracingArray139[3] = 22;
                        __pageInspectorRenderTracingArray139[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray139);
                        // Formats the integer 0 with the current culture's currency pattern, such
                        // as $0.00, so the empty case looks like the real amounts.
                        __w.Write(0.ToString("C"));
                        object[] __pageInspectorRenderTracingArray140 = new object[1];
                        __pageInspectorRenderTracingArray140[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray140);
                        object[] __pageInspectorRenderTracingArray141 = new object[5];
                        __pageInspectorRenderTracingArray141[0] = __w;
                        __pageInspectorRenderTracingArray141[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray141[2] = 10354;
                        __pageInspectorRenderTracingArray141[3] = 29;
                        __pageInspectorRenderTracingArray141[4] = true;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray141);
                        __w.Write("\n                            ");
                        object[] __pageInspectorRenderTracingArray142 = new object[1];
                        __pageInspectorRenderTracingArray142[0] = __w;
                        this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray142);
                        object[] __pageInspectorRenderTracingArray143 = new object[5];
                        __pageInspectorRenderTracingArray143[0] = __w;
                        __pageInspectorRenderTracingArray143[1] = "/Software/licenses/licensecalcOS.aspx";
                        __pageInspectorRenderTracingArray143[2] = 10383;
                        __pageInspectorRenderTracingArray143[3] = 6;
                        __pageInspectorRenderTracingArray143[4] = false;
                        this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray143);
                    }
                    object[] __pageInspectorRenderTracingArray144 = new object[1];
                    __pageInspectorRenderTracingArray144[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray144);
                    object[] __pageInspectorRenderTracingArray145 = new object[5];
                    __pageInspectorRenderTracingArray145[0] = __w;
                    __pageInspectorRenderTracingArray145[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray145[2] = 10389;
                    __pageInspectorRenderTracingArray145[3] = 89;
                    __pageInspectorRenderTracingArray145[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray145);
                    // Closes the price cell and opens the left-aligned owner cell.
                    __w.Write("</td>\n                          <td align=\"left\" class=\"lef\" style=\"white-space: nowrap\">");
                    object[] __pageInspectorRenderTracingArray146 = new object[1];
                    __pageInspectorRenderTracingArray146[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray146);
                    object[] __pageInspectorRenderTracingArray147 = new object[5];
                    __pageInspectorRenderTracingArray147[0] = __w;
                    __pageInspectorRenderTracingArray147[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray147[2] = 10478;
                    __pageInspectorRenderTracingArray147[3] = 28;
                    __pageInspectorRenderTracingArray147[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray147);
                    // Owner and contact are HTML-encoded and written as stored. DBNull prints as
                    // an empty cell.
                    __w.Write(HttpUtility.HtmlEncode(r["LicenseOwner"]));
                    object[] __pageInspectorRenderTracingArray148 = new object[1];
                    __pageInspectorRenderTracingArray148[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray148);
                    object[] __pageInspectorRenderTracingArray149 = new object[5];
                    __pageInspectorRenderTracingArray149[0] = __w;
                    __pageInspectorRenderTracingArray149[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray149[2] = 10506;
                    __pageInspectorRenderTracingArray149[3] = 89;
                    __pageInspectorRenderTracingArray149[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray149);
                    // Closes the owner cell and opens the contact cell.
                    __w.Write("</td>\n                          <td align=\"left\" class=\"lef\" style=\"white-space: nowrap\">");
                    object[] __pageInspectorRenderTracingArray150 = new object[1];
                    __pageInspectorRenderTracingArray150[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray150);
                    object[] __pageInspectorRenderTracingArray151 = new object[5];
                    __pageInspectorRenderTracingArray151[0] = __w;
                    __pageInspectorRenderTracingArray151[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray151[2] = 10595;
                    __pageInspectorRenderTracingArray151[3] = 30;
                    __pageInspectorRenderTracingArray151[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray151);
                    __w.Write(HttpUtility.HtmlEncode(r["LicenseContact"]));
                    object[] __pageInspectorRenderTracingArray152 = new object[1];
                    __pageInspectorRenderTracingArray152[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray152);
                    object[] __pageInspectorRenderTracingArray153 = new object[5];
                    __pageInspectorRenderTracingArray153[0] = __w;
                    __pageInspectorRenderTracingArray153[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray153[2] = 10625;
                    __pageInspectorRenderTracingArray153[3] = 128;
                    __pageInspectorRenderTracingArray153[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray153);
                    // Ends the contact cell and writes a last cell holding only a non-breaking
                    // space.
                    __w.Write("</td>\n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">&nbsp;</td>\n                          ");
                    object[] __pageInspectorRenderTracingArray154 = new object[1];
                    __pageInspectorRenderTracingArray154[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray154);
                    object[] __pageInspectorRenderTracingArray155 = new object[5];
                    __pageInspectorRenderTracingArray155[0] = __w;
                    __pageInspectorRenderTracingArray155[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray155[2] = 10753;
                    __pageInspectorRenderTracingArray155[3] = 197;
                    __pageInspectorRenderTracingArray155[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray155);
                    // Uses the same empty test as the price display above, so exactly the amounts
                    // shown in red are summed: 250 and 99.5 give totalp = 349.5. The display runs
                    // first, so text that double.Parse cannot read fails there before
                    // Convert.ToDecimal is tried.
                    if ((r["price"].ToString() != ""))
                    {
                        totalp = (totalp + System.Convert.ToDecimal(r["price"]));
                    }
                    object[] __pageInspectorRenderTracingArray156 = new object[1];
                    __pageInspectorRenderTracingArray156[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray156);
                    object[] __pageInspectorRenderTracingArray157 = new object[5];
                    __pageInspectorRenderTracingArray157[0] = __w;
                    __pageInspectorRenderTracingArray157[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray157[2] = 10950;
                    __pageInspectorRenderTracingArray157[3] = 55;
                    __pageInspectorRenderTracingArray157[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray157);
                    // Closes the header row. The detail output below follows whether or not a
                    // header was written.
                    __w.Write("\n                        </tr>\n                        ");
                    object[] __pageInspectorRenderTracingArray158 = new object[1];
                    __pageInspectorRenderTracingArray158[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray158);
                    object[] __pageInspectorRenderTracingArray159 = new object[5];
                    __pageInspectorRenderTracingArray159[0] = __w;
                    __pageInspectorRenderTracingArray159[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray159[2] = 11005;
                    __pageInspectorRenderTracingArray159[3] = 6;
                    __pageInspectorRenderTracingArray159[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray159);
                }
                // Closes whichever span is open. That is the one from before the loop or from the
                // previous iteration when no header was written, or the one opened at the end of
                // the header block when one was.
                object[] __pageInspectorRenderTracingArray160 = new object[1];
                __pageInspectorRenderTracingArray160[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray160);
                object[] __pageInspectorRenderTracingArray161 = new object[5];
                __pageInspectorRenderTracingArray161[0] = __w;
                __pageInspectorRenderTracingArray161[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray161[2] = 11011;
                __pageInspectorRenderTracingArray161[3] = 371;
                __pageInspectorRenderTracingArray161[4] = true;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray161);
                // Detail row for the current record, written for every row, including the one that
                // just opened a header. Offset 4978 is 3741 + 1237, and the chunk is copied from
                // the resource again on each iteration.
                this.WriteUTF8ResourceString(__w, 4978, 371, true);
                object[] __pageInspectorRenderTracingArray162 = new object[1];
                __pageInspectorRenderTracingArray162[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray162);
                object[] __pageInspectorRenderTracingArray163 = new object[5];
                __pageInspectorRenderTracingArray163[0] = __w;
                __pageInspectorRenderTracingArray163[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray163[2] = 11382;
                __pageInspectorRenderTracingArray163[3] = 25;
                __pageInspectorRenderTracingArray163[4] = false;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray163);
                // Prefix for the small image at the start of each detail row.
                __w.Write(General.PathPrefix());
                object[] __pageInspectorRenderTracingArray164 = new object[1];
                __pageInspectorRenderTracingArray164[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray164);
                object[] __pageInspectorRenderTracingArray165 = new object[5];
                __pageInspectorRenderTracingArray165[0] = __w;
                __pageInspectorRenderTracingArray165[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray165[2] = 11407;
                __pageInspectorRenderTracingArray165[3] = 83;
                __pageInspectorRenderTracingArray165[4] = true;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray165);
                // Finishes the prefixed image path with winsm.gif and opens the cell that holds
                // the operating system text.
                __w.Write("images/winsm.gif\" width=\"11\" height=\"10\" /></td>\n                              <td>");
                object[] __pageInspectorRenderTracingArray166 = new object[1];
                __pageInspectorRenderTracingArray166[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray166);
                object[] __pageInspectorRenderTracingArray167 = new object[5];
                __pageInspectorRenderTracingArray167[0] = __w;
                __pageInspectorRenderTracingArray167[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray167[2] = 11490;
                __pageInspectorRenderTracingArray167[3] = 76;
                __pageInspectorRenderTracingArray167[4] = false;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray167);
                // A non-empty OS value becomes a link to the report page. Empty text, as with
                // DBNull, shows the grey "No installed OS found" note instead, with no subtotal.
                if ((r["OS"].ToString() != ""))
                {
                    object[] __pageInspectorRenderTracingArray168 = new object[1];
                    __pageInspectorRenderTracingArray168[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray168);
                    object[] __pageInspectorRenderTracingArray169 = new object[5];
                    __pageInspectorRenderTracingArray169[0] = __w;
                    __pageInspectorRenderTracingArray169[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray169[2] = 11566;
                    __pageInspectorRenderTracingArray169[3] = 42;
                    __pageInspectorRenderTracingArray169[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray169);
                    // Opens the anchor whose href starts with the path prefix and continues with
                    // the report query.
                    __w.Write("\n                                <a href=\"");
                    object[] __pageInspectorRenderTracingArray170 = new object[1];
                    __pageInspectorRenderTracingArray170[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray170);
                    object[] __pageInspectorRenderTracingArray171 = new object[5];
                    __pageInspectorRenderTracingArray171[0] = __w;
                    __pageInspectorRenderTracingArray171[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray171[2] = 11608;
                    __pageInspectorRenderTracingArray171[3] = 25;
                    __pageInspectorRenderTracingArray171[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray171);
                    __w.Write(General.PathPrefix());
                    object[] __pageInspectorRenderTracingArray172 = new object[1];
                    __pageInspectorRenderTracingArray172[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray172);
                    object[] __pageInspectorRenderTracingArray173 = new object[5];
                    __pageInspectorRenderTracingArray173[0] = __w;
                    __pageInspectorRenderTracingArray173[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray173[2] = 11633;
                    __pageInspectorRenderTracingArray173[3] = 48;
                    __pageInspectorRenderTracingArray173[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray173);
                    // The query string uses &amp; because it sits inside an HTML attribute; the
                    // browser turns it back into & before it requests the report.
                    __w.Write("report.aspx?det=web50getOSbyDescription&amp;@OS=");
                    object[] __pageInspectorRenderTracingArray174 = new object[1];
                    __pageInspectorRenderTracingArray174[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray174);
                    object[] __pageInspectorRenderTracingArray175 = new object[5];
                    __pageInspectorRenderTracingArray175[0] = __w;
                    __pageInspectorRenderTracingArray175[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray175[2] = 11681;
                    __pageInspectorRenderTracingArray175[3] = 52;
                    __pageInspectorRenderTracingArray175[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray175);
                    // UrlEncode turns spaces into + and reserved characters into %XX escapes. An
                    // OS text such as "Alpha Beta&C" therefore travels as Alpha+Beta%26C and
                    // cannot end the @OS parameter early.
                    __w.Write(HttpUtility.UrlEncode(r["OS"].ToString()));
                    object[] __pageInspectorRenderTracingArray176 = new object[1];
                    __pageInspectorRenderTracingArray176[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray176);
                    object[] __pageInspectorRenderTracingArray177 = new object[5];
                    __pageInspectorRenderTracingArray177[0] = __w;
                    __pageInspectorRenderTracingArray177[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray177[2] = 11733;
                    __pageInspectorRenderTracingArray177[3] = 30;
                    __pageInspectorRenderTracingArray177[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray177);
                    // Appends the title parameter with fixed text. The same URL-encoded OS value
                    // follows, so the report receives it under both @OS and title.
                    __w.Write("&amp;title=Operating system : ");
                    object[] __pageInspectorRenderTracingArray178 = new object[1];
                    __pageInspectorRenderTracingArray178[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray178);
                    object[] __pageInspectorRenderTracingArray179 = new object[5];
                    __pageInspectorRenderTracingArray179[0] = __w;
                    __pageInspectorRenderTracingArray179[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray179[2] = 11763;
                    __pageInspectorRenderTracingArray179[3] = 52;
                    __pageInspectorRenderTracingArray179[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray179);
                    __w.Write(HttpUtility.UrlEncode(r["OS"].ToString()));
                    object[] __pageInspectorRenderTracingArray180 = new object[1];
                    __pageInspectorRenderTracingArray180[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray180);
                    object[] __pageInspectorRenderTracingArray181 = new object[5];
                    __pageInspectorRenderTracingArray181[0] = __w;
                    __pageInspectorRenderTracingArray181[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray181[2] = 11815;
                    __pageInspectorRenderTracingArray181[3] = 2;
                    __pageInspectorRenderTracingArray181[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray181);
                    // Closes the href attribute and the anchor's start tag.
                    __w.Write("\">");
                    object[] __pageInspectorRenderTracingArray182 = new object[1];
                    __pageInspectorRenderTracingArray182[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray182);
                    object[] __pageInspectorRenderTracingArray183 = new object[5];
                    __pageInspectorRenderTracingArray183[0] = __w;
                    __pageInspectorRenderTracingArray183[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray183[2] = 11817;
                    __pageInspectorRenderTracingArray183[3] = 18;
                    __pageInspectorRenderTracingArray183[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray183);
                    // The link text is HTML-encoded rather than URL-encoded, so "A<B" shows as
                    // A&lt;B in the page while the href carries A%3cB.
                    __w.Write(HttpUtility.HtmlEncode(r["OS"]));
                    object[] __pageInspectorRenderTracingArray184 = new object[1];
                    __pageInspectorRenderTracingArray184[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray184);
                    object[] __pageInspectorRenderTracingArray185 = new object[5];
                    __pageInspectorRenderTracingArray185[0] = __w;
                    __pageInspectorRenderTracingArray185[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray185[2] = 11835;
                    __pageInspectorRenderTracingArray185[3] = 6;
                    __pageInspectorRenderTracingArray185[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray185);
                    // Closes the anchor and opens the parentheses that hold the subtotal.
                    __w.Write("</a> (");
                    object[] __pageInspectorRenderTracingArray186 = new object[1];
                    __pageInspectorRenderTracingArray186[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray186);
                    object[] __pageInspectorRenderTracingArray187 = new object[5];
                    __pageInspectorRenderTracingArray187[0] = __w;
                    __pageInspectorRenderTracingArray187[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray187[2] = 11841;
                    __pageInspectorRenderTracingArray187[3] = 24;
                    __pageInspectorRenderTracingArray187[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray187);
                    // The subtotal column is written as its own text inside the parentheses after
                    // the link, giving output such as Alpha (4).
                    __w.Write(r["subtotal"]);
                    object[] __pageInspectorRenderTracingArray188 = new object[1];
                    __pageInspectorRenderTracingArray188[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray188);
                    object[] __pageInspectorRenderTracingArray189 = new object[5];
                    __pageInspectorRenderTracingArray189[0] = __w;
                    __pageInspectorRenderTracingArray189[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray189[2] = 11865;
                    __pageInspectorRenderTracingArray189[3] = 34;
                    __pageInspectorRenderTracingArray189[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray189);
                    __w.Write(")\n                                ");
                    object[] __pageInspectorRenderTracingArray190 = new object[1];
                    __pageInspectorRenderTracingArray190[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray190);
                    object[] __pageInspectorRenderTracingArray191 = new object[5];
                    __pageInspectorRenderTracingArray191[0] = __w;
                    __pageInspectorRenderTracingArray191[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray191[2] = 11899;
                    __pageInspectorRenderTracingArray191[3] = 76;
                    __pageInspectorRenderTracingArray191[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray191);
                }
                else
                {
                    object[] __pageInspectorRenderTracingArray192 = new object[1];
                    __pageInspectorRenderTracingArray192[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray192);
                    object[] __pageInspectorRenderTracingArray193 = new object[5];
                    __pageInspectorRenderTracingArray193[0] = __w;
                    __pageInspectorRenderTracingArray193[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray193[2] = 11975;
                    __pageInspectorRenderTracingArray193[3] = 112;
                    __pageInspectorRenderTracingArray193[4] = true;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray193);
                    // Fallback text when the record has no OS value.
                    __w.Write("\n                                <span class=\"lgr\">No installed OS found</span>\n                                ");
                    object[] __pageInspectorRenderTracingArray194 = new object[1];
                    __pageInspectorRenderTracingArray194[0] = __w;
                    this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray194);
                    object[] __pageInspectorRenderTracingArray195 = new object[5];
                    __pageInspectorRenderTracingArray195[0] = __w;
                    __pageInspectorRenderTracingArray195[1] = "/Software/licenses/licensecalcOS.aspx";
                    __pageInspectorRenderTracingArray195[2] = 12087;
                    __pageInspectorRenderTracingArray195[3] = 6;
                    __pageInspectorRenderTracingArray195[4] = false;
                    this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray195);
                }
                object[] __pageInspectorRenderTracingArray196 = new object[1];
                __pageInspectorRenderTracingArray196[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray196);
                object[] __pageInspectorRenderTracingArray197 = new object[5];
                __pageInspectorRenderTracingArray197[0] = __w;
                __pageInspectorRenderTracingArray197[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray197[2] = 12093;
                __pageInspectorRenderTracingArray197[3] = 134;
                __pageInspectorRenderTracingArray197[4] = true;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray197);
                // Closes the detail cell, the nested table and the outer row. This markup is
                // written once per record.
                __w.Write("</td>\n                            </tr>\n                          </table></td>\n                        </tr>\n                        ");
                object[] __pageInspectorRenderTracingArray198 = new object[1];
                __pageInspectorRenderTracingArray198[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray198);
                object[] __pageInspectorRenderTracingArray199 = new object[5];
                __pageInspectorRenderTracingArray199[0] = __w;
                __pageInspectorRenderTracingArray199[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray199[2] = 12227;
                __pageInspectorRenderTracingArray199[3] = 129;
                __pageInspectorRenderTracingArray199[4] = false;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray199);
                lictotal = (lictotal + 1);
                // Stored after the detail row is written, on every iteration, so the next row's
                // comparison decides whether it starts a new header.
                currentLicenseid = r["OSlicenseidid"].ToString();
            }
            // Closes the span opened at the end of the last iteration, or the one opened before
            // the loop when the table has no rows. With no rows, both totals below print as zero.
            object[] __pageInspectorRenderTracingArray200 = new object[1];
            __pageInspectorRenderTracingArray200[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray200);
            object[] __pageInspectorRenderTracingArray201 = new object[5];
            __pageInspectorRenderTracingArray201[0] = __w;
            __pageInspectorRenderTracingArray201[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray201[2] = 12356;
            __pageInspectorRenderTracingArray201[3] = 441;
            __pageInspectorRenderTracingArray201[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray201);
            // Footer chunk after all rows: 5349 = 4978 + 371.
            this.WriteUTF8ResourceString(__w, 5349, 441, true);
            object[] __pageInspectorRenderTracingArray202 = new object[1];
            __pageInspectorRenderTracingArray202[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray202);
            object[] __pageInspectorRenderTracingArray203 = new object[5];
            __pageInspectorRenderTracingArray203[0] = __w;
            __pageInspectorRenderTracingArray203[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray203[2] = 12797;
            __pageInspectorRenderTracingArray203[3] = 29;
            __pageInspectorRenderTracingArray203[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray203);
            // totalm only ever receives positive additions, so it is zero or positive here. A
            // nonzero total such as 7 prints in bold red, and zero prints as a plain bold 0.
            if ((totalm != 0))
            {
                object[] __pageInspectorRenderTracingArray204 = new object[1];
                __pageInspectorRenderTracingArray204[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray204);
                object[] __pageInspectorRenderTracingArray205 = new object[5];
                __pageInspectorRenderTracingArray205[0] = __w;
                __pageInspectorRenderTracingArray205[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray205[2] = 12826;
                __pageInspectorRenderTracingArray205[3] = 54;
                __pageInspectorRenderTracingArray205[4] = true;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray205);
                // Bold red wrapper around the missing total.
                __w.Write("\n                            <b><font color=\"#FF0000\">");
                object[] __pageInspectorRenderTracingArray206 = new object[1];
                __pageInspectorRenderTracingArray206[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray206);
                object[] __pageInspectorRenderTracingArray207 = new object[5];
                __pageInspectorRenderTracingArray207[0] = __w;
                __pageInspectorRenderTracingArray207[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray207[2] = 12880;
                __pageInspectorRenderTracingArray207[3] = 17;
                __pageInspectorRenderTracingArray207[4] = false;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray207);
                // HtmlEncode of the integer total writes its digits.
                __w.Write(HttpUtility.HtmlEncode(totalm));
                object[] __pageInspectorRenderTracingArray208 = new object[1];
                __pageInspectorRenderTracingArray208[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray208);
                object[] __pageInspectorRenderTracingArray209 = new object[5];
                __pageInspectorRenderTracingArray209[0] = __w;
                __pageInspectorRenderTracingArray209[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray209[2] = 12897;
                __pageInspectorRenderTracingArray209[3] = 38;
                __pageInspectorRenderTracingArray209[4] = true;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray209);
                __w.Write("</font></b>\n                          ");
                object[] __pageInspectorRenderTracingArray210 = new object[1];
                __pageInspectorRenderTracingArray210[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray210);
                object[] __pageInspectorRenderTracingArray211 = new object[5];
                __pageInspectorRenderTracingArray211[0] = __w;
                __pageInspectorRenderTracingArray211[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray211[2] = 12935;
                __pageInspectorRenderTracingArray211[3] = 70;
                __pageInspectorRenderTracingArray211[4] = false;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray211);
            }
            else
            {
                object[] __pageInspectorRenderTracingArray212 = new object[1];
                __pageInspectorRenderTracingArray212[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray212);
                object[] __pageInspectorRenderTracingArray213 = new object[5];
                __pageInspectorRenderTracingArray213[0] = __w;
                __pageInspectorRenderTracingArray213[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray213[2] = 13005;
                __pageInspectorRenderTracingArray213[3] = 8;
                __pageInspectorRenderTracingArray213[4] = true;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray213);
                // Fixed bold zero for the case with nothing missing.
                __w.Write("<b>0</b>");
                object[] __pageInspectorRenderTracingArray214 = new object[1];
                __pageInspectorRenderTracingArray214[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray214);
                object[] __pageInspectorRenderTracingArray215 = new object[5];
                __pageInspectorRenderTracingArray215[0] = __w;
                __pageInspectorRenderTracingArray215[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray215[2] = 13013;
                __pageInspectorRenderTracingArray215[3] = 7;
                __pageInspectorRenderTracingArray215[4] = false;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray215);
            }
            object[] __pageInspectorRenderTracingArray216 = new object[1];
            __pageInspectorRenderTracingArray216[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray216);
            object[] __pageInspectorRenderTracingArray217 = new object[5];
            __pageInspectorRenderTracingArray217[0] = __w;
            __pageInspectorRenderTracingArray217[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray217[2] = 13020;
            __pageInspectorRenderTracingArray217[3] = 144;
            __pageInspectorRenderTracingArray217[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray217);
            // Closes the missing-total cell and opens the price-total cell with class som.
            __w.Write("\n                          </td>\n                          <td align=\"right\" class=\"som\" style=\"white-space: nowrap\">\n                          ");
            object[] __pageInspectorRenderTracingArray218 = new object[1];
            __pageInspectorRenderTracingArray218[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray218);
            object[] __pageInspectorRenderTracingArray219 = new object[5];
            __pageInspectorRenderTracingArray219[0] = __w;
            __pageInspectorRenderTracingArray219[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray219[2] = 13164;
            __pageInspectorRenderTracingArray219[3] = 27;
            __pageInspectorRenderTracingArray219[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray219);
            // Both branches print totalp as currency; they differ only in the red color. The
            // decimal is turned into text and back through double.Parse under the same current
            // culture, so 349.5 prints as $349.50 under en-US. Values with more significant digits
            // than a double can hold are rounded at that step.
            if ((totalp != 0))
            {
                object[] __pageInspectorRenderTracingArray220 = new object[1];
                __pageInspectorRenderTracingArray220[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray220);
                object[] __pageInspectorRenderTracingArray221 = new object[5];
                __pageInspectorRenderTracingArray221[0] = __w;
                __pageInspectorRenderTracingArray221[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray221[2] = 13191;
                __pageInspectorRenderTracingArray221[3] = 54;
                __pageInspectorRenderTracingArray221[4] = true;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray221);
                __w.Write("\n                            <b><font color=\"#FF0000\">");
                object[] __pageInspectorRenderTracingArray222 = new object[1];
                __pageInspectorRenderTracingArray222[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray222);
                object[] __pageInspectorRenderTracingArray223 = new object[5];
                __pageInspectorRenderTracingArray223[0] = __w;
                __pageInspectorRenderTracingArray223[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray223[2] = 13245;
                __pageInspectorRenderTracingArray223[3] = 54;
                __pageInspectorRenderTracingArray223[4] = false;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray223);
                // Red branch: the same currency conversion as the zero branch below.
                __w.Write(double.Parse(totalp.ToString()).ToString("C"));
                object[] __pageInspectorRenderTracingArray224 = new object[1];
                __pageInspectorRenderTracingArray224[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray224);
                object[] __pageInspectorRenderTracingArray225 = new object[5];
                __pageInspectorRenderTracingArray225[0] = __w;
                __pageInspectorRenderTracingArray225[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray225[2] = 13299;
                __pageInspectorRenderTracingArray225[3] = 40;
                __pageInspectorRenderTracingArray225[4] = true;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray225);
                __w.Write("</font></b>\n                            ");
                object[] __pageInspectorRenderTracingArray226 = new object[1];
                __pageInspectorRenderTracingArray226[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray226);
                object[] __pageInspectorRenderTracingArray227 = new object[5];
                __pageInspectorRenderTracingArray227[0] = __w;
                __pageInspectorRenderTracingArray227[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray227[2] = 13339;
                __pageInspectorRenderTracingArray227[3] = 73;
                __pageInspectorRenderTracingArray227[4] = false;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray227);
            }
            else
            {
                object[] __pageInspectorRenderTracingArray228 = new object[1];
                __pageInspectorRenderTracingArray228[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray228);
                object[] __pageInspectorRenderTracingArray229 = new object[5];
                __pageInspectorRenderTracingArray229[0] = __w;
                __pageInspectorRenderTracingArray229[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray229[2] = 13412;
                __pageInspectorRenderTracingArray229[3] = 3;
                __pageInspectorRenderTracingArray229[4] = true;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray229);
                __w.Write("<b>");
                object[] __pageInspectorRenderTracingArray230 = new object[1];
                __pageInspectorRenderTracingArray230[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray230);
                object[] __pageInspectorRenderTracingArray231 = new object[5];
                __pageInspectorRenderTracingArray231[0] = __w;
                __pageInspectorRenderTracingArray231[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray231[2] = 13415;
                __pageInspectorRenderTracingArray231[3] = 54;
                __pageInspectorRenderTracingArray231[4] = false;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray231);
                // The zero branch still formats as currency, so an empty total shows as $0.00
                // instead of a bare 0.
                __w.Write(double.Parse(totalp.ToString()).ToString("C"));
                object[] __pageInspectorRenderTracingArray232 = new object[1];
                __pageInspectorRenderTracingArray232[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray232);
                object[] __pageInspectorRenderTracingArray233 = new object[5];
                __pageInspectorRenderTracingArray233[0] = __w;
                __pageInspectorRenderTracingArray233[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray233[2] = 13469;
                __pageInspectorRenderTracingArray233[3] = 4;
                __pageInspectorRenderTracingArray233[4] = true;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray233);
                __w.Write("</b>");
                object[] __pageInspectorRenderTracingArray234 = new object[1];
                __pageInspectorRenderTracingArray234[0] = __w;
                this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray234);
                object[] __pageInspectorRenderTracingArray235 = new object[5];
                __pageInspectorRenderTracingArray235[0] = __w;
                __pageInspectorRenderTracingArray235[1] = "/Software/licenses/licensecalcOS.aspx";
                __pageInspectorRenderTracingArray235[2] = 13473;
                __pageInspectorRenderTracingArray235[3] = 7;
                __pageInspectorRenderTracingArray235[4] = false;
                this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray235);
            }
            object[] __pageInspectorRenderTracingArray236 = new object[1];
            __pageInspectorRenderTracingArray236[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray236);
            object[] __pageInspectorRenderTracingArray237 = new object[5];
            __pageInspectorRenderTracingArray237[0] = __w;
            __pageInspectorRenderTracingArray237[1] = "/Software/licenses/licensecalcOS.aspx";
            __pageInspectorRenderTracingArray237[2] = 13480;
            __pageInspectorRenderTracingArray237[3] = 477;
            __pageInspectorRenderTracingArray237[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInspectorRenderTracingArray237);
            // Final chunk: 5790 = 5349 + 441, ending at 6267, the last offset either render method
            // uses.
            this.WriteUTF8ResourceString(__w, 5790, 477, true);
            object[] __pageInspectorRenderTracingArray238 = new object[1];
            __pageInspectorRenderTracingArray238[0] = __w;
            this.__PageInspector_EndRenderTracing(__pageInspectorRenderTracingArray238);
        }

        /// <summary>
        /// Sets page-level options and registers the two content templates. It runs from
        /// FrameworkInitialize, before the page lifecycle events. The page produces output only
        /// through Content templates for its master page, so the parsed tree holds nothing else but
        /// a newline literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(software_licenses_licensecalcos_aspx __ctrl)
        {
            // The response is declared as HTML.
            __ctrl.ContentType = "text/html";
            // A master page must be chosen before PreInit completes, and FrameworkInitialize runs
            // earlier than that, so setting it here is in time.
            __ctrl.MasterPageFile = "~/Software/Software.master";
            // UTF-8 response encoding matches the WriteUTF8ResourceString calls that copy resource
            // bytes into the output.
            __ctrl.ResponseEncoding = "utf-8";
            // With view state off, this page keeps no view state of its own between postbacks.
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            // The culture current when rendering runs is what the "C" currency formats and
            // double.Parse calls in __RenderContent2 use. A change of culture changes both the
            // symbols printed and the decimal separator expected in stored price text.
            this.InitializeCulture();
            // Each name has to match a ContentPlaceHolder ID in the master page chain; ASP.NET
            // throws if a Content template names a placeholder that does not exist. The builder
            // stores the method and calls it only when the master instantiates the template.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            // Adds the single newline literal that sits outside the Content blocks.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }

        /// <summary>
        /// Order matters here. The base setup runs first, then the resource pointer is set so later
        /// WriteUTF8ResourceString calls have bytes to copy. After that the control tree and
        /// templates are built and the dependencies registered, and input validation is turned on
        /// last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // Base initialization runs before anything this page adds.
            base.FrameworkInitialize();
            // Offset 0 makes every chunk offset in the render methods relative to the start of the
            // shared resource.
            base.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the wrapped dependency list from the constructor again on this instance.
            base.AddWrappedFileDependencies(__fileDependencies);
            // ValidateInput marks the Form, QueryString and Cookies collections for checking. Any
            // later read of them during this request throws HttpRequestValidationException if a
            // value contains markup that request validation rejects.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns the same fixed value for every instance and every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return -61070658;
        }

        /// <summary>
        /// Entry point for IHttpHandler. It hands off to Page.ProcessRequest, which runs the page
        /// lifecycle, including FrameworkInitialize and finally rendering through the two content
        /// delegates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
