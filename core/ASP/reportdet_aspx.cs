/*
 * Renders an HTML detail report for one asset, chosen by the AssetID request value, and only after
 * a role check has run. The constructor fills shared static state once: the string resource and
 * the file dependency list. FrameworkInitialize then hands that state to each page instance and
 * installs __Render__control1 as the render delegate. At render time that method runs thirteen
 * queries before writing anything, then writes the markup section by section from the resulting
 * DataTables. A print value of "1" wraps the output in a full document with a stylesheet, a fixed
 * width, an asset header and a closing body. Otherwise it emits a bare table. The tracing calls in
 * between go through reflection and do nothing when their helper type cannot be loaded.
 */
namespace ASP {
    
    /// <summary>
    /// Handler class used to compile the path /reportdet.aspx.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class reportdet_aspx : global::LS.NoViewStatePage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Static, so one value is shared by every instance of this page in the application domain.
        /// The constructor sets it to true only after both __stringResource and __fileDependencies
        /// are assigned. If a constructor throws before that point, the flag stays false and the
        /// next instance repeats the one-time work. Once it is true, later constructors skip
        /// ReadStringResource and GetWrappedFileDependencies and reuse the stored objects.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the object returned by ReadStringResource. Nothing here reads into it directly.
        /// FrameworkInitialize passes it to SetStringResourcePointer so that every
        /// WriteUTF8ResourceString call in the render method can copy a slice of it by offset and
        /// length. It is filled once per application domain and then shared by all instances, so it
        /// must be set before any instance renders.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Dependency list built once from the single path "~/reportdet.aspx". It is kept as the
        /// wrapped object returned by GetWrappedFileDependencies, so FrameworkInitialize can attach
        /// the same object to each instance without rebuilding the array.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs once per page instance. The path assignment and the script timeout are per-instance
        /// work done on every construction. The block guarded by __initialized runs only for the
        /// first instance that reaches it, and every later instance reuses the static fields it
        /// filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public reportdet_aspx() {
            string[] dependencies;
            // Instance state, so it is assigned on every construction, unlike the static resource
            // and dependency fields set below.
            this.AppRelativeVirtualPath = "~/reportdet.aspx";
            // Worked case: the first request finds false, reads the resource, builds the
            // dependency list and sets the flag. A second request finds true and goes straight to
            // the timeout line. The flag is read and written without a lock, so two first
            // instances may both enter this block.
            if ((global::ASP.reportdet_aspx.__initialized == false)) {
                global::ASP.reportdet_aspx.__stringResource = this.ReadStringResource();
                // One element only: the page depends on its own markup file and on no other file
                // in this list.
                dependencies = new string[1];
                dependencies[0] = "~/reportdet.aspx";
                global::ASP.reportdet_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag is never true while either static field is still unset by
                // this block.
                global::ASP.reportdet_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 seconds is about 347 days
            // (30,000,000 / 86,400 ≈ 347.2). The value is set on the server utility of the current
            // context, so it governs the request this instance serves. It is assigned on every
            // construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Typed view of Context.Profile, cast on every read. A null profile passes through the
        /// cast as null. A profile object of any other type makes the cast throw
        /// InvalidCastException when this property is read.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means handlers named by convention, such as a Page_Load method, are not
        /// wired to page events automatically. All of this page's work happens in the render
        /// delegate installed by __BuildControlTree.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the running application object, cast on each get. The cast throws
        /// InvalidCastException if the application instance is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.reportdet_aspx @__ctrl) {
            // These two settings cover the whole response, including the resource slices and the
            // data values written later by the render method.
            @__ctrl.ContentType = "text/html";
            @__ctrl.ResponseEncoding = "utf-8";
            // The page builds no server controls and handles no postbacks. It only writes markup
            // from query results, so view state and event validation are both turned off for it.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Runs before rendering, so any culture it sets is in effect when the render method
            // turns numbers and dates from the DataTables into text.
            this.InitializeCulture();
            // At render time the framework calls __Render__control1 with the response writer and
            // this page as the container, instead of walking a child control collection. Without
            // this call the page would render no report body.
            this.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Output order follows the markup top to bottom. First the role check, then all thirteen
        /// queries, then an optional document head, the outer table, the optional asset header, and
        /// the OS, system, processor, video, sound, BIOS, memory, disk, network and software
        /// sections, with the optional closing tags last. parameterContainer is not read. Every
        /// value taken from a DataTable goes through HtmlEncode, while PathPrefix, fixed literals
        /// and the slot count are written as they are.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 1 "/reportdet.aspx"
  // Each output segment is wrapped in a Begin and End tracing pair. The five values (writer, path,
  // two numbers and a flag) pass unchanged to the helper loaded by reflection, and nothing here
  // reads them. The flag is true before fixed markup and false before code segments. When the
  // helper could not be loaded, each pair only allocates its argument array and does nothing else.
  __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 317,
 1572,
 false });
  
#line default
#line hidden
            
            #line 1 "/reportdet.aspx"
// Runs before any query and before any byte of output, so whatever this call does for a user
// without the ADMIN_PART_USERS permission happens before the asset data is loaded.
LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.ADMIN_PART_USERS);
            
            #line default
            #line hidden
            
            #line 5 "/reportdet.aspx"
// The first of thirteen queries that all run before any output, even for sections that later
// render nothing. Each one reads Request["AssetID"] afresh. That indexer searches QueryString,
// Form, Cookies and ServerVariables in that order, and yields null when the key is absent. This
// call names its parameter "@assetid" in lower case, while the other twelve use "@AssetID".
System.Data.DataTable assets = LS.DB.ExecuteObject("web50oneasset", true, LS.DB.NewDBParameter("@assetid", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 6 "/reportdet.aspx"
// Its first row is read without a row-count check, starting with the Caption at the OS heading. An
// empty result makes Rows[0] throw IndexOutOfRangeException at that point, after the head and, in
// print mode, the asset header have already been written.
System.Data.DataTable os = LS.DB.ExecuteObject("web50hwos", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 7 "/reportdet.aspx"
// Only its first row is read, for the Partofdomain test and SystemType, again with no row-count
// check. This means the query must return at least one row for the OS block to finish.
System.Data.DataTable system = LS.DB.ExecuteObject("web50hwsystem", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 8 "/reportdet.aspx"
// Only iterated, never indexed, so an empty result simply produces no Chassis rows in the system
// table.
System.Data.DataTable chassis = LS.DB.ExecuteObject("web50hwchassis", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 9 "/reportdet.aspx"
// Guarded by a Rows.Count > 0 test before any Rows[0] read. Its row count is also shown as the
// number of processors.
System.Data.DataTable processors = LS.DB.ExecuteObject("web50hwprocessor", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 10 "/reportdet.aspx"
// Read only inside a Rows.Count > 0 guard, so an empty result drops the whole sound section.
System.Data.DataTable sound = LS.DB.ExecuteObject("web50hwsound", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 11 "/reportdet.aspx"
// Iterated inside a section whose heading is written unconditionally. With zero rows, the Video
// card heading still appears above an empty cell.
System.Data.DataTable video = LS.DB.ExecuteObject("web50hwvideo", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 12 "/reportdet.aspx"
// Iterated once per row, each row producing one table row in the drive listing. Zero rows leave
// only the header row from the resource slice.
System.Data.DataTable disk = LS.DB.ExecuteObject("web50hwdrives", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 13 "/reportdet.aspx"
// Guarded by a Rows.Count > 0 test. An empty result removes the BIOS section entirely.
System.Data.DataTable bios = LS.DB.ExecuteObject("web50hwbios", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 14 "/reportdet.aspx"
// Used twice. Its row count is printed as slots used, and each row is rendered as its own small
// table in the memory section.
System.Data.DataTable memory = LS.DB.ExecuteObject("web50hwmemory", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 15 "/reportdet.aspx"
// Only its first row is read, and only when it has at least one row. With zero rows the maximum
// capacity and slot count rows are left out, but slots used still shows.
System.Data.DataTable memoryarray = LS.DB.ExecuteObject("web50hwmemoryarray", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 16 "/reportdet.aspx"
// Iterated per row, each row becoming one line of the network table. No row is indexed directly,
// so empty results are harmless.
System.Data.DataTable network = LS.DB.ExecuteObject("web50hwnetwork", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 17 "/reportdet.aspx"
// Iterated per row for the software table. Being the last query, it finishes the data loading
// before the first print check writes anything.
System.Data.DataTable software = LS.DB.ExecuteObject("web50hwsoftware", true, LS.DB.NewDBParameter("@AssetID", Request["AssetID"]));
            
            #line default
            #line hidden
            
            #line 19 "/reportdet.aspx"
// An exact string comparison. Only the value "1" selects print mode; "01", "true" or " 1" do not,
// and a missing key gives null, which also fails. The same test is repeated at every
// print-dependent spot below, each time reading the request again rather than using a stored
// result.
if (Request["print"] == "1")
{
            
            #line default
            #line hidden
            
            #line 21 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 21 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 1889,
 290,
 true });
      
#line default
#line hidden
            
            #line 21 "/reportdet.aspx"
// Copies 290 bytes from the page's string resource starting at offset 35758. The slices used in
// this method follow each other without gaps: 35758 + 290 = 36048, which is the offset of the next
// slice, in the OS heading.
WriteUTF8ResourceString(@__w,35758,290,true); 
            
            #line default
            #line hidden
            
            #line 21 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 21 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2179,
 25,
 false });
      
#line default
#line hidden
            
            #line 21 "/reportdet.aspx"
   // Written without HTML encoding, unlike every DataTable value on this page. The stylesheet,
   // image and icon URLs below all start with this prefix, except the vendor logo.
   __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 21 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 21 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2204,
 14,
 true });
      
#line default
#line hidden
            
            #line 21 "/reportdet.aspx"
__w.Write("css/style.aspx?");
            
            #line default
            #line hidden
            
            #line 21 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 21 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2218,
 29,
 false });
      
#line default
#line hidden
            
            #line 21 "/reportdet.aspx"
   // Appended after "css/style.aspx?", so the web version becomes the stylesheet's query string.
   // The stylesheet URL therefore changes whenever that value changes. Encoding keeps an ampersand
   // or quote in the value from breaking the surrounding attribute.
   __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            
            #line default
            #line hidden
            
            #line 21 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 21 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2247,
 80,
 true });
      
#line default
#line hidden
            
            #line 21 "/reportdet.aspx"
// Ends the head opened by the print-mode prefix and opens a body with a white background. The
// matching closing tags are written only by the print check at the very end.
__w.Write("\" rel=\"stylesheet\" type=\"text/css\" />\n</head>\n<body style=\"background:#FFFFFF\">\n");
            
            #line default
            #line hidden
            
            #line 22 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 22 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2327,
 6,
 false });
      
#line default
#line hidden
            
            #line 22 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 22 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 24 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2333,
 8,
 true });
      
#line default
#line hidden
            
            #line 24 "/reportdet.aspx"
// The table tag is left open on purpose: the width attribute is chosen by the next print check,
// and the border and spacing attributes complete the tag afterwards. Worked case: print=1 gives
// <table width="770" border="0" ...>, any other value gives <table width="100%" border="0" ...>.
__w.Write("\n<table ");
            
            #line default
            #line hidden
            
            #line 24 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 24 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2341,
 45,
 false });
      
#line default
#line hidden
            
            #line 24 "/reportdet.aspx"
// Chooses a fixed 770-pixel width for the printable document and full width when the report is
// embedded without its own document wrapper.
if (Request["print"] == "1")
{
            
            #line default
            #line hidden
            
            #line 25 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 25 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2386,
 11,
 true });
      
#line default
#line hidden
            
            #line 25 "/reportdet.aspx"
__w.Write("width=\"770\"");
            
            #line default
            #line hidden
            
            #line 25 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 25 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2397,
 33,
 false });
      
#line default
#line hidden
            
            #line 25 "/reportdet.aspx"
}
else
{
            
            #line default
            #line hidden
            
            #line 26 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 26 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2430,
 12,
 true });
      
#line default
#line hidden
            
            #line 26 "/reportdet.aspx"
__w.Write("width=\"100%\"");
            
            #line default
            #line hidden
            
            #line 26 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 26 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2442,
 6,
 false });
      
#line default
#line hidden
            
            #line 26 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 26 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 26 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2448,
 47,
 true });
      
#line default
#line hidden
            
            #line 26 "/reportdet.aspx"
// Completes the opening table tag whichever width branch ran, so both modes share the same border,
// spacing and padding.
__w.Write(" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\n  ");
            
            #line default
            #line hidden
            
            #line 27 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 27 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2495,
 40,
 false });
      
#line default
#line hidden
            
            #line 27 "/reportdet.aspx"
// The asset header block, with computer image, name, description and vendor logo, is written only
// in print mode. Outside print mode, name, description and vendorlogo from the assets table are
// not shown at all.
if (Request["print"] == "1")
{
            
            #line default
            #line hidden
            
            #line 28 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 28 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2535,
 156,
 true });
      
#line default
#line hidden
            
            #line 28 "/reportdet.aspx"
// The image source is left open here and finished by PathPrefix followed by
// "images/computerbig.png", so the icon path follows the same prefix as the stylesheet.
__w.Write("\n  <tr >\n    <td align=\"right\" class=\"lijntje\"><table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" >\n      <tr>\n        <td width=\"50\"><img src=\"");
            
            #line default
            #line hidden
            
            #line 32 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 32 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2691,
 25,
 false });
      
#line default
#line hidden
            
            #line 32 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 32 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 32 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2716,
 189,
 true });
      
#line default
#line hidden
            
            #line 32 "/reportdet.aspx"
__w.Write("images/computerbig.png\" hspace=\"14\" vspace=\"2\" /></td>\n        <td><table border=\"0\" cellspacing=\"2\" cellpadding=\"0\">\n            <tr>\n              <td class=\"lijntje\"><span class=\"bigt\" >");
            
            #line default
            #line hidden
            
            #line 34 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 34 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2905,
 35,
 false });
      
#line default
#line hidden
            
            #line 34 "/reportdet.aspx"
 // The assets table is indexed at row 0 here with no count check. An empty asset result throws
 // IndexOutOfRangeException at this point in print mode. In normal mode the first unguarded asset
 // read is the Domain value in the OS block instead.
 __w.Write(System.Web.HttpUtility.HtmlEncode(assets.Rows[0]["Assetname"]));
            
            #line default
            #line hidden
            
            #line 34 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 34 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 2940,
 81,
 true });
      
#line default
#line hidden
            
            #line 34 "/reportdet.aspx"
__w.Write("</span>              </td>\n            </tr>\n            <tr>\n              <td >");
            
            #line default
            #line hidden
            
            #line 37 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 37 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 3021,
 37,
 false });
      
#line default
#line hidden
            
            #line 37 "/reportdet.aspx"
 // HtmlEncode is given the raw cell value. A DBNull description turns into empty text rather than
 // the word null, so a missing description leaves the cell blank.
 __w.Write(System.Web.HttpUtility.HtmlEncode(assets.Rows[0]["Description"]));
            
            #line default
            #line hidden
            
            #line 37 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 37 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 3058,
 177,
 true });
      
#line default
#line hidden
            
            #line 37 "/reportdet.aspx"
// Unlike the computer image, the vendor logo source starts with the relative "vendors/" and no
// PathPrefix, so it resolves against the page's own URL.
__w.Write("</td>\n            </tr>\n        </table></td>\n        <td align=\"right\"><table border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\n            <tr>\n              <td ><img src=\"vendors/");
            
            #line default
            #line hidden
            
            #line 41 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 41 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 3235,
 47,
 false });
      
#line default
#line hidden
            
            #line 41 "/reportdet.aspx"
 // The value is turned into a string first and then encoded. HtmlEncode also turns double quotes
 // into entities, so the value cannot end the src attribute early.
 __w.Write(System.Web.HttpUtility.HtmlEncode(assets.Rows[0]["vendorlogo"].ToString()));
            
            #line default
            #line hidden
            
            #line 41 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 41 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 3282,
 130,
 true });
      
#line default
#line hidden
            
            #line 41 "/reportdet.aspx"
// Closes every table and row opened by the print-only header, so the markup stays balanced whether
// or not this block was written.
__w.Write("\"  hspace=\"4\" border=\"0\" align=\"middle\" /></td>\n              </tr>\n        </table></td>\n      </tr>\n    </table></td>\n  </tr>\n  ");
            
            #line default
            #line hidden
            
            #line 46 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 46 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 3412,
 6,
 false });
      
#line default
#line hidden
            
            #line 46 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 46 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 46 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 3418,
 132,
 true });
      
#line default
#line hidden
            
            #line 46 "/reportdet.aspx"
// The main content row starts here in both modes. Everything from this point on is written
// regardless of the print value, except the last two print-only blocks.
__w.Write("\n  <tr>\n    <td ><table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"2\">\n        <tr>\n          <td class=\"mhead\"><img src=\"");
            
            #line default
            #line hidden
            
            #line 49 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 49 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 3550,
 25,
 false });
      
#line default
#line hidden
            
            #line 49 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 49 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 49 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 3575,
 327,
 true });
      
#line default
#line hidden
            
            #line 49 "/reportdet.aspx"
// Resource slice at offset 36048, length 327, ending at 36375. That is where the slice in the
// system heading begins, matching the back-to-back layout noted at the first slice.
WriteUTF8ResourceString(@__w,36048,327,true); 
            
            #line default
            #line hidden
            
            #line 49 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 49 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 3902,
 68,
 false });
      
#line default
#line hidden
            
            #line 49 "/reportdet.aspx"
 // The caption from the first OS row goes to LS.Strings.Replace with "(R)" and an empty string
 // before encoding. Because the replacement runs on the raw text, the marker is matched before
 // HtmlEncode could turn any of its characters into entities.
 __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Strings.Replace(os.Rows[0]["Caption"].ToString(), "(R)", "")));
            
            #line default
            #line hidden
            
            #line 49 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 49 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 3970,
 146,
 true });
      
#line default
#line hidden
            
            #line 49 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Service pack:</strong>&nbsp;</td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 53 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 53 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 4116,
 46,
 false });
      
#line default
#line hidden
            
            #line 53 "/reportdet.aspx"
 // The service pack number is written as HtmlEncode converts it. A numeric 0 shows as 0 and a
 // DBNull shows as an empty cell; no text such as "none" is substituted.
 __w.Write(System.Web.HttpUtility.HtmlEncode(os.Rows[0]["ServicePackMajorVersion"]));
            
            #line default
            #line hidden
            
            #line 53 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 53 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 4162,
 148,
 true });
      
#line default
#line hidden
            
            #line 53 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Windows folder:&nbsp;</strong></td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 57 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 57 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 4310,
 39,
 false });
      
#line default
#line hidden
            
            #line 57 "/reportdet.aspx"
 // Like the other OS fields, this reads column WindowsDirectory from row 0 by name. A result
 // without that column makes the DataRow indexer throw ArgumentException.
 __w.Write(System.Web.HttpUtility.HtmlEncode(os.Rows[0]["WindowsDirectory"]));
            
            #line default
            #line hidden
            
            #line 57 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 57 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 4349,
 149,
 true });
      
#line default
#line hidden
            
            #line 57 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Registered user:&nbsp;</strong></td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 61 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 61 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 4498,
 37,
 false });
      
#line default
#line hidden
            
            #line 61 "/reportdet.aspx"
 // Registered user and organization come from the same first OS row as the caption, so all of them
 // describe the same record.
 __w.Write(System.Web.HttpUtility.HtmlEncode(os.Rows[0]["RegisteredUser"]));
            
            #line default
            #line hidden
            
            #line 61 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 61 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 4535,
 146,
 true });
      
#line default
#line hidden
            
            #line 61 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Organization:&nbsp;</strong></td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 65 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 65 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 4681,
 35,
 false });
      
#line default
#line hidden
            
            #line 65 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(os.Rows[0]["Organization"]));
            
            #line default
            #line hidden
            
            #line 65 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 65 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 4716,
 94,
 true });
      
#line default
#line hidden
            
            #line 65 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>");
            
            #line default
            #line hidden
            
            #line 69 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 69 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 4810,
 121,
 false });
      
#line default
#line hidden
            
            #line 69 "/reportdet.aspx"
// The cell is turned into a string and compared with "True", the text a Boolean true produces.
// Worked cases: true gives "True" and the label Domain; false gives "False", and DBNull gives
// empty text, so both of those show Workgroup.
if (system.Rows[0]["Partofdomain"].ToString() == "True")
{
            
            #line default
            #line hidden
            
            #line 70 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 70 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 4931,
 6,
 true });
      
#line default
#line hidden
            
            #line 70 "/reportdet.aspx"
__w.Write("Domain");
            
            #line default
            #line hidden
            
            #line 70 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 70 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 4937,
 125,
 false });
      
#line default
#line hidden
            
            #line 70 "/reportdet.aspx"
}
else
{
            
            #line default
            #line hidden
            
            #line 71 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 71 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5062,
 9,
 true });
      
#line default
#line hidden
            
            #line 71 "/reportdet.aspx"
// Both branches feed the same suffix written next, so the visible label becomes either "Domain:"
// or "Workgroup:".
__w.Write("Workgroup");
            
            #line default
            #line hidden
            
            #line 71 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 71 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5071,
 6,
 false });
      
#line default
#line hidden
            
            #line 71 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 71 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 71 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5077,
 40,
 true });
      
#line default
#line hidden
            
            #line 71 "/reportdet.aspx"
// Shared by both branches of the Partofdomain test, so only the label word differs between domain
// and workgroup machines.
__w.Write(":&nbsp;</strong></td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 72 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 72 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5117,
 32,
 false });
      
#line default
#line hidden
            
            #line 72 "/reportdet.aspx"
 // The value comes from the assets table, not from the system table that chose the label. The
 // asset's Domain column is therefore shown under either label.
 __w.Write(System.Web.HttpUtility.HtmlEncode(assets.Rows[0]["Domain"]));
            
            #line default
            #line hidden
            
            #line 72 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 72 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5149,
 138,
 true });
      
#line default
#line hidden
            
            #line 72 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Type:</strong>&nbsp;</td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 76 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 76 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5287,
 37,
 false });
      
#line default
#line hidden
            
            #line 76 "/reportdet.aspx"
 // SystemType comes from row 0 of the system table, the same row whose Partofdomain value chose
 // the label above.
 __w.Write(System.Web.HttpUtility.HtmlEncode(system.Rows[0]["SystemType"]));
            
            #line default
            #line hidden
            
            #line 76 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 76 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5324,
 147,
 true });
      
#line default
#line hidden
            
            #line 76 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Serial number:&nbsp;</strong></td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 80 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 80 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5471,
 35,
 false });
      
#line default
#line hidden
            
            #line 80 "/reportdet.aspx"
 // This serial number comes from the OS table. The Service tag row below reads Serialnumber from
 // the assets table, and the BIOS section reads Serialnumber from the bios table, so the report
 // can show three different serial values.
 __w.Write(System.Web.HttpUtility.HtmlEncode(os.Rows[0]["SerialNumber"]));
            
            #line default
            #line hidden
            
            #line 80 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 80 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5506,
 146,
 true });
      
#line default
#line hidden
            
            #line 80 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Install date:&nbsp;</strong></td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 84 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 84 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5652,
 34,
 false });
      
#line default
#line hidden
            
            #line 84 "/reportdet.aspx"
 // Written as HtmlEncode converts the cell. A DateTime column would be formatted with the current
 // culture set during InitializeCulture, while a string column appears exactly as stored.
 __w.Write(System.Web.HttpUtility.HtmlEncode(os.Rows[0]["InstallDate"]));
            
            #line default
            #line hidden
            
            #line 84 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 84 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5686,
 209,
 true });
      
#line default
#line hidden
            
            #line 84 "/reportdet.aspx"
// Closes the OS table and opens the system table. Its heading image starts with PathPrefix, just
// like the OS heading.
__w.Write("</td>\n            </tr>\n          </table>          </td>\n        </tr>\n      </table>\n\n      <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"2\">\n        <tr>\n          <td class=\"mhead\"><img src=\"");
            
            #line default
            #line hidden
            
            #line 90 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 90 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5895,
 25,
 false });
      
#line default
#line hidden
            
            #line 90 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 90 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 90 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 5920,
 329,
 true });
      
#line default
#line hidden
            
            #line 90 "/reportdet.aspx"
// Resource slice at offset 36375, length 329, ending at 36704, which is exactly where the
// processor heading slice starts.
WriteUTF8ResourceString(@__w,36375,329,true); 
            
            #line default
            #line hidden
            
            #line 90 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 90 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6249,
 38,
 false });
      
#line default
#line hidden
            
            #line 90 "/reportdet.aspx"
 // Manufacturer, model and service tag all come from row 0 of the assets table, which was already
 // assumed to exist by the Domain read above.
 __w.Write(System.Web.HttpUtility.HtmlEncode(assets.Rows[0]["Manufacturer"]));
            
            #line default
            #line hidden
            
            #line 90 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 90 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6287,
 161,
 true });
      
#line default
#line hidden
            
            #line 90 "/reportdet.aspx"
__w.Write("</td>\n              </tr>\n             \n              <tr>\n                <td align=\"right\" valign=\"top\"><strong>Model:</strong>&nbsp;</td>\n                <td>");
            
            #line default
            #line hidden
            
            #line 95 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 95 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6448,
 31,
 false });
      
#line default
#line hidden
            
            #line 95 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(assets.Rows[0]["Model"]));
            
            #line default
            #line hidden
            
            #line 95 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 95 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6479,
 153,
 true });
      
#line default
#line hidden
            
            #line 95 "/reportdet.aspx"
__w.Write("</td>\n              </tr>\n              <tr>\n                <td align=\"right\" valign=\"top\"><strong>Service tag:</strong>&nbsp;</td>\n                <td>");
            
            #line default
            #line hidden
            
            #line 99 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 99 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6632,
 38,
 false });
      
#line default
#line hidden
            
            #line 99 "/reportdet.aspx"
 // The assets table's Serialnumber column is labelled Service tag here. The column name differs
 // from the OS table's SerialNumber only by letter case.
 __w.Write(System.Web.HttpUtility.HtmlEncode(assets.Rows[0]["Serialnumber"]));
            
            #line default
            #line hidden
            
            #line 99 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 99 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6670,
 46,
 true });
      
#line default
#line hidden
            
            #line 99 "/reportdet.aspx"
__w.Write("</td>\n              </tr>\n                    ");
            
            #line default
            #line hidden
            
            #line 100 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 100 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6716,
 74,
 false });
      
#line default
#line hidden
            // One Chassis row is added per row of the chassis result; with zero rows none are
            // added. Each pass has its own ro variable, separate from the ro variables of the
            // later loops.
            foreach (System.Data.DataRow ro in chassis.Rows) {
                
            #line 101 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 101 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6790,
 136,
 true });
      
#line default
#line hidden
            
            #line 101 "/reportdet.aspx"
__w.Write("\n                  <tr>\n                    <td align=\"right\" valign=\"top\"><strong>Chassis:</strong>&nbsp;</td>\n                    <td>");
            
            #line default
            #line hidden
            
            #line 104 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 104 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6926,
 29,
 false });
      
#line default
#line hidden
            
            #line 104 "/reportdet.aspx"
 // The name and manufacturer are joined by " - ". Worked case: Chassisname "Tower" and
 // Manufacturer "Acme" give "Tower - Acme", while a DBNull manufacturer gives "Tower - ".
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Chassisname"]));
            
            #line default
            #line hidden
            
            #line 104 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 104 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6955,
 3,
 true });
      
#line default
#line hidden
            
            #line 104 "/reportdet.aspx"
__w.Write(" - ");
            
            #line default
            #line hidden
            
            #line 104 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 104 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6958,
 30,
 false });
      
#line default
#line hidden
            
            #line 104 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Manufacturer"]));
            
            #line default
            #line hidden
            
            #line 104 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 104 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 6988,
 44,
 true });
      
#line default
#line hidden
            
            #line 104 "/reportdet.aspx"
__w.Write("</td>\n                  </tr>\n              ");
            
            #line default
            #line hidden
            
            #line 106 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 106 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 7032,
 7,
 false });
      
#line default
#line hidden
            
            #line 106 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 106 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 106 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 7039,
 64,
 true });
      
#line default
#line hidden
            
            #line 106 "/reportdet.aspx"
// Closes the system table opened before the manufacturer heading, after all chassis rows have been
// written.
__w.Write("\n\n          </table>          </td>\n        </tr>\n      </table>");
            
            #line default
            #line hidden
            
            #line 108 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 108 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 7103,
 54,
 false });
      
#line default
#line hidden
            
            #line 108 "/reportdet.aspx"
// With zero processor rows the whole block is skipped, including every Rows[0] read inside it, so
// an asset with no processor data renders without a processor section instead of throwing.
if (processors.Rows.Count>0)
{
            
            #line default
            #line hidden
            
            #line 109 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 109 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 7157,
 122,
 true });
      
#line default
#line hidden
            
            #line 109 "/reportdet.aspx"
__w.Write("\n      <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"2\">\n        <tr>\n          <td class=\"mhead\"><img src=\"");
            
            #line default
            #line hidden
            
            #line 111 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 111 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 7279,
 25,
 false });
      
#line default
#line hidden
            
            #line 111 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 111 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 111 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 7304,
 323,
 true });
      
#line default
#line hidden
            
            #line 111 "/reportdet.aspx"
// Resource slice at offset 36704, length 323, ending at 37027, which is the start of the sound
// heading slice.
WriteUTF8ResourceString(@__w,36704,323,true); 
            
            #line default
            #line hidden
            
            #line 111 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 111 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 7627,
 37,
 false });
      
#line default
#line hidden
            
            #line 111 "/reportdet.aspx"
 // The heading shows the caption of the first processor row only. Any further rows affect the
 // output only through the processor count below.
 __w.Write(System.Web.HttpUtility.HtmlEncode(processors.Rows[0]["Caption"]));
            
            #line default
            #line hidden
            
            #line 111 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 111 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 7664,
 138,
 true });
      
#line default
#line hidden
            
            #line 111 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Name:</strong>&nbsp;</td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 115 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 115 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 7802,
 126,
 false });
      
#line default
#line hidden
            
            #line 115 "/reportdet.aspx"
 // The name goes through LS.Strings.Replace twice, first with "(R)" and then with "(TM)", each
 // with an empty replacement. The result of the first call is the input to the second, and only
 // the final string is encoded.
 __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Strings.Replace(LS.Strings.Replace(processors.Rows[0]["Name"].ToString(), "(R)", ""),"(TM)","")));
            
            #line default
            #line hidden
            
            #line 115 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 115 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 7928,
 150,
 true });
      
#line default
#line hidden
            
            #line 115 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Nr of processors:</strong>&nbsp;</td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 119 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 119 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8078,
 29,
 false });
      
#line default
#line hidden
            
            #line 119 "/reportdet.aspx"
 // The row count is shown as the number of processors. Worked case: four rows of processor data
 // give "4", while every other field in this block still comes from the first row alone.
 __w.Write(System.Web.HttpUtility.HtmlEncode(processors.Rows.Count));
            
            #line default
            #line hidden
            
            #line 119 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 119 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8107,
 146,
 true });
      
#line default
#line hidden
            
            #line 119 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Manufacturer:&nbsp;</strong></td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 123 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 123 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8253,
 42,
 false });
      
#line default
#line hidden
            
            #line 123 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(processors.Rows[0]["Manufacturer"]));
            
            #line default
            #line hidden
            
            #line 123 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 123 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8295,
 143,
 true });
      
#line default
#line hidden
            
            #line 123 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Datawidth:&nbsp;</strong></td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 127 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 127 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8438,
 39,
 false });
      
#line default
#line hidden
            
            #line 127 "/reportdet.aspx"
 // Data width, L2 cache size and clock speed are written as stored. No unit conversion happens
 // here, so the page shows whatever numbers the query delivers.
 __w.Write(System.Web.HttpUtility.HtmlEncode(processors.Rows[0]["DataWidth"]));
            
            #line default
            #line hidden
            
            #line 127 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 127 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8477,
 147,
 true });
      
#line default
#line hidden
            
            #line 127 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>L2 Cache Size:&nbsp;</strong></td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 131 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 131 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8624,
 41,
 false });
      
#line default
#line hidden
            
            #line 131 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(processors.Rows[0]["L2CacheSize"]));
            
            #line default
            #line hidden
            
            #line 131 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 131 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8665,
 146,
 true });
      
#line default
#line hidden
            
            #line 131 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Clock speed:</strong>&nbsp;</td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 136 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 136 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8811,
 43,
 false });
      
#line default
#line hidden
            
            #line 136 "/reportdet.aspx"
 // Followed by the literal " Mhz". A DBNull clock speed leaves only " Mhz" in the cell.
 __w.Write(System.Web.HttpUtility.HtmlEncode(processors.Rows[0]["MaxClockSpeed"]));
            
            #line default
            #line hidden
            
            #line 136 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 136 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8854,
 81,
 true });
      
#line default
#line hidden
            
            #line 136 "/reportdet.aspx"
__w.Write(" Mhz</td>\n            </tr>\n\n          </table></td>\n        </tr>\n      </table>");
            
            #line default
            #line hidden
            
            #line 140 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 140 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8935,
 7,
 false });
      
#line default
#line hidden
            
            #line 140 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 140 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 140 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 8942,
 122,
 true });
      
#line default
#line hidden
            
            #line 140 "/reportdet.aspx"
// Unlike the processor, sound and BIOS sections, the video section has no row-count guard, so its
// table and heading are always written.
__w.Write("\n      <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"2\">\n        <tr>\n          <td class=\"mhead\"><img src=\"");
            
            #line default
            #line hidden
            
            #line 142 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 142 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 9064,
 25,
 false });
      
#line default
#line hidden
            
            #line 142 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 142 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 142 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 9089,
 151,
 true });
      
#line default
#line hidden
            
            #line 142 "/reportdet.aspx"
__w.Write("images/video.png\" width=\"16\" height=\"16\" align=\"absbottom\" /> Video card</td>\n        </tr>\n        <tr>\n          <td class=\"updown\">\n                ");
            
            #line default
            #line hidden
            
            #line 145 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 145 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 9240,
 67,
 false });
      
#line default
#line hidden
            // Each video row gets its own nested table with name, compatibility, memory, driver
            // and mode. Two adapters produce two stacked tables under one heading.
            foreach (System.Data.DataRow ro in video.Rows) {
                
            #line 146 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 146 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 9307,
 206,
 true });
      
#line default
#line hidden
            
            #line 146 "/reportdet.aspx"
__w.Write("\n\n              <table border=\"0\" cellpadding=\"1\" cellspacing=\"0\" >\n                <tr>\n                  <td width=\"140\" align=\"right\" valign=\"top\"><strong>Name:</strong>&nbsp;</td>\n                  <td>");
            
            #line default
            #line hidden
            
            #line 150 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 150 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 9513,
 25,
 false });
      
#line default
#line hidden
            
            #line 150 "/reportdet.aspx"
 // Inside the loop every value comes from the current row ro, not from row 0, so no empty-table
 // check is needed here.
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Caption"]));
            
            #line default
            #line hidden
            
            #line 150 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 150 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 9538,
 163,
 true });
      
#line default
#line hidden
            
            #line 150 "/reportdet.aspx"
__w.Write("</td>\n                </tr>\n                <tr>\n                  <td align=\"right\" valign=\"top\"><strong>Compatibility:</strong>&nbsp;</td>\n                  <td>");
            
            #line default
            #line hidden
            
            #line 154 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 154 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 9701,
 38,
 false });
      
#line default
#line hidden
            
            #line 154 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["AdapterCompatibility"]));
            
            #line default
            #line hidden
            
            #line 154 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 154 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 9739,
 156,
 true });
      
#line default
#line hidden
            
            #line 154 "/reportdet.aspx"
__w.Write("</td>\n                </tr>\n                <tr>\n                  <td align=\"right\" valign=\"top\"><strong>Memory:&nbsp;</strong></td>\n                  <td>");
            
            #line default
            #line hidden
            
            #line 158 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 158 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 9895,
 28,
 false });
      
#line default
#line hidden
            
            #line 158 "/reportdet.aspx"
 // The AdapterRam value is written unchanged and followed by " MB". The page does not divide or
 // convert it, so the figure shown is exactly what the column holds.
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["AdapterRam"]));
            
            #line default
            #line hidden
            
            #line 158 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 158 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 9923,
 159,
 true });
      
#line default
#line hidden
            
            #line 158 "/reportdet.aspx"
__w.Write(" MB</td>\n                </tr>\n                <tr>\n                  <td align=\"right\" valign=\"top\"><strong>Driver:&nbsp;</strong></td>\n                  <td>");
            
            #line default
            #line hidden
            
            #line 162 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 162 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10082,
 31,
 false });
      
#line default
#line hidden
            
            #line 162 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["DriverVersion"]));
            
            #line default
            #line hidden
            
            #line 162 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 162 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10113,
 154,
 true });
      
#line default
#line hidden
            
            #line 162 "/reportdet.aspx"
__w.Write("</td>\n                </tr>\n                <tr>\n                  <td align=\"right\" valign=\"top\"><strong>Mode:&nbsp;</strong></td>\n                  <td>");
            
            #line default
            #line hidden
            
            #line 166 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 166 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10267,
 38,
 false });
      
#line default
#line hidden
            
            #line 166 "/reportdet.aspx"
 // The mode description is the last field of each adapter table. The literal that follows closes
 // that table before the loop moves to the next row.
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["VideoModeDescription"]));
            
            #line default
            #line hidden
            
            #line 166 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 166 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10305,
 60,
 true });
      
#line default
#line hidden
            
            #line 166 "/reportdet.aspx"
__w.Write("</td>\n                </tr>\n              </table>\n         ");
            
            #line default
            #line hidden
            
            #line 168 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 168 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10365,
 7,
 false });
      
#line default
#line hidden
            
            #line 168 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 168 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 168 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10372,
 52,
 true });
      
#line default
#line hidden
            
            #line 168 "/reportdet.aspx"
__w.Write("\n          </td>\n        </tr>\n      </table>\n      ");
            
            #line default
            #line hidden
            
            #line 171 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 171 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10424,
 43,
 false });
      
#line default
#line hidden
            
            #line 171 "/reportdet.aspx"
// With zero sound rows the whole section is left out, so the Rows[0] reads inside it cannot run on
// an empty table.
if (sound.Rows.Count>0)
{
            
            #line default
            #line hidden
            
            #line 172 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 172 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10467,
 122,
 true });
      
#line default
#line hidden
            
            #line 172 "/reportdet.aspx"
__w.Write("\n      <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"2\">\n        <tr>\n          <td class=\"mhead\"><img src=\"");
            
            #line default
            #line hidden
            
            #line 174 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 174 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10589,
 25,
 false });
      
#line default
#line hidden
            
            #line 174 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 174 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 174 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10614,
 312,
 true });
      
#line default
#line hidden
            
            #line 174 "/reportdet.aspx"
// Resource slice at offset 37027, length 312, ending at 37339, which is where the BIOS heading
// slice begins.
WriteUTF8ResourceString(@__w,37027,312,true); 
            
            #line default
            #line hidden
            
            #line 174 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 174 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10926,
 33,
 false });
      
#line default
#line hidden
            
            #line 174 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(sound.Rows[0]["Caption"]));
            
            #line default
            #line hidden
            
            #line 174 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 174 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 10959,
 146,
 true });
      
#line default
#line hidden
            
            #line 174 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Manufacturer:</strong>&nbsp;</td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 178 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 178 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 11105,
 38,
 false });
      
#line default
#line hidden
            
            #line 178 "/reportdet.aspx"
 // Only the caption and manufacturer of the first sound row are shown. Further sound devices in
 // the result are not listed.
 __w.Write(System.Web.HttpUtility.HtmlEncode(sound.Rows[0]["Manufacturer"]));
            
            #line default
            #line hidden
            
            #line 178 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 178 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 11143,
 77,
 true });
      
#line default
#line hidden
            
            #line 178 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n\n          </table></td>\n        </tr>\n      </table>");
            
            #line default
            #line hidden
            
            #line 182 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 182 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 11220,
 61,
 false });
      
#line default
#line hidden
            
            #line 182 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 183 "/reportdet.aspx"
// Follows the sound block's closing brace with no output in between. Sound and BIOS are therefore
// independent optional sections; either one can be absent while the other is written.
if (bios.Rows.Count>0)
{
            
            #line default
            #line hidden
            
            #line 184 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 184 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 11281,
 122,
 true });
      
#line default
#line hidden
            
            #line 184 "/reportdet.aspx"
__w.Write("\n      <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"2\">\n        <tr>\n          <td class=\"mhead\"><img src=\"");
            
            #line default
            #line hidden
            
            #line 186 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 186 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 11403,
 25,
 false });
      
#line default
#line hidden
            
            #line 186 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 186 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 186 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 11428,
 305,
 true });
      
#line default
#line hidden
            
            #line 186 "/reportdet.aspx"
// Resource slice at offset 37339, length 305, ending at 37644, which starts the memory heading
// slice.
WriteUTF8ResourceString(@__w,37339,305,true); 
            
            #line default
            #line hidden
            
            #line 186 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 186 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 11733,
 32,
 false });
      
#line default
#line hidden
            
            #line 186 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(bios.Rows[0]["Caption"]));
            
            #line default
            #line hidden
            
            #line 186 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 186 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 11765,
 146,
 true });
      
#line default
#line hidden
            
            #line 186 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Manufacturer:</strong>&nbsp;</td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 190 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 190 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 11911,
 37,
 false });
      
#line default
#line hidden
            
            #line 190 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(bios.Rows[0]["Manufacturer"]));
            
            #line default
            #line hidden
            
            #line 190 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 190 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 11948,
 141,
 true });
      
#line default
#line hidden
            
            #line 190 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Version:</strong>&nbsp;</td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 194 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 194 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12089,
 42,
 false });
      
#line default
#line hidden
            
            #line 194 "/reportdet.aspx"
 // The BIOS version is read from the SMBIOSBIOSVersion column of the first BIOS row. As with every
 // named column here, a missing column makes the indexer throw ArgumentException.
 __w.Write(System.Web.HttpUtility.HtmlEncode(bios.Rows[0]["SMBIOSBIOSVersion"]));
            
            #line default
            #line hidden
            
            #line 194 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 194 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12131,
 147,
 true });
      
#line default
#line hidden
            
            #line 194 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n            <tr>\n              <td align=\"right\" valign=\"top\"><strong>Serial number:&nbsp;</strong></td>\n              <td>");
            
            #line default
            #line hidden
            
            #line 198 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 198 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12278,
 37,
 false });
      
#line default
#line hidden
            
            #line 198 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(bios.Rows[0]["Serialnumber"]));
            
            #line default
            #line hidden
            
            #line 198 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 198 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12315,
 77,
 true });
      
#line default
#line hidden
            
            #line 198 "/reportdet.aspx"
__w.Write("</td>\n            </tr>\n\n          </table></td>\n        </tr>\n      </table>");
            
            #line default
            #line hidden
            
            #line 202 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 202 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12392,
 7,
 false });
      
#line default
#line hidden
            
            #line 202 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 203 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 203 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12399,
 122,
 true });
      
#line default
#line hidden
            
            #line 203 "/reportdet.aspx"
// The memory section has no outer guard: its heading and the slots-used row are always written,
// and only the capacity and slot count rows depend on memoryarray.
__w.Write("\n      <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"2\">\n        <tr>\n          <td class=\"mhead\"><img src=\"");
            
            #line default
            #line hidden
            
            #line 205 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 205 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12521,
 25,
 false });
      
#line default
#line hidden
            
            #line 205 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 205 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 205 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12546,
 311,
 true });
      
#line default
#line hidden
            
            #line 205 "/reportdet.aspx"
// Resource slice at offset 37644, length 311, ending at 37955, which is the start of the drive
// table's header slice.
WriteUTF8ResourceString(@__w,37644,311,true); 
            
            #line default
            #line hidden
            
            #line 205 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 205 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12857,
 32,
 false });
      
#line default
#line hidden
            
            #line 205 "/reportdet.aspx"
 // Total memory comes from the assets table's Memory column, not from adding up the capacities of
 // the memory rows listed below. The two figures are therefore not checked against each other.
 __w.Write(System.Web.HttpUtility.HtmlEncode(assets.Rows[0]["Memory"]));
            
            #line default
            #line hidden
            
            #line 205 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 205 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12889,
 27,
 true });
      
#line default
#line hidden
            
            #line 205 "/reportdet.aspx"
__w.Write("</td>\n              </tr>  ");
            
            #line default
            #line hidden
            
            #line 206 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 206 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12916,
 64,
 false });
      
#line default
#line hidden
            
            #line 206 "/reportdet.aspx"
// When memoryarray is empty, the maximum capacity and slot count rows are skipped, but the Slots
// used row written after the brace still appears.
if (memoryarray.Rows.Count>0)
{
            
            #line default
            #line hidden
            
            #line 207 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 207 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 12980,
 145,
 true });
      
#line default
#line hidden
            
            #line 207 "/reportdet.aspx"
__w.Write("\n              <tr>\n                <td width=\"140\" align=\"right\" valign=\"top\"><strong>Maximum capacity:&nbsp;</strong></td>\n                <td>");
            
            #line default
            #line hidden
            
            #line 210 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 210 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13125,
 48,
 false });
      
#line default
#line hidden
            
            #line 210 "/reportdet.aspx"
 // The column name must match "MaxCapacity (MB)" including the space and parentheses. The page
 // appends " MB" itself, so the value is expected to already be in megabytes.
 __w.Write(System.Web.HttpUtility.HtmlEncode(memoryarray.Rows[0]["MaxCapacity (MB)"]));
            
            #line default
            #line hidden
            
            #line 210 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 210 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13173,
 157,
 true });
      
#line default
#line hidden
            
            #line 210 "/reportdet.aspx"
__w.Write(" MB</td>\n              </tr>\n              <tr>\n                <td align=\"right\" valign=\"top\"><strong>Nr of slots:</strong>&nbsp;</td>\n                <td >");
            
            #line default
            #line hidden
            
            #line 213 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 213 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13330,
 45,
 false });
      
#line default
#line hidden
            
            #line 213 "/reportdet.aspx"
 // MemoryDevices is shown as the number of slots. Worked case: MemoryDevices 4 with two memory
 // rows gives Nr of slots 4 and Slots used 2.
 __w.Write(System.Web.HttpUtility.HtmlEncode(memoryarray.Rows[0]["MemoryDevices"]));
            
            #line default
            #line hidden
            
            #line 213 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 213 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13375,
 25,
 true });
      
#line default
#line hidden
            
            #line 213 "/reportdet.aspx"
__w.Write("</td>\n              </tr>");
            
            #line default
            #line hidden
            
            #line 214 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 214 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13400,
 7,
 false });
      
#line default
#line hidden
            
            #line 214 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 215 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 215 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13407,
 128,
 true });
      
#line default
#line hidden
            
            #line 215 "/reportdet.aspx"
__w.Write("\n              <tr>\n                <td align=\"right\" valign=\"top\"><strong>Slots used:</strong>&nbsp;</td>\n                <td >");
            
            #line default
            #line hidden
            
            #line 218 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 218 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13535,
 26,
 false });
      
#line default
#line hidden
            
            #line 218 "/reportdet.aspx"
 // The integer row count is written through the writer's Write(int) overload without encoding,
 // since an integer cannot contain markup characters. Each memory row counts as one used slot.
 __w.Write(memory.Rows.Count);
            
            #line default
            #line hidden
            
            #line 218 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 218 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13561,
 105,
 true });
      
#line default
#line hidden
            
            #line 218 "/reportdet.aspx"
__w.Write("</td>\n              </tr>\n          </table>\n          </td>\n        </tr>\n        <tr>\n          <td >  ");
            
            #line default
            #line hidden
            
            #line 223 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 223 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13666,
 69,
 false });
      
#line default
#line hidden
            // One table per memory row, showing location, capacity, type and speed. With zero rows
            // the cell stays empty while Slots used shows 0.
            foreach (System.Data.DataRow ro in memory.Rows) {
                
            #line 224 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 224 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13735,
 222,
 true });
      
#line default
#line hidden
            
            #line 224 "/reportdet.aspx"
__w.Write("\n              <table width=\"100%\" border=\"0\" cellpadding=\"1\" cellspacing=\"0\" >\n                <tr>\n                  <td width=\"140\" align=\"right\" valign=\"top\"><strong>Location:</strong>&nbsp;</td>\n                  <td>");
            
            #line default
            #line hidden
            
            #line 228 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 228 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13957,
 31,
 false });
      
#line default
#line hidden
            
            #line 228 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["DeviceLocator"]));
            
            #line default
            #line hidden
            
            #line 228 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 228 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 13988,
 158,
 true });
      
#line default
#line hidden
            
            #line 228 "/reportdet.aspx"
__w.Write("</td>\n                </tr>\n                <tr>\n                  <td align=\"right\" valign=\"top\"><strong>Capacity:</strong>&nbsp;</td>\n                  <td>");
            
            #line default
            #line hidden
            
            #line 232 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 232 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 14146,
 31,
 false });
      
#line default
#line hidden
            
            #line 232 "/reportdet.aspx"
 // Read by the exact name "Capacity (MB)" and followed by " MB", so the column is shown as it is
 // stored, without scaling.
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Capacity (MB)"]));
            
            #line default
            #line hidden
            
            #line 232 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 232 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 14177,
 158,
 true });
      
#line default
#line hidden
            
            #line 232 "/reportdet.aspx"
__w.Write(" MB</td>\n                </tr>\n                <tr>\n                  <td align=\"right\" valign=\"top\"><strong>Type:&nbsp; </strong></td>\n                  <td>");
            
            #line default
            #line hidden
            
            #line 236 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 236 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 14335,
 28,
 false });
      
#line default
#line hidden
            
            #line 236 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["TypeDetail"]));
            
            #line default
            #line hidden
            
            #line 236 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 236 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 14363,
 187,
 true });
      
#line default
#line hidden
            
            #line 236 "/reportdet.aspx"
__w.Write("</td>\n                </tr>\n                <tr>\n                  <td align=\"right\" valign=\"top\" class=\"stippel\"><strong>Speed:&nbsp;</strong></td>\n                  <td class=\"stippel\">");
            
            #line default
            #line hidden
            
            #line 240 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 240 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 14550,
 23,
 false });
      
#line default
#line hidden
            
            #line 240 "/reportdet.aspx"
 // Followed by "Mhz" with no space, unlike the processor clock speed, which gets " Mhz".
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Speed"]));
            
            #line default
            #line hidden
            
            #line 240 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 240 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 14573,
 66,
 true });
      
#line default
#line hidden
            
            #line 240 "/reportdet.aspx"
__w.Write("Mhz</td>\n                </tr>\n              </table>\n            ");
            
            #line default
            #line hidden
            
            #line 242 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 242 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 14639,
 7,
 false });
      
#line default
#line hidden
            
            #line 242 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 242 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 242 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 14646,
 204,
 true });
      
#line default
#line hidden
            
            #line 242 "/reportdet.aspx"
__w.Write("</td>\n        </tr>\n      </table>\n      <table cellspacing=\"0\" cellpadding=\"1\" border=\"0\">\n        <tbody><tr>\n          <td width=\"16\" class=\"tblcell\"><img width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
            
            #line default
            #line hidden
            
            #line 246 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 246 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 14850,
 25,
 false });
      
#line default
#line hidden
            
            #line 246 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 246 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 246 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 14875,
 608,
 true });
      
#line default
#line hidden
            
            #line 246 "/reportdet.aspx"
// Resource slice at offset 37955, length 608, ending at 38563. This is the largest but one; it
// completes the memory section and opens the drive table header.
WriteUTF8ResourceString(@__w,37955,608,true); 
            
            #line default
            #line hidden
            
            #line 246 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 246 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 15483,
 59,
 false });
      
#line default
#line hidden
            // Each drive row becomes one table row with icon, name, description, file system, free
            // space, total size and serial, matching the header row written just before.
            foreach (System.Data.DataRow ro in disk.Rows) {
                
            #line 247 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 247 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 15542,
 119,
 true });
      
#line default
#line hidden
            
            #line 247 "/reportdet.aspx"
__w.Write("\n        <tr>\n          <td width=\"16\" valign=\"top\" class=\"stippel\"><img width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
            
            #line default
            #line hidden
            
            #line 249 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 249 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 15661,
 25,
 false });
      
#line default
#line hidden
            
            #line 249 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 249 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 249 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 15686,
 112,
 true });
      
#line default
#line hidden
            
            #line 249 "/reportdet.aspx"
__w.Write("images/diskpartition.png\">\n            \n            </td>\n          \n          <td valign=\"top\" class=\"stippel\">");
            
            #line default
            #line hidden
            
            #line 252 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 252 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 15798,
 19,
 false });
      
#line default
#line hidden
            
            #line 252 "/reportdet.aspx"
 // Lower-case names such as "name" and "description" still find columns that differ only in case:
 // the DataTable column lookup falls back to a case-insensitive match when there is exactly one
 // candidate.
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["name"]));
            
            #line default
            #line hidden
            
            #line 252 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 252 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 15817,
 69,
 true });
      
#line default
#line hidden
            
            #line 252 "/reportdet.aspx"
__w.Write("\n            </td>\n          \n          <td valign=\"top\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 254 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 254 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 15886,
 25,
 false });
      
#line default
#line hidden
            
            #line 254 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["description"]));
            
            #line default
            #line hidden
            
            #line 254 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 254 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 15911,
 69,
 true });
      
#line default
#line hidden
            
            #line 254 "/reportdet.aspx"
__w.Write("\n            </td>\n          \n          <td valign=\"top\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 256 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 256 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 15980,
 24,
 false });
      
#line default
#line hidden
            
            #line 256 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["FileSystem"]));
            
            #line default
            #line hidden
            
            #line 256 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 256 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 16004,
 83,
 true });
      
#line default
#line hidden
            
            #line 256 "/reportdet.aspx"
__w.Write("\n            </td>\n          \n          <td valign=\"top\" align=\"right\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 258 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 258 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 16087,
 24,
 false });
      
#line default
#line hidden
            
            #line 258 "/reportdet.aspx"
 // Free space and total size are right-aligned and written as delivered. The page adds no unit and
 // does no rounding, so the query decides the format.
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["free space"]));
            
            #line default
            #line hidden
            
            #line 258 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 258 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 16111,
 83,
 true });
      
#line default
#line hidden
            
            #line 258 "/reportdet.aspx"
__w.Write("\n            </td>\n          \n          <td valign=\"top\" align=\"right\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 260 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 260 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 16194,
 24,
 false });
      
#line default
#line hidden
            
            #line 260 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Total size"]));
            
            #line default
            #line hidden
            
            #line 260 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 260 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 16218,
 69,
 true });
      
#line default
#line hidden
            
            #line 260 "/reportdet.aspx"
__w.Write("\n            </td>\n          \n          <td valign=\"top\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 262 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 262 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 16287,
 20,
 false });
      
#line default
#line hidden
            
            #line 262 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["serial"]));
            
            #line default
            #line hidden
            
            #line 262 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 262 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 16307,
 43,
 true });
      
#line default
#line hidden
            
            #line 262 "/reportdet.aspx"
__w.Write("\n            </td>\n          \n        </tr>");
            
            #line default
            #line hidden
            
            #line 264 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 264 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 16350,
 7,
 false });
      
#line default
#line hidden
            
            #line 264 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 264 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 264 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 16357,
 226,
 true });
      
#line default
#line hidden
            
            #line 264 "/reportdet.aspx"
// Closes the drive table, adds a line break and opens the network table whose header row comes
// from the next resource slice.
__w.Write("\n        \n      </tbody></table>\n      <br />\n      <table cellspacing=\"0\" cellpadding=\"1\" border=\"0\">\n        <tbody><tr>\n          \n          <td width=\"16\" class=\"tblcell\"><img width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
            
            #line default
            #line hidden
            
            #line 268 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 268 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 16583,
 25,
 false });
      
#line default
#line hidden
            
            #line 268 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 268 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 268 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 16608,
 687,
 true });
      
#line default
#line hidden
            
            #line 268 "/reportdet.aspx"
// Resource slice at offset 38563, length 687, ending at 39250. This is the longest slice and holds
// the network table's header row.
WriteUTF8ResourceString(@__w,38563,687,true); 
            
            #line default
            #line hidden
            
            #line 268 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 268 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17295,
 68,
 false });
      
#line default
#line hidden
            // One row per network result row. Adapters with several addresses appear however the
            // query joined them, because each row is shown as a single line.
            foreach (System.Data.DataRow ro in network.Rows) {
                
            #line 269 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 269 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17363,
 119,
 true });
      
#line default
#line hidden
            
            #line 269 "/reportdet.aspx"
__w.Write("\n        <tr>\n          <td width=\"16\" valign=\"top\" class=\"stippel\"><img width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
            
            #line default
            #line hidden
            
            #line 271 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 271 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17482,
 25,
 false });
      
#line default
#line hidden
            
            #line 271 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 271 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 271 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17507,
 106,
 true });
      
#line default
#line hidden
            
            #line 271 "/reportdet.aspx"
__w.Write("images/network.png\">\n              \n          </td>\n          \n          <td valign=\"top\" class=\"stippel\">");
            
            #line default
            #line hidden
            
            #line 274 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 274 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17613,
 25,
 false });
      
#line default
#line hidden
            
            #line 274 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Description"]));
            
            #line default
            #line hidden
            
            #line 274 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 274 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17638,
 71,
 true });
      
#line default
#line hidden
            
            #line 274 "/reportdet.aspx"
__w.Write("\n              </td>\n          \n          <td valign=\"top\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 276 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 276 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17709,
 24,
 false });
      
#line default
#line hidden
            
            #line 276 "/reportdet.aspx"
 // Address, MAC, DHCP, gateway, DNS and subnet are each encoded separately and written in fixed
 // column order. Reordering these writes would put the values under different headers from the
 // resource slice.
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["ip address"]));
            
            #line default
            #line hidden
            
            #line 276 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 276 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17733,
 71,
 true });
      
#line default
#line hidden
            
            #line 276 "/reportdet.aspx"
__w.Write("\n              </td>\n          \n          <td valign=\"top\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 278 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 278 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17804,
 17,
 false });
      
#line default
#line hidden
            
            #line 278 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Mac"]));
            
            #line default
            #line hidden
            
            #line 278 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 278 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17821,
 71,
 true });
      
#line default
#line hidden
            
            #line 278 "/reportdet.aspx"
__w.Write("\n              </td>\n          \n          <td valign=\"top\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 280 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 280 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17892,
 18,
 false });
      
#line default
#line hidden
            
            #line 280 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["DHCP"]));
            
            #line default
            #line hidden
            
            #line 280 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 280 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17910,
 71,
 true });
      
#line default
#line hidden
            
            #line 280 "/reportdet.aspx"
__w.Write("\n              </td>\n          \n          <td valign=\"top\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 282 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 282 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 17981,
 21,
 false });
      
#line default
#line hidden
            
            #line 282 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Gateway"]));
            
            #line default
            #line hidden
            
            #line 282 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 282 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 18002,
 71,
 true });
      
#line default
#line hidden
            
            #line 282 "/reportdet.aspx"
__w.Write("\n              </td>\n          \n          <td valign=\"top\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 284 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 284 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 18073,
 17,
 false });
      
#line default
#line hidden
            
            #line 284 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["DNS"]));
            
            #line default
            #line hidden
            
            #line 284 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 284 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 18090,
 71,
 true });
      
#line default
#line hidden
            
            #line 284 "/reportdet.aspx"
__w.Write("\n              </td>\n          \n          <td valign=\"top\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 286 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 286 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 18161,
 22,
 false });
      
#line default
#line hidden
            
            #line 286 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["IPSubnet"]));
            
            #line default
            #line hidden
            
            #line 286 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 286 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 18183,
 45,
 true });
      
#line default
#line hidden
            
            #line 286 "/reportdet.aspx"
__w.Write("\n              </td>\n          \n        </tr>");
            
            #line default
            #line hidden
            
            #line 288 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 288 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 18228,
 7,
 false });
      
#line default
#line hidden
            
            #line 288 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 288 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 288 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 18235,
 227,
 true });
      
#line default
#line hidden
            
            #line 288 "/reportdet.aspx"
// Closes the network table and opens the software table with the same spacing settings as the
// drive and network tables.
__w.Write("\n        \n      </tbody></table>\n      <br />\n      <table cellspacing=\"0\" cellpadding=\"1\" border=\"0\" >\n        <tbody><tr>\n          \n          <td width=\"16\" class=\"tblcell\"><img width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
            
            #line default
            #line hidden
            
            #line 292 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 292 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 18462,
 25,
 false });
      
#line default
#line hidden
            
            #line 292 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 292 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 292 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 18487,
 333,
 true });
      
#line default
#line hidden
            
            #line 292 "/reportdet.aspx"
// Resource slice at offset 39250, length 333, ending at 39583, which is the start of the
// print-only slice near the end.
WriteUTF8ResourceString(@__w,39250,333,true); 
            
            #line default
            #line hidden
            
            #line 292 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 292 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 18820,
 64,
 false });
      
#line default
#line hidden
            // One row per software result row, showing name, version and publisher. With many
            // installed programs this loop is usually the largest part of the output.
            foreach (System.Data.DataRow ro in software.Rows) {
                
            #line 293 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 293 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 18884,
 119,
 true });
      
#line default
#line hidden
            
            #line 293 "/reportdet.aspx"
__w.Write("\n        <tr>\n          <td width=\"16\" valign=\"top\" class=\"stippel\"><img width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
            
            #line default
            #line hidden
            
            #line 295 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 295 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19003,
 25,
 false });
      
#line default
#line hidden
            
            #line 295 "/reportdet.aspx"
 __w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 295 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 295 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19028,
 107,
 true });
      
#line default
#line hidden
            
            #line 295 "/reportdet.aspx"
__w.Write("images/software.png\">\n              \n          </td>\n          \n          <td valign=\"top\" class=\"stippel\">");
            
            #line default
            #line hidden
            
            #line 298 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 298 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19135,
 22,
 false });
      
#line default
#line hidden
            
            #line 298 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Software"]));
            
            #line default
            #line hidden
            
            #line 298 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 298 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19157,
 71,
 true });
      
#line default
#line hidden
            
            #line 298 "/reportdet.aspx"
__w.Write("\n              </td>\n          \n          <td valign=\"top\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 300 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 300 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19228,
 21,
 false });
      
#line default
#line hidden
            
            #line 300 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Version"]));
            
            #line default
            #line hidden
            
            #line 300 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 300 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19249,
 71,
 true });
      
#line default
#line hidden
            
            #line 300 "/reportdet.aspx"
__w.Write("\n              </td>\n          \n          <td valign=\"top\" class=\"lef\">");
            
            #line default
            #line hidden
            
            #line 302 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 302 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19320,
 23,
 false });
      
#line default
#line hidden
            
            #line 302 "/reportdet.aspx"
 __w.Write(System.Web.HttpUtility.HtmlEncode(ro["Publisher"]));
            
            #line default
            #line hidden
            
            #line 302 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 302 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19343,
 45,
 true });
      
#line default
#line hidden
            
            #line 302 "/reportdet.aspx"
__w.Write("\n              </td>\n          \n        </tr>");
            
            #line default
            #line hidden
            
            #line 304 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 304 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19388,
 7,
 false });
      
#line default
#line hidden
            
            #line 304 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 304 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 304 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19395,
 51,
 true });
      
#line default
#line hidden
            
            #line 304 "/reportdet.aspx"
// Closes the software table and the outer row opened at the start of the main content, before the
// optional print block and the outer table's closing tag.
__w.Write("\n        \n      </tbody></table><br />\n    </tr>\n  ");
            
            #line default
            #line hidden
            
            #line 307 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 307 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19446,
 34,
 false });
      
#line default
#line hidden
            
            #line 307 "/reportdet.aspx"
// Resource slice at offset 39583, length 267, written only in print mode. It is the last slice:
// 39583 + 267 = 39850.
if (Request["print"] == "1")
{
            
            #line default
            #line hidden
            
            #line 307 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 307 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19480,
 267,
 true });
      
#line default
#line hidden
            
            #line 307 "/reportdet.aspx"
WriteUTF8ResourceString(@__w,39583,267,true); 
            
            #line default
            #line hidden
            
            #line 307 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 307 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19747,
 5,
 false });
      
#line default
#line hidden
            
            #line 307 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 307 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 307 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19752,
 10,
 true });
      
#line default
#line hidden
            
            #line 307 "/reportdet.aspx"
// Closes the outer table opened before the width choice. It is written in both modes, so the table
// is balanced even when no document wrapper was written.
__w.Write("\n</table>\n");
            
            #line default
            #line hidden
            
            #line 308 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 308 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19762,
 34,
 false });
      
#line default
#line hidden
            
            #line 308 "/reportdet.aspx"
// Closes the body and html opened by the first print check. Outside print mode none of the
// document tags are written, and the output is just the outer table, ready to be embedded in
// another page.
if (Request["print"] == "1")
{
            
            #line default
            #line hidden
            
            #line 308 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 308 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19796,
 17,
 true });
      
#line default
#line hidden
            
            #line 308 "/reportdet.aspx"
__w.Write("\n</body>\n</html>\n");
            
            #line default
            #line hidden
            
            #line 308 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
            
            #line 308 "/reportdet.aspx"
      __PageInspector_BeginRenderTracing(new object[] {
 @__w,
 "/reportdet.aspx",
 19813,
 5,
 false });
      
#line default
#line hidden
            
            #line 308 "/reportdet.aspx"
}
            
            #line default
            #line hidden
            
            #line 308 "/reportdet.aspx"
      __PageInspector_EndRenderTracing(new object[] {
 @__w });
      
#line default
#line hidden
        }
        
        /// <summary>
        /// Resolves one static method of the tracing helper by name. It returns null when the
        /// helper type cannot be found. The two static fields at the end call this once each, when
        /// the type is first used.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The type is looked up by its assembly-qualified name with throwOnError false, so a
            // missing assembly gives null instead of an exception. The name is matched
            // case-sensitively.
            System.Type helperType = System.Type.GetType(("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.V" +
                        "isualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, Publi" +
                        "cKeyToken=b03f5f7f11d50a3a"), false, false);
            if ((helperType != null)) {
                // GetMethod returns null when no public method with that name exists. That null
                // flows into the static field, which turns the matching tracing wrapper into a
                // no-op.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Skips the call when the helper method is null. Invoke with a null target calls the
        /// method as static, and the array's elements become its arguments, so this passes five
        /// arguments.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Same pattern as the begin wrapper, but each call site passes a one-element array holding
        /// only the writer.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Runs once per instance before rendering, in the order the render method needs. The
        /// shared string resource is attached first, then the control tree and render delegate are
        /// built, then dependencies are added, and request validation is turned on last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before rendering, because every WriteUTF8ResourceString call reads its
            // offsets from the resource attached here.
            this.SetStringResourcePointer(global::ASP.reportdet_aspx.__stringResource, 0);
            // Passes this page itself, so the content type, encoding, view state and render
            // delegate settings all apply to the current instance.
            @__BuildControlTree(this);
            // Attaches the same wrapped dependency list that the first constructor built, so each
            // instance avoids rebuilding it.
            this.AddWrappedFileDependencies(global::ASP.reportdet_aspx.__fileDependencies);
            // Marks the request collections for validation when they are read. The later
            // Request["AssetID"] and Request["print"] reads in the render method go through this
            // check, which throws HttpRequestValidationException for values it rejects.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed integer, the same for every instance and every call. Nothing in this
        /// class derives it from other values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -631361171;
        }
        
        /// <summary>
        /// Entry point from the request pipeline. The base implementation runs the page lifecycle,
        /// which calls FrameworkInitialize and later invokes the render delegate installed by
        /// __BuildControlTree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Static initializers run when the type is initialized, before any instance exists, so
        /// both helper methods are resolved once per application domain. A null here disables every
        /// begin-tracing call on this page.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        /// <summary>
        /// Resolved the same way as the begin method. If only one of the two is found, only that
        /// half of each tracing pair is called.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}
