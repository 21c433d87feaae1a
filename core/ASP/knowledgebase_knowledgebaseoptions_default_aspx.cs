/*
 * Renders the knowledgebase options page as two content blocks: a head block that links
 * stylesheets and scripts, and a body block holding the knowledgebase setup form and an editable
 * category table. The constructor fills three static fields once per type. FrameworkInitialize
 * then attaches the shared string resource, builds the control tree and registers file
 * dependencies. The tree installs two render delegates that write markup straight to the
 * HtmlTextWriter: long fixed runs are copied from the string resource by offset and size, short
 * runs are written as literals, and values come from LS.General, the first row of kbsetup and the
 * kbcategories collection. Each write sits between a pair of tracing calls that do nothing unless
 * the Page Inspector helper type can be loaded.
 */
namespace ASP {
/// <summary>
/// Page handler for ~/Knowledgebase/KnowledgebaseOptions/Default.aspx. The class is not partial and
/// does not declare kbsetup or kbcategories, so both reach the render methods through the
/// Knowledgebase_Knowledgebase_Default base class. It also implements IHttpHandler, so the runtime
/// can hand it a request through ProcessRequest.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScope()]
public class knowledgebase_knowledgebaseoptions_default_aspx : global::Knowledgebase_Knowledgebase_Default, System.Web.IHttpHandler {
    
    /// <summary>
    /// Shared by every instance of this type. It stays false until the first constructor run has
    /// filled __stringResource and __fileDependencies, and later instances skip that setup and
    /// reuse the stored values.
    /// </summary>
    private static bool __initialized;
    
    /// <summary>
    /// Handle from ReadStringResource for the block of fixed markup. Both render methods copy
    /// ranges out of it with WriteUTF8ResourceString, and FrameworkInitialize attaches it to each
    /// instance at offset 0. If it is not attached, those copies have nothing to read from.
    /// </summary>
    private static object __stringResource;

    /// <summary>
    /// Wrapped form of the six virtual paths listed in the constructor. FrameworkInitialize hands
    /// it to AddWrappedFileDependencies on every instance, so the runtime tracks changes to the
    /// page, its masters and their code files.
    /// </summary>
    private static object __fileDependencies;

    /// <summary>
    /// Resolved once, when the type's static fields are initialised. It stays null when the Page
    /// Inspector tracing assembly or type cannot be found, and every
    /// __PageInspector_BeginRenderTracing call then does nothing.
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

    /// <summary>
    /// Counterpart of the begin method, resolved the same way. It is null under the same
    /// conditions, which turns every __PageInspector_EndRenderTracing call into a no-op.
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

    /// <summary>
    /// Runs for every request instance. It sets the virtual path and the script timeout each time,
    /// but reads the string resource and builds the dependency list only on the first construction
    /// of this type.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public knowledgebase_knowledgebaseoptions_default_aspx() {
        System.Collections.Generic.List<string> dependencies;
        // App-relative path of this page. The page resolves its own relative references against
        // it, so it has to match the location of the .aspx file.
        this.AppRelativeVirtualPath = "~/Knowledgebase/KnowledgebaseOptions/Default.aspx";
        if ((knowledgebase_knowledgebaseoptions_default_aspx.__initialized == false)) {
            // Must run before FrameworkInitialize calls SetStringResourcePointer. All the offsets
            // passed to WriteUTF8ResourceString in the render methods index into this resource.
            knowledgebase_knowledgebaseoptions_default_aspx.__stringResource = this.ReadStringResource();
            dependencies = new System.Collections.Generic.List<string>();
            // Six paths follow: this page, its master KnowledgebaseOptions.master with its code
            // file, the outer main.master with its code file, and this page's code file. Leaving a
            // path out means a change to that file is no longer tracked for this page.
            dependencies.Add(@"~/Knowledgebase/KnowledgebaseOptions/Default.aspx");
            dependencies.Add(@"~/Knowledgebase/KnowledgebaseOptions/KnowledgebaseOptions.master");
            dependencies.Add(@"~/Knowledgebase/KnowledgebaseOptions/KnowledgebaseOptions.master.cs");
            dependencies.Add(@"~/main.master");
            dependencies.Add(@"~/main.master.cs");
            dependencies.Add(@"~/Knowledgebase/KnowledgebaseOptions/Default.aspx.cs");
            // GetWrappedFileDependencies turns the plain string array into the wrapped object that
            // AddWrappedFileDependencies expects later. The list itself is discarded afterwards.
            knowledgebase_knowledgebaseoptions_default_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies.ToArray());
            // Set only after both static fields are assigned, so the flag never reports a finished
            // setup while __fileDependencies is still unset within this sequence.
            knowledgebase_knowledgebaseoptions_default_aspx.__initialized = true;
        }
        // ScriptTimeout is measured in seconds. 30,000,000 seconds is about 347 days (30,000,000 /
        // 86,400 ≈ 347.2), which in practice lets long requests run. This line is outside the
        // __initialized check, so every instance sets it again.
        this.Server.ScriptTimeout = 30000000;
    }

    /// <summary>
    /// Builds the "helpdeskhead" content template. It adds no child controls; instead it installs
    /// __RenderContent1 as the container's render delegate, so that container's output is exactly
    /// what __RenderContent1 writes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
        __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
    }

    /// <summary>
    /// Writes the head block: the page title, then one link or script tag per asset. Each URL
    /// starts with the unencoded LS.General.PathPrefix(), followed by a fixed relative path. Most
    /// script URLs then get a "?" and the HTML-encoded LS.General.GetWebversion(false), so the URL
    /// changes whenever that value changes. After that come resource runs, each preceded by another
    /// PathPrefix. parameterContainer is not read.
    /// </summary>
    private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
        // Each tracing call takes the writer, the page path, two integers and a flag. The flag is
        // true around literal or resource text and false around computed values. In the head block
        // the third integer is the second-to-last integer of the previous call plus its last
        // integer; for example 529 + 122 = 651, which is the start value of the next call.
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                529,
                122,
                true});
        // This literal is the only source of the page title, because __BuildControlTree sets Title
        // to an empty string. It ends inside an open href attribute, which the next two writes
        // complete.
        __w.Write("\n    <title>Knowledgebase Options | Configuration</title>\n    <link rel=\"stylesheet" +
                "\" media=\"screen\" type=\"text/css\" href=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                651,
                25,
                false});
        // Written without HTML encoding, so the prefix must already be a valid URL fragment. Every
        // stylesheet and script reference below depends on it, including the ones hidden inside
        // resource runs.
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                676,
                76,
                true});
        // The colorpicker stylesheet is linked without a version query, so its URL is the same
        // whatever GetWebversion returns. The same is true for the colorpicker script and the
        // cleditor stylesheet.
        __w.Write("css/colorpicker/colorpicker.css\" />\n    <script type=\"text/javascript\" src=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                752,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                777,
                48,
                true});
        // Closes the colorpicker script tag and opens the next src attribute. The following
        // MultiFile script is requested through a .js.aspx path, so the server handles it like a
        // page.
        __w.Write("js/colorpickerv2.js\"></script>\n    <script src=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                825,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                850,
                28,
                true});
        // The trailing "?" starts a query string. The next write supplies its only value, the
        // encoded version text.
        __w.Write("js/jquery.MultiFile.js.aspx?");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                878,
                29,
                false});
        // GetWebversion(false) is HTML-encoded because it lands inside a src attribute. The same
        // encoded call is repeated for every versioned script below.
        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                907,
                84,
                true});
        // Closes the MultiFile script tag and opens the href of the cleditor stylesheet link.
        __w.Write("\" type=\"text/javascript\"></script>\n    <link rel=\"stylesheet\" type=\"text/css\" hre" +
                "f=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                991,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1016,
                73,
                true});
        __w.Write("cleditor/jquery.cleditor.css\" />\n    <script type=\"text/javascript\" src=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1089,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1114,
                37,
                true});
        // The cleditor script also goes through a .js.aspx path and, unlike its stylesheet above,
        // carries the version query.
        __w.Write("cleditor/jquery.cleditor.min.js.aspx?");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1151,
                29,
                false});
        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1180,
                29,
                true});
        __w.Write("\"></script>\n    <script src=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1209,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1234,
                68,
                true});
        // DragUpload.js is the one script in this run with no version query. The literal goes
        // straight on to open the next script tag.
        __w.Write("js/DragUpload.js\" type=\"text/javascript\"></script>\n    <script src=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1302,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1327,
                16,
                true});
        // globalize.js, jquery.jeditable.js, ConfigTable.js.aspx,
        // jquery.dataTables.Tomextensions.js and JSON2.js all follow the same three-step pattern:
        // path plus "?", encoded version, then the tag closer.
        __w.Write("js/globalize.js?");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1343,
                29,
                false});
        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1372,
                52,
                true});
        __w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1424,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1449,
                23,
                true});
        __w.Write("js/jquery.jeditable.js?");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1472,
                29,
                false});
        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1501,
                52,
                true});
        __w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1553,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1578,
                23,
                true});
        // Another .js.aspx path, handled on the server like MultiFile and cleditor above.
        __w.Write("js/ConfigTable.js.aspx?");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1601,
                29,
                false});
        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1630,
                52,
                true});
        __w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1682,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1707,
                38,
                true});
        __w.Write("js/jquery.dataTables.Tomextensions.js?");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1745,
                29,
                false});
        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1774,
                52,
                true});
        __w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1826,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1851,
                12,
                true});
        // Last versioned script written from a literal. The fixed markup after it, 461 units long,
        // comes from the string resource instead.
        __w.Write("js/JSON2.js?");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1863,
                29,
                false});
        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                1892,
                461,
                true});
        // Copies 461 units starting at offset 0 of the string resource. From here on, each
        // resource run begins exactly where the previous one ended, with a PathPrefix write
        // between each pair of runs.
        this.WriteUTF8ResourceString(__w, 0, 461, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                2353,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                2378,
                759,
                true});
        // Offset 461 = 0 + 461, the end of the previous run. Changing any size here without
        // shifting every later offset would copy the wrong slice of markup.
        this.WriteUTF8ResourceString(__w, 461, 759, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                3137,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                3162,
                1169,
                true});
        // Offset 1220 = 461 + 759.
        this.WriteUTF8ResourceString(__w, 1220, 1169, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                4331,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                4356,
                880,
                true});
        // Offset 2389 = 1220 + 1169.
        this.WriteUTF8ResourceString(__w, 2389, 880, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                5236,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                5261,
                365,
                true});
        // Offset 3269 = 2389 + 880.
        this.WriteUTF8ResourceString(__w, 3269, 365, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                5626,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                5651,
                2326,
                true});
        // Offset 3634 = 3269 + 365. This 2326-unit run and the 2198-unit one that follows are the
        // largest blocks in the head.
        this.WriteUTF8ResourceString(__w, 3634, 2326, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                7977,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                8002,
                2198,
                true});
        // Offset 5960 = 3634 + 2326.
        this.WriteUTF8ResourceString(__w, 5960, 2198, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                10200,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                10225,
                448,
                true});
        // Offset 8158 = 5960 + 2198.
        this.WriteUTF8ResourceString(__w, 8158, 448, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                10673,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                10698,
                1623,
                true});
        // Offset 8606 = 8158 + 448.
        this.WriteUTF8ResourceString(__w, 8606, 1623, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                12321,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                12346,
                2556,
                true});
        // Offset 10229 = 8606 + 1623. This run ends at 12785 (10229 + 2556), and __RenderContent2
        // starts its first resource run at exactly that offset, so the two methods share one
        // resource with ranges that do not overlap.
        this.WriteUTF8ResourceString(__w, 10229, 2556, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
    }

    /// <summary>
    /// Looks up a static helper method by name on the Page Inspector TraceHelpers type.
    /// Type.GetType is called with throwOnError false, so a missing assembly or type yields null
    /// rather than an exception. The two static field initialisers call this once each.
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
        System.Type traceHelpersType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Visual" +
                "Studio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyTo" +
                "ken=b03f5f7f11d50a3a", false, false);
        // Without the type there is nothing to look up, so null is returned and the matching
        // tracing wrapper becomes a no-op.
        if ((traceHelpersType != null)) {
            return traceHelpersType.GetMethod(helperName);
        }
        return null;
    }

    /// <summary>
    /// Invokes the begin helper as a static method (null target), with the array elements as its
    /// arguments. When the helper was not found, nothing happens, but the caller has still built
    /// the argument array.
    /// </summary>
    private void __PageInspector_BeginRenderTracing(object[] parameters) {
        if ((knowledgebase_knowledgebaseoptions_default_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
            knowledgebase_knowledgebaseoptions_default_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
        }
    }

    /// <summary>
    /// Same pattern for the end helper. Together with the begin wrapper it brackets each write in
    /// the render methods.
    /// </summary>
    private void __PageInspector_EndRenderTracing(object[] parameters) {
        if ((knowledgebase_knowledgebaseoptions_default_aspx.__PageInspector_EndRenderTracingMethod != null)) {
            knowledgebase_knowledgebaseoptions_default_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
        }
    }

    /// <summary>
    /// Builds the "helpdeskcontent" content template. Like the head template, it installs a render
    /// delegate, __RenderContent2, instead of adding child controls.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
        __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
    }

    /// <summary>
    /// Writes the body block: three option checkboxes, an attachment-position choice, a 0 to 15
    /// article-count select, a re-login warning, an add-category link, one table row per entry in
    /// kbcategories, and a single template row. Options are read from the first row of kbsetup, so
    /// that row must exist when rendering starts. parameterContainer is not read.
    /// </summary>
    private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                14998,
                229,
                true});
        // Leaves the kbenabled input tag open, so the conditional checked attribute can be placed
        // inside it. The resource run that follows then carries on the markup.
        __w.Write("\n<div id=\"kbconfigcontent\">\n    <div class=\"configbartop\">Knowledgebase Setup</div>\n\n" +
                "    <div name=\"bkform\" id=\"kbform\">\n        <table>\n            <tr>\n          " +
                "      <td><input type=\"checkbox\" id=\"kbenabled\" name=\"kbenabled\" ");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                15227,
                61,
                false});
        // The value is converted to text and parsed. Parsing accepts "True" or "False" in any
        // case, with surrounding whitespace. A database null has an empty string form, and
        // bool.Parse throws FormatException on it; the same rule applies to kbagentonly and
        // showkbembeddedimages.
        if (bool.Parse(this.kbsetup.Rows[0]["kbenabled"].ToString())) {
            // Keeps the tracing calls balanced on both paths. If the condition is false, the begin
            // call above pairs with the end call after the block. If it is true, this end call
            // closes that begin, the literal gets its own pair, and a new begin opens for the same
            // closing end call.
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    15288,
                    17,
                    true});
            __w.Write("checked=\"checked\"");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            // Reopens a tracing region before leaving the branch, so the unconditional end call
            // after the closing brace always has a begin to match.
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    15305,
                    6,
                    false});
        }
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                15311,
                285,
                true});
        // Offset 12785 continues right where the head block's last run stopped. This run finishes
        // the kbenabled row and opens the kbagentonly input.
        this.WriteUTF8ResourceString(__w, 12785, 285, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                15596,
                63,
                false});
        // Same parse rule as kbenabled. The label written below describes this option as disabling
        // the knowledgebase for regular users.
        if (bool.Parse(this.kbsetup.Rows[0]["kbagentonly"].ToString())) {
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    15659,
                    17,
                    true});
            __w.Write("checked=\"checked\"");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    15676,
                    6,
                    false});
        }
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                15682,
                254,
                true});
        // Closes the kbagentonly input and its row, then opens the showkbembeddedimages input with
        // its tag left open for the conditional attribute.
        __w.Write(@"/></td>
                    <td><label for=""kbagentonly"">Disable knowledgebase for regular users</label></td>
                </tr>
                <tr>
                    <td><input type=""checkbox"" id=""showkbembeddedimages"" name=""showkbembeddedimages"" ");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                15936,
                72,
                false});
        // Parsed like the two options above; when true, the checkbox is rendered checked.
        if (bool.Parse(this.kbsetup.Rows[0]["showkbembeddedimages"].ToString())) {
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    16008,
                    17,
                    true});
            __w.Write("checked=\"checked\"");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    16025,
                    6,
                    false});
        }
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                16031,
                214,
                true});
        // After the label, it starts an info balloon image whose src is completed by the next
        // PathPrefix and the following resource run.
        __w.Write("/></td>\n                    <td><label for=\"showkbembeddedimages\">Show embedded images" +
                " as attachments</label></td>\n                    <td><img align=\"absbottom\" class" +
                "=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                16245,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                16270,
                449,
                true});
        // Offset 13070 = 12785 + 285.
        this.WriteUTF8ResourceString(__w, 13070, 449, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                16719,
                52,
                false});
        // Unlike the three checkboxes, this value is unboxed directly, so it must be stored as a
        // boolean. A string or database null throws InvalidCastException instead of being parsed.
        // "selected" is written only when the value is false; a true value leaves the attribute
        // out.
        if ((((bool)(this.kbsetup.Rows[0]["kbattachmentstop"])) == false)) {
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    16771,
                    19,
                    true});
            __w.Write("selected=\"selected\"");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    16790,
                    6,
                    false});
        }
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                16796,
                394,
                true});
        // Offset 13519 = 13070 + 449. This run leads into the select that the loop below fills.
        this.WriteUTF8ResourceString(__w, 13519, 394, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                17190,
                63,
                false});
        // Emits exactly 16 options, valued 0 through 15. A stored maximum outside that range can
        // be shown but not chosen here.
        for (int i = 0; (i < 16); i = (i + 1)) {
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    17253,
                    47,
                    true});
            // Opens one option element; the value written next is the loop counter.
            __w.Write(@"
                               <option value=""");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    17300,
                    8,
                    false});
            // The int is passed to the object overload of HtmlEncode, which writes its decimal
            // text.
            __w.Write(System.Web.HttpUtility.HtmlEncode(i));
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    17308,
                    2,
                    true});
            __w.Write("\" ");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    17310,
                    71,
                    false});
            // Compares text forms, and reads the row again on every pass. Example: a stored 5
            // gives "5", which matches at i = 5, so only that option gets selected. A stored 20,
            // or a null with an empty string form, matches no option, and the browser then shows
            // the first option, 0.
            if ((i.ToString() == this.kbsetup.Rows[0]["maxkbarticles"].ToString())) {
                __PageInspector_EndRenderTracing(new object[] {
                        __w});
                __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                        17381,
                        19,
                        true});
                __w.Write("selected=\"selected\"");
                __PageInspector_EndRenderTracing(new object[] {
                        __w});
                __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                        17400,
                        7,
                        false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    17407,
                    1,
                    true});
            // Closes the option's start tag. The visible label that follows is the same number as
            // the value.
            __w.Write(">");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    17408,
                    8,
                    false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(i));
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    17416,
                    42,
                    true});
            // Closes the option and writes the indentation for the next one.
            __w.Write("</option>    \n                            ");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    17458,
                    7,
                    false});
        }
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                17465,
                160,
                true});
        // Closes the select after the sixteenth option and starts another info balloon image,
        // whose src comes from PathPrefix and the next resource run.
        __w.Write(@"
                        </select>
                    </td>
                    <td><img align=""absbottom"" class=""infoImageBalloon"" style=""cursor: help;"" src=""");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                17625,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                17650,
                616,
                true});
        // Offset 13913 = 13519 + 394.
        this.WriteUTF8ResourceString(__w, 13913, 616, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                18266,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                18291,
                187,
                true});
        // Completes the warning image and tells the user that other users must log in again before
        // changed access rights apply. It then opens the add-category link's href.
        __w.Write(@"images/warning.gif"">
        Other users will have to login again for their changed access rights to take effect.
    </span>
    <br/>
    <br class=""clear""/>
    <div>
        <a href=""");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                18478,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                18503,
                155,
                true});
        // The link goes to KnowledgebaseActions.aspx with action=addkbcategory. It carries the
        // class "btn AddForm" and rel="editcategories", and its icon src is finished by PathPrefix
        // and the next resource run.
        __w.Write(@"Knowledgebase/KnowledgebaseOptions/KnowledgebaseActions.aspx?action=addkbcategory"" title=""add category"" class=""btn AddForm"" rel=""editcategories""><img src=""");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                18658,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                18683,
                821,
                true});
        // Offset 14529 = 13913 + 616. This 821-unit run carries the markup between the add link
        // and the first category row.
        this.WriteUTF8ResourceString(__w, 14529, 821, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                19504,
                65,
                false});
        // One table row per entry, in the order kbcategories enumerates. Only pair.Value is used;
        // the int key is never written. An empty collection produces no rows, but the template row
        // after the loop is still written.
        foreach (System.Collections.Generic.KeyValuePair<int, LS.Models.KBCategory> category in this.kbcategories) {
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    19569,
                    64,
                    true});
            // Each row starts with a fixed cards.png icon cell.
            __w.Write("\n                    <tr>\n                        <td><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    19633,
                    25,
                    false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    19658,
                    105,
                    true});
            __w.Write(@"images/cards.png"" width=""16"" height=""16""/></td>
                        <td class=""required"" axis=""name"">");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    19763,
                    19,
                    false});
            // The category name is HTML-encoded into the cell marked axis="name" with class
            // "required".
            __w.Write(System.Web.HttpUtility.HtmlEncode(category.Value.Name));
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    19782,
                    66,
                    true});
            __w.Write("</td>\n                        <td class=\"dummy\" axis=\"categoryid\">");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    19848,
                    28,
                    false});
            // The id from KBCatergoryID goes into a cell with class "dummy" and axis="categoryid".
            // It is written again as data-id on the color input and on the language link below.
            __w.Write(System.Web.HttpUtility.HtmlEncode(category.Value.KBCatergoryID));
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    19876,
                    92,
                    true});
            // Starts a narrow text input in a "lock" cell. Its inline style takes the category
            // color twice.
            __w.Write("</td>\n                        <td class=\"lock\"><input style=\"width: 20px; backgrou" +
                    "nd-color: ");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    19968,
                    20,
                    false});
            // Color is HTML-encoded but placed inside a style attribute. It is used as both
            // background and text color, so the input shows only the color swatch.
            __w.Write(System.Web.HttpUtility.HtmlEncode(category.Value.Color));
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    19988,
                    9,
                    true});
            __w.Write("; color: ");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    19997,
                    20,
                    false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(category.Value.Color));
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20017,
                    24,
                    true});
            // Closes the style attribute and opens the data-id attribute of this kbcolor input.
            __w.Write(";\" type=\"text\" data-id=\"");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20041,
                    28,
                    false});
            // Ties the color input to its category through data-id.
            __w.Write(System.Web.HttpUtility.HtmlEncode(category.Value.KBCatergoryID));
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20069,
                    113,
                    true});
            // Closes the color input and opens the useraccess checkbox, leaving its tag open for
            // the conditional checked attribute.
            __w.Write("\" class=\"kbcolor\"/></td>\n                        <td><input type=\"checkbox\" " +
                    "title=\"useraccess\" name=\"useraccess\" ");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20182,
                    31,
                    false});
            // UserAccess is used as a plain bool. The same balanced tracing pattern as the option
            // checkboxes keeps begin and end calls paired.
            if (category.Value.UserAccess) {
                __PageInspector_EndRenderTracing(new object[] {
                        __w});
                __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                        20213,
                        17,
                        true});
                __w.Write("checked=\"checked\"");
                __PageInspector_EndRenderTracing(new object[] {
                        __w});
                __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                        20230,
                        6,
                        false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20236,
                    134,
                    true});
            // Starts the "lock" cell with the move-down and move-up links. Both use href="#", and
            // their icon src values are prefixed with PathPrefix.
            __w.Write("/></td>\n                        <td class=\"lock\">\n                            <a hr" +
                    "ef=\"#\" class=\"down\" style=\"float: left;\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20370,
                    26,
                    false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20396,
                    143,
                    true});
            __w.Write(@"img/ContextMenu/arrow_down.png"" width=""16"" height=""16""/></a>
                            <a href=""#"" class=""up"" style=""float: left;""><img src=""");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20539,
                    26,
                    false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20565,
                    201,
                    true});
            // Closes the arrow cell and opens the language link, which carries
            // data-type="kbcategory" and the category id.
            __w.Write(@"img/ContextMenu/arrow_up.png"" width=""16"" height=""16""/></a>
                        </td>
                        <td class=""lock""><a href=""#"" class=""alteritemlanguages"" data-type=""kbcategory"" data-id=""");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20766,
                    28,
                    false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(category.Value.KBCatergoryID));
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20794,
                    23,
                    true});
            __w.Write("\"><img alt=\"lang\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20817,
                    25,
                    false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    20842,
                    179,
                    true});
            // Finishes the translate icon and starts the delete cell. Its link carries
            // rel="delCat" and the class "table-action-deletelink".
            __w.Write("images/translate.png\" width=\"16\" height=\"16\"/></a></td>\n                   " +
                    "     <td style=\"text-align: center;\"><a href=\"#\" rel=\"delCat\" class=\"table-act" +
                    "ion-deletelink\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    21021,
                    25,
                    false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    21046,
                    97,
                    true});
            // Ends the category row. The trailing whitespace is what the next iteration, or the
            // template row, follows.
            __w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td>\n                    <" +
                    "/tr>\n                ");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
                    "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                    21143,
                    6,
                    false});
        }
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                21149,
                78,
                true});
        // A row with class "dummy", written exactly once after all category rows and regardless of
        // how many there are. Its cells come from the following resource runs and PathPrefix
        // writes.
        __w.Write("\n                    <tr class=\"dummy\">\n                        <td><img src=\"");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                21227,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                21252,
                384,
                true});
        // Offset 15350 = 14529 + 821.
        this.WriteUTF8ResourceString(__w, 15350, 384, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                21636,
                26,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                21662,
                143,
                true});
        // Repeats the arrow link markup of the category rows for the template row.
        __w.Write(@"img/ContextMenu/arrow_down.png"" width=""16"" height=""16""/></a>
                            <a href=""#"" class=""up"" style=""float: left;""><img src=""");
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                21805,
                26,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                21831,
                259,
                true});
        // Offset 15734 = 15350 + 384.
        this.WriteUTF8ResourceString(__w, 15734, 259, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                22090,
                25,
                false});
        __w.Write(LS.General.PathPrefix());
        __PageInspector_EndRenderTracing(new object[] {
                __w});
        __PageInspector_BeginRenderTracing(new object[] {
                __w,
                "/Knowledgebase/KnowledgebaseOptions/Default.aspx",
                22115,
                314,
                true});
        // Offset 15993 = 15734 + 259. This is the last run in the page, so the resource is used up
        // to 16307 (15993 + 314).
        this.WriteUTF8ResourceString(__w, 15993, 314, true);
        __PageInspector_EndRenderTracing(new object[] {
                __w});
    }

    /// <summary>
    /// Configures the page and registers its two content templates. The page properties are set
    /// first, and the templates are registered before the remaining literal children are added.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlTree(knowledgebase_knowledgebaseoptions_default_aspx __ctrl) {
        // Empty, because the <title> element comes from the head template's literal text.
        __ctrl.Title = "";
        // Both content template names registered below must match placeholders in this master or
        // in the masters it nests in.
        __ctrl.MasterPageFile = "~/Knowledgebase/KnowledgebaseOptions/KnowledgebaseOptions.master";
        // Responses are sent as UTF-8, which matches the WriteUTF8ResourceString copies in both
        // render methods.
        __ctrl.ResponseEncoding = "utf-8";
        // View state is off, and event validation is off, so posted events are not checked against
        // the ones rendered. All form markup here is written directly to the writer, not through
        // server controls.
        __ctrl.EnableViewState = false;
        __ctrl.EnableEventValidation = false;
        // Called here so any culture settings are in place before templates are registered and
        // content renders.
        this.InitializeCulture();
        // Maps the "helpdeskhead" placeholder to the builder that installs __RenderContent1.
        this.AddContentTemplate("helpdeskhead", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
        // Maps the "helpdeskcontent" placeholder to the builder that installs __RenderContent2.
        this.AddContentTemplate("helpdeskcontent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        // Whitespace between the page's top-level blocks, kept as literal children of the page.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n"));
    }

    /// <summary>
    /// The order matters. The base class first sets up its own state, and the resource pointer is
    /// attached before the tree is built, since the render delegates later read from it. The
    /// constructor has already filled both static fields, because this is an instance method.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        // Attaches the shared resource at offset 0. The offsets in both render methods, from 0 up
        // to 16307, are relative to this starting point.
        this.SetStringResourcePointer(knowledgebase_knowledgebaseoptions_default_aspx.__stringResource, 0);
        this.__BuildControlTree(this);
        // Registers the six tracked files for this instance, using the value built on the first
        // construction.
        this.AddWrappedFileDependencies(knowledgebase_knowledgebaseoptions_default_aspx.__fileDependencies);
    }

    /// <summary>
    /// Returns a fixed value, so every instance of this page type reports the same hash code.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public override int GetTypeHashCode() {
        return -223841276;
    }

    /// <summary>
    /// Hands the request to the base implementation, which runs the page lifecycle, including
    /// FrameworkInitialize and the render delegates installed above.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public override void ProcessRequest(System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
}
}
