/*
 * Renders one asset's change history into the assetdetail placeholder of the asset master page.
 * The constructor fills two static fields once per application domain, the cached string resource
 * and the dependency list, and FrameworkInitialize uses both on every instance before it builds
 * the control tree. That tree gives assethead a single newline literal and gives assetdetail a
 * render delegate. When that delegate runs, it checks the View permission, runs the history
 * procedure for Request["AssetID"] and, for each returned row, writes an hour header whenever
 * byhour changes, then runs a detail query chosen by the row's item and keyed by its tracker code,
 * and writes one table row. Reflection-loaded trace helpers bracket each chunk of output and do
 * nothing when their type cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Security.Cryptography; 
    using System.Web;
    using System.Web.Mail;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LS;
    using System.Reflection;
    
    
    /// <summary>
    /// This page renders one asset's change history as a single table. An hour header is written
    /// each time the hour changes, followed by one line per change with its type icon, an add or
    /// delete icon, and the item's details.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class hist_aspx : global::LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time fill in the constructor. It is static, so it is shared by every
        /// instance of this page in the application domain, and once it is true later constructors
        /// skip straight to the script timeout.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever ReadStringResource returned in the constructor that did the first fill.
        /// FrameworkInitialize hands it to SetStringResourcePointer with offset 0 on every
        /// instance, so the per-request pages all read from this one shared object.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the five dependency paths listed in the constructor.
        /// FrameworkInitialize registers it again on each instance through
        /// AddWrappedFileDependencies, so the list itself is built only once.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs each time a page instance is created. It sets the app-relative path, fills the
        /// shared static fields if they have not been filled yet, and then sets the script timeout,
        /// which happens on every instance whether or not the fill ran.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public hist_aspx() {
            string[] dependencies;
            // Set before the static fields are filled, and it matches dependencies[0] below, so
            // the page identifies itself by the same path that it lists as its first dependency.
            this.AppRelativeVirtualPath = "~/hist.aspx";
            // The static fields are filled once per application domain, by the first instance
            // created. Later instances reuse the cached string resource and dependency list.
            if ((global::ASP.hist_aspx.@__initialized == false)) {
                global::ASP.hist_aspx.@__stringResource = this.ReadStringResource();
                // The array length has to match the number of paths assigned below. Adding a sixth
                // dependency means raising this 5 as well, or the extra assignment throws
                // IndexOutOfRangeException and the page cannot be constructed.
                dependencies = new string[5];
                dependencies[0] = "~/hist.aspx";
                dependencies[1] = "~/asset.master";
                dependencies[2] = "~/asset.master.cs";
                dependencies[3] = "~/main.master";
                dependencies[4] = "~/main.master.cs";
                // The page is tied to both master pages and their code files. Editing any of these
                // five files also refreshes this page.
                global::ASP.hist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both static fields are assigned. If
                // ReadStringResource or GetWrappedFileDependencies throws, the flag stays false
                // and the next constructor call attempts the whole fill again.
                global::ASP.hist_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days. ASP.NET only applies
            // this value when debug compilation is off.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// This cast assumes the profile in the current context is a DefaultProfile. Any other
        /// profile type throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods like Page_Load are not wired up by name. All of the work
        /// happens in the render delegate.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// This cast assumes the application object is always the site's global_asax class. Any
        /// other type throws InvalidCastException here.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the newline literal that is the only content this page puts in the assethead
        /// placeholder. TemplateControl is set to this page before the literal is returned, and the
        /// trace call receives the literal itself along with fixed arguments. When the helper type
        /// is absent, that call does nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\n");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 368, 1, true});
            return @__ctrl;
        }

        /// <summary>
        /// Looks up one public static method by name on the trace helper type. The first false
        /// stops Type.GetType from throwing when the type can't be loaded, and the second makes the
        /// name match case-sensitive. A null result comes back both when the type is missing and
        /// when the type has no public method of that name, because GetMethod returns null for an
        /// unknown name.
        /// </summary>
        private static MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Passing false for throwOnError makes Type.GetType return null when the tracing
            // assembly is absent. Every trace helper below then turns into a no-op.
            Type helpersType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Only this branch touches the helper type. With a null type, the method returns null
            // without reflecting further, and all three static MethodInfo fields end up null.
            if (helpersType != null) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// These static fields are resolved once, when the type is first used. If the helper type
        /// or method is missing the field stays null and the matching wrapper does nothing.
        /// </summary>
        private static MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        /// <summary>
        /// Each wrapper invokes its helper as a static method, which is why the target is null, and
        /// passes the array as the argument list. When the field is non-null, the array's length
        /// and element types must fit the helper's parameters, or Invoke throws. When the field is
        /// null, the arguments are built and then discarded.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if (@__PageInspector_SetTraceDataMethod != null) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Every call in this page passes five values to BeginRenderTracing: the writer, the page
        /// path, two integers and a boolean. EndRenderTracing gets only the writer. Both use the
        /// same null-guarded invoke pattern as SetTraceData.
        /// </summary>
        private static MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            if (@__PageInspector_BeginRenderTracingMethod != null) {
                @__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Resolved in the same static initialisation as the other two fields, so all three helpers
        /// are looked up once, when the type is first used, and not on each request.
        /// </summary>
        private static MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if (@__PageInspector_EndRenderTracingMethod != null) {
                @__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// The template body for the assethead placeholder. The master page runs it when it
        /// instantiates the template into its container, so it executes during control creation,
        /// not at the point where the template builder is registered below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            // Every Control implements IParserAccessor. The default AddParsedSubObject appends the
            // object to the container's Controls, the same route the parser uses for literal
            // markup children.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// The template body for the assetdetail placeholder. It gives the container a render
        /// delegate and adds no children, so __RenderContent2 is the only source of that
        /// placeholder's output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            // The whole history is written directly to the output writer when the placeholder
            // renders. No child controls are created, so nothing on this part of the page takes
            // part in postback or view state.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Called with the response's HtmlTextWriter when the assetdetail container renders. All
        /// data access for this page happens here, during render. A query or cast failure therefore
        /// surfaces as an exception partway through the output, after whatever markup has already
        /// been written to the writer.
        /// </summary>
        private void @__RenderContent2(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // Every BeginRenderTracing call is closed by an EndRenderTracing call before the next
            // Begin. Keep each pair together when moving markup, including across the if, switch
            // and try blocks below.
            @__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 461, 2, true});
            __w.Write("\n ");
            @__PageInspector_EndRenderTracing(new object[] {__w});
            // Receives every history row for the asset. The loop reads the byhour, item and
            // trackercode columns from each row, and reads lastchanged only in the firstseen and
            // default branches. A missing column makes the DataRow indexer throw
            // ArgumentException.
            global::System.Data.DataTable dt_hist;
            @__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 463, 281, false});
            
    // The permission check runs before any history is read or any asset data is written. Keep it
    // ahead of the query.
    LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.View);
    


            // Request["AssetID"] is looked up across query string, form, cookies and server
            // variables, in that order. It is passed to the procedure as a parameter.
            dt_hist = DB.ExecuteObject("web50comphistory", true, DB.NewDBParameter("@comp", Request["AssetID"]));

            // Holds the detail rows for the current history row. Each case that runs a query
            // assigns the table returned by DB.ExecuteDataset to it, and later reads from it go
            // through Rows[0].
            global::System.Data.DataTable dt = new System.Data.DataTable();
            System.DateTime currentdate;
            System.DateTime lasthour;
            // Taken from the server's local clock and used only to build the starting value of
            // lasthour. Nothing else on the page reads currentdate.
            currentdate = System.DateTime.Now;
            // The starting value is the same moment fifty years ago, so it can't match any real
            // byhour and the first row always opens a header. If the page opens at 09:17, the
            // value is 09:17 on that day fifty years earlier.
            lasthour = currentdate.AddYears(-50);
            @__PageInspector_EndRenderTracing(new object[] {__w});
            @__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 744, 67, true});
            // The outer table is opened once before the loop and closed once after it. Each header
            // and each history row below becomes a <tr> of this table, and headers use a nested
            // table inside their own cell.
            __w.Write("\n<table width=\"100%\" border=\"0\" cellpadding=\"1\" cellspacing=\"0\">\n  ");
            @__PageInspector_EndRenderTracing(new object[] {__w});
            @__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 811, 95, false});
            
// An asset with no history rows renders only the opening and closing table tags, with no header
// and no rows.
foreach (System.Data.DataRow dr in dt_hist.Rows)
{
// Rows are grouped purely by comparing each row's byhour with the previous row's. This assumes
// web50comphistory returns rows for the same hour next to each other, and already cut to the hour.
// Two rows at 14:00 share one header, but rows at 14:00 and 14:30 get two headers, and 14:00,
// 15:00, 14:00 gives three. The cast has no try around it, so byhour must hold a date on every
// row, or the page throws here.
if (lasthour != (System.DateTime)dr["byhour"]) {
// Starts the hour header. It is written only when this row's byhour differs from the value kept
// from the previous row, and lasthour is reassigned at the end of the loop body, after the detail
// row.
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 906, 189, true});
// The header row's cell holds a nested full-width table with class compmenu, a grey bottom border
// and a small margin below. That nested table separates each hour group visually from the rows
// under it.
__w.Write("\n  <tr>\n    <td><table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"compmenu\" style=\"border-bottom:1px solid #CCCCCC;margin-bottom:2px;\">\n      <tr>\n        <td><img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1095, 25, false});
// PathPrefix is written without encoding, directly in front of images/history10.png inside the src
// attribute. Whatever it returns has to fit in front of that relative path. Every icon on the page
// is built the same way.
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1120, 77, true});
__w.Write("images/history10.png\" width=\"10\" height=\"10\" vspace=\"2\"  align=\"absbottom\"/> ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1197, 18, false});
// The cast of byhour already succeeded in the comparison above. This try only absorbs failures
// while formatting the header text, for example a DateFormat the DateTime format parser rejects.
// When that happens the header keeps its icon and loses the date, or the hour if only the second
// write fails. For a row at 14:00 the header reads the date in the user's format, then " 14h".
try{
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1215, 72, false});
// DateFormat is read from the current user object on every header. A single-character format is
// taken as a standard .NET specifier, so "d" would give the culture's short date pattern. Longer
// strings are treated as custom patterns.
__w.Write(((System.DateTime)dr["byhour"]).ToString(LS.User.Current().DateFormat));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1287, 1, true});
__w.Write(" ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1288, 49, false});
// "HH" is the two-digit 24-hour hour, so 9 a.m. prints as 09 and 9 p.m. as 21. Minutes are not
// shown. Together with the "h" written next, a byhour of 21:00 ends the header with " 21h".
__w.Write(((System.DateTime)dr["byhour"]).ToString("HH"));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1337, 1, true});
__w.Write("h");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1338, 14, false});
}catch{}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1352, 46, true});
// Closes the nested header table and its outer row. Only the header text sits inside the try, so
// these closing tags are written even when formatting the date fails.
__w.Write("</td>\n      </tr>\n    </table></td>\n  </tr>\n  ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1398, 5, false});
}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1403, 26, true});
// Each history row opens its own <tr><td> here. The switch writes the cell's content, and the cell
// and row are closed after the switch for every case, including when a case finds no detail rows
// and writes nothing.
__w.Write("\n  <tr>\n    <td>   \n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1429, 141, false});
// Reset drops the columns, rows and constraints of the table dt currently refers to, and Clear
// then empties any rows. The firstseen and default branches do not assign dt. Every other case
// replaces dt with a new table from its own query.
dt.Reset();
dt.Clear();
// Matching is case-insensitive because the item is lowered with the invariant culture, so
// "Software" and "SOFTWARE" both reach the software case. A null item turns into "" and lands in
// default.
var switchExpr = dr["item"].ToString().ToLowerInvariant();
// Each known item picks its own history table, looked up by this row's tracker code, along with
// its own icon and title, an add or delete marker and one or more fields. The case labels are all
// lower case and must stay that way, because the expression is lowered before matching.
switch(switchExpr) {
case "firstseen":
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1570, 17, true});
// The firstseen line has no detail query and no add or delete marker. It writes the history icon,
// a fixed sentence, and the history row's own lastchanged in the user's DateFormatTime.
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1587, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1612, 99, true});
__w.Write("images/history.png\" width=\"16\" height=\"16\" hspace=\"2\" align=\"absbottom\" /> First added computer at ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1711, 80, false});
// Unlike the header date, this cast sits outside any try. A firstseen row must therefore carry a
// date in lastchanged, or the whole page throws.
__w.Write(((System.DateTime)dr["lastchanged"]).ToString(LS.User.Current().DateFormatTime));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1791, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 1798, 526, false});
break;
// Joins software history to the unique software table on softid to get the name, publisher,
// version, install date and action for this tracker code. Only the first row of the result is
// used.
case "software":
// Each history query can return several rows for one tracker code, but only Rows[0] is ever
// rendered. Zero rows leaves an empty cell for this entry. The tracker code is always passed as a
// parameter, never spliced into the SQL text.
dt = DB.ExecuteDataset("SELECT tblSoftwareHist.AssetID, tblSoftwareHist.softwareVersion, tblSoftwareHist.Installdate, tblSoftwareHist.Action,tblSoftwareuni.softwarename, tblSoftwareuni.SoftwarePublisher FROM tblSoftwareHist INNER JOIN         tblSoftwareuni ON tblSoftwareHist.softid = tblSoftwareuni.SoftID WHERE(tblSoftwareHist.Trackercode = @trackercode)", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2324, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2341, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2366, 76, true});
// The title attribute is the tooltip for the item type. Several types share an image file:
// ieextensions.png serves both ActiveX controls and IE extensions, activex.png serves both BHO and
// IE bar rows, and memory.png serves both memory and memory array rows. The title is then the only
// thing that tells those types apart.
__w.Write("images/software.png\" hspace=\"2\"  align=\"absbottom\" title=\"software\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2442, 49, false});
// Action is compared as text. Only "1" shows the add icon. Every other value shows the delete
// icon, including "0", an empty string and a null column (DBNull turns into "" through ToString).
// The same rule holds in every branch below.
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2491, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2508, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2533, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2558, 21, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2579, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2596, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2621, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2649, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2663, 44, false});
// Everything read from the history tables goes through HtmlEncode before it is written. Dates and
// numbers are not encoded because the page formats them itself.
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["Softwarename"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2707, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2714, 57, false});
// The version and publisher are each added only when non-empty, each behind a newline and "- ".
// With name App, version 2.1 and an empty publisher, the browser shows "App - 2.1", because it
// collapses the newline and spaces into one space.
if (dt.Rows[0]["softwareversion"].ToString()!=""){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2771, 9, true});
__w.Write("\n      - ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2780, 47, false});
// DataRow lookup by column name ignores case when only one column matches. That is why
// "softwareversion" finds the query's softwareVersion column and "action" finds Action. A second
// column that differs only by case would make these lookups match case-sensitively.
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["softwareversion"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2827, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2834, 68, false});
}
if (dt.Rows[0]["softwarepublisher"].ToString()!="") {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2902, 9, true});
__w.Write("\n      - ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2911, 49, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["softwarepublisher"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2960, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 2967, 83, false});
} 
// A null install date becomes "" here and is skipped. A non-empty value that is not a DateTime
// fails the cast inside the try, and the " - " already written is left without a date after it.
if (dt.Rows[0]["installdate"].ToString()!=""){
try{
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3050, 9, true});
__w.Write("\n      - ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3059, 82, false});
// The install date uses the same DateFormat setting as the hour headers, not DateFormatTime, so it
// shows in the user's header date pattern.
__w.Write(((System.DateTime)dt.Rows[0]["installdate"]).ToString(LS.User.Current().DateFormat));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3141, 9, true});
__w.Write("\n        ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3150, 307, false});
}
catch{}
}
}
break;
case "usersingroup":
// select * returns every column of the users-in-groups history table. This branch reads action,
// domainname, username and groupname, so all four columns must exist under those names, apart from
// case, or the indexer throws ArgumentException.
dt = DB.ExecuteDataset("select * from tblusersingrouphist where trackercode=@trackercode", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3457, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3474, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3499, 87, true});
__w.Write("images/useringroups.png\" hspace=\"2\"  align=\"absbottom\" title=\"users in groups\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3586, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3646, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3663, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3688, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3713, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3751, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3768, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3793, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3821, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3835, 42, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["domainname"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3877, 1, true});
__w.Write("\\");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3878, 40, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["username"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3918, 12, true});
// This text says "from group" for both added and removed members. Only the add or delete icon
// before it tells which happened.
__w.Write(" from group ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3930, 41, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["groupname"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3971, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 3978, 599, false});
}
break;
case "quickfixengineering":
// Joins the hotfix history to its unique table on QFEID to get the description and the hotfix id
// for this tracker code. It reads the same action column as the other branches to choose the
// marker.
dt = DB.ExecuteDataset("Select tblQuickFixEngineeringhist.AssetID,   tblQuickFixEngineeringuni.Description, tblQuickFixEngineeringuni.HotFixID,   tblQuickFixEngineeringhist.Action From tblQuickFixEngineeringhist Inner Join   tblQuickFixEngineeringuni On tblQuickFixEngineeringhist.QFEID =     tblQuickFixEngineeringuni.QFEID Where tblQuickFixEngineeringhist.Trackercode = @trackercode", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4577, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4594, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4619, 75, true});
__w.Write("images/quickfix.png\" hspace=\"2\"  align=\"absbottom\" title=\"Updates\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4694, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4754, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4771, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4796, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4821, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4859, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4876, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4901, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4929, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4943, 43, false});
// The description is always written when a detail row exists. Whether the hotfix id follows
// depends on the InStr check below.
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["description"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4986, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 4993, 113, false});
 
// The hotfix id is written only when LS.Strings.InStr returns -1 for the description and the id.
// Any other result writes the description alone.
if (LS.Strings.InStr(dt.Rows[0]["description"].ToString(), dt.Rows[0]["hotfixid"].ToString())!=-1)
{
} 
else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5113, 40, false});
// When the id is written, it follows the description after a newline and spaces, which the browser
// shows as a single space, so a description and an id appear as "description id".
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["hotfixid"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5153, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5160, 288, false});
}
}
break;
case "ieactivex":
// Reads action and codebase from the ActiveX history row matching the tracker code. The codebase
// is written as encoded text inside the cell, not as a link.
dt = DB.ExecuteDataset("select * from tblieactivexhist where trackercode=@trackercode", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5448, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5465, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5490, 89, true});
__w.Write("images/ieextensions.png\" hspace=\"2\"  align=\"absbottom\" title=\"Active-x controls\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5579, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5639, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5656, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5681, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5706, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5744, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5761, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5786, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5814, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5828, 40, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["codebase"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5868, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 5875, 290, false});
}
break;
case "ieextensions":
// Reads action, control and Buttontext from the IE extensions history row. The control and the
// button text are written side by side with one space between them.
dt = DB.ExecuteDataset("select * from tblIEExtensionshist where trackercode=@trackercode", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6165, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6182, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6207, 85, true});
__w.Write("images/ieextensions.png\" hspace=\"2\"  align=\"absbottom\" title=\"IE Extensions\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6292, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6352, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6369, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6394, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6419, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6457, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6474, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6499, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6527, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6541, 39, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["control"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6580, 1, true});
__w.Write(" ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6581, 42, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["Buttontext"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6623, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 6630, 503, false});
}
break;
case "autorun":
// Joins autorun history to the autorun unique table on AutorunUNI to get the caption and command
// for this tracker code, along with the action used for the marker.
dt = DB.ExecuteDataset("SELECT tblAutorunhist.AssetID, tblAutorunhist.Lastchanged, tblAutorunhist.Action,tblAutorunUni.Caption,tblAutorunUni.Command FROM tblAutorunhist INNER JOIN tblAutorunUni ON tblAutorunhist.AutorunUNI = tblAutorunUni.AutorunUNI WHERE  (tblAutorunhist.Trackercode = @trackercode)", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7133, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7150, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7175, 74, true});
__w.Write("images/autorun.png\" hspace=\"2\"  align=\"absbottom\" title=\"Autorun\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7249, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7309, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7326, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7351, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7376, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7414, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7431, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7456, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7484, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7498, 39, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["caption"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7537, 1, true});
__w.Write(" ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7538, 39, false});
// The command is HTML-encoded like the caption, so characters such as < and & in a command line
// appear as &lt; and &amp; in the markup and show on the page as typed.
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["Command"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7577, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 7584, 534, false});
}
break;
case "shares":
// Joins shares history to the unique shares table on ShareUniqueID. This branch writes the share's
// name and then its path, separated by one space, after the marker.
dt = DB.ExecuteDataset("SELECT      tblSharesHist.AssetID, tblSharesHist.Lastchanged, tblSharesHist.Action, tblSharesUni.Caption, tblSharesUni.Name,tblSharesUni.Path, tblSharesUni.Type FROM tblSharesHist INNER JOIN tblSharesUni ON tblSharesHist.ShareUniqueID = tblSharesUni.ShareUniqueID WHERE (tblSharesHist.Trackercode = @trackercode)", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8118, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8135, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8160, 72, true});
__w.Write("images/shares.png\" hspace=\"2\"  align=\"absbottom\" title=\"Shares\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8232, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8292, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8309, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8334, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8359, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8397, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8414, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8439, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8467, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8481, 36, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["name"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8517, 1, true});
__w.Write(" ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8518, 36, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["path"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8554, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 8561, 440, false});
}
break;
case "groups":
// The group name is aliased to Username so the render below can read the same column name used
// elsewhere. Renaming the alias means changing the column read further down too.
dt = DB.ExecuteDataset("SELECT tblGroupUni.Name AS Username, tblGroupsHist.Lastchanged, tblGroupsHist.Action FROM tblGroupsHist INNER JOIN tblGroupUni ON tblGroupsHist.GroupID = tblGroupUni.GroupID WHERE (tblGroupsHist.Trackercode = @trackercode)", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9001, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9018, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9043, 72, true});
__w.Write("images/groups.png\" hspace=\"2\"  align=\"absbottom\" title=\"Groups\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9115, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9175, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9192, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9217, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9242, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9280, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9297, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9322, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9350, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9364, 40, false});
// Reads the column aliased as Username in this case's query, which here holds the group's name,
// not a user's.
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["Username"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9404, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9411, 271, false});
}
break;
case "monitor":
// select * on the monitor history table. The branch reads action, monitormodel and
// monitormanufacturer, writing the model first and the manufacturer after one space.
dt = DB.ExecuteDataset("select * from tblmonitorhist where trackercode=@trackercode", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9682, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9699, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9724, 74, true});
__w.Write("images/monitor.png\" hspace=\"2\"  align=\"absbottom\" title=\"Monitor\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9798, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9858, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9875, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9900, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9925, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9963, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 9980, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10005, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10033, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10047, 44, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["monitormodel"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10091, 1, true});
__w.Write(" ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10092, 51, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["monitormanufacturer"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10143, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10150, 290, false});
}
break;
case "idecontroller":
// select * on the IDE controller history table. Apart from action, only the caption column is
// written for these rows.
dt = DB.ExecuteDataset("select * from tblidecontrollerhist where trackercode=@trackercode", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10440, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10457, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10482, 77, true});
__w.Write("images/ide.png\" hspace=\"2\"  align=\"absbottom\" title=\"IDE Controller\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10559, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10619, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10636, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10661, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10686, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10724, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10741, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10766, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10794, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10808, 39, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["caption"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10847, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 10854, 286, false});
}
break;
case "physicalmemory":
// select * on the physical memory history table. The branch writes the DeviceLocator and then the
// capacity in whole megabytes.
dt = DB.ExecuteDataset("select * from tblphysicalmemoryhist where trackercode=@trackercode", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11140, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11157, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11182, 72, true});
__w.Write("images/memory.png\" hspace=\"2\"  align=\"absbottom\" title=\"Memory\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11254, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11314, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11331, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11356, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11381, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11419, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11436, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11461, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11489, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11503, 44, false});
// The DeviceLocator is written before the try starts, so it stays on the line even when the
// capacity cast below fails.
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["DeviceLocator"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11547, 1, true});
__w.Write(" ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11548, 9, false});
try{
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11557, 61, false});
// The unboxing cast only works if the column comes back as a double. Any other column type throws,
// the catch swallows it, and the row shows the DeviceLocator without the size or " MB". The value
// is treated as bytes and cut down to whole megabytes: 4294967296 gives 4096, and 500000000 gives
// 476.837, shown as 476.
__w.Write(System.Math.Truncate((double)dt.Rows[0]["Capacity"]/1024/1024));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11618, 3, true});
__w.Write(" MB");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11621, 325, false});
}
catch{}
}
break;
case "physicalmemoryarray":
// select * on the memory array history table. The branch writes the device count and, when
// present, the maximum capacity in whole megabytes.
dt = DB.ExecuteDataset("select * from tblphysicalmemoryarrayhist where trackercode=@trackercode", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11946, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11963, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 11988, 78, true});
__w.Write("images/memory.png\" hspace=\"2\"  align=\"absbottom\" title=\"Memory array\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12066, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12126, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12143, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12168, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12193, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12231, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12248, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12273, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12301, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12307, 17, true});
// Writes the "Devices:" label before the count. A null Memorydevices turns into an empty string,
// so the label is followed by nothing.
__w.Write("\n       Devices: ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12324, 45, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["Memorydevices"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12369, 1, true});
__w.Write(" ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12370, 58, false});
try{
// Null is checked explicitly because casting DBNull to decimal would throw and end up in the
// catch. The check makes a missing capacity a normal case rather than an exception.
if (dt.Rows[0]["MaxCapacity"]!=System.DBNull.Value){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12428, 15, true});
// The label is written before the cast below. If that cast throws, the catch leaves "-
// MaxCapacity: " on the line with no number and no " MB". Math.Truncate has both double and
// decimal overloads, and the decimal cast here picks the decimal one, so the division runs in
// decimal, not double as in the memory case.
__w.Write("- MaxCapacity: ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12443, 69, false});
// The unboxing cast needs a decimal column. Any other type is swallowed by the catch below, so the
// line ends after the device count. For example, 17179869184 bytes gives 16384 MB, and 1073741823
// gives 1023.999..., shown as 1023.
__w.Write(System.Math.Truncate((decimal)dt.Rows[0]["MaxCapacity"]/1024/1024));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12512, 3, true});
__w.Write(" MB");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12515, 277, false});
}
}
catch{}
}
break;
case "iebho":
// select * on the BHO history table. After the marker, only the control column is written.
dt = DB.ExecuteDataset("select * from tblIEbhohist where trackercode=@trackercode", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12792, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12809, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12834, 70, true});
__w.Write("images/activex.png\" hspace=\"2\"  align=\"absbottom\" title=\"BHO\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12904, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12964, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 12981, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13006, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13031, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13069, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13086, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13111, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13139, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13153, 39, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["control"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13192, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13199, 264, false});
}
break;
case "iebars":
// select * on the IE bars history table. It reads the same control column as the BHO branch, so
// the two kinds differ only in their icon title.
dt = DB.ExecuteDataset("select * from tblIEbarshist where trackercode=@trackercode", true, DB.NewDBParameter("@trackercode", dr["trackercode"]));
if (dt.Rows.Count > 0) {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13463, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13480, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13505, 72, true});
__w.Write("images/activex.png\" hspace=\"2\"  align=\"absbottom\" title=\"IEBAR\"/>\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13577, 60, false});
if ( dt.Rows[0]["action"].ToString()=="1"){
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13637, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13654, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13679, 25, true});
__w.Write("images/add.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13704, 38, false});

} else {
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13742, 17, true});
__w.Write("\n      <img src=\"");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13759, 25, false});
__w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13784, 28, true});
__w.Write("images/delete.png\" />\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13812, 6, false});

}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13826, 39, false});
__w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["control"].ToString()));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13865, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13872, 45, false});
}
break;
// An item this switch does not recognise is still shown, as the word ELSE followed by the raw
// item, tracker code and lastchanged. Each is HTML-encoded, so a new item type appears on the page
// instead of disappearing. Add a case here when the history procedure starts returning a new item.
default:
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13917, 12, true});
__w.Write("\n      ELSE ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13929, 19, false});
// This is the object overload of HtmlEncode, so DBNull and non-string values can be passed without
// calling ToString first.
__w.Write(System.Web.HttpUtility.HtmlEncode(dr["item"]));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13948, 1, true});
__w.Write(" ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13949, 27, false});
// The tracker code is written through the object overload as well, so a numeric or GUID value is
// converted to text before encoding.
__w.Write(System.Web.HttpUtility.HtmlEncode(dr["trackercode"]));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13976, 1, true});
__w.Write(" ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 13977, 27, false});
// The object overload converts a DateTime with the current culture's default format, not with the
// user's DateFormatTime. InitializeCulture, called while the tree is built, decides which culture
// that is.
__w.Write(System.Web.HttpUtility.HtmlEncode(dr["lastchanged"]));
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 14004, 7, true});
__w.Write("\n      ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 14011, 21, false});
break;
}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 14032, 16, true});
// Closes the cell and row opened before the switch. Every case leaves the switch with break, so
// each history row that renders without an exception adds exactly one row to the table, plus a
// header row when its hour is new.
__w.Write("</td>\n  </tr>\n  ");
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 14048, 50, false});
// lasthour is only updated after the row has been rendered. Moving this above the comparison would
// stop every header from being written.
lasthour = (System.DateTime)dr["byhour"];
}
@__PageInspector_EndRenderTracing(new object[] {__w});
@__PageInspector_BeginRenderTracing(new object[] {__w, "/hist.aspx", 14098, 10, true});
// Written once after the last row. An exception thrown inside the loop ends the render before this
// point, and the table is then left unclosed in the output.
__w.Write("\n</table>\n");
@__PageInspector_EndRenderTracing(new object[] {__w});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.hist_aspx @__ctrl) {
            // The master page file is set before the content templates are added below. ASP.NET
            // matches those templates to this master's placeholders by ID when it builds the
            // master.
            this.MasterPageFile = "~/asset.master";
            // Sets the response encoding to UTF-8. The render writes encoded names, paths and
            // commands in that encoding.
            this.ResponseEncoding = "utf-8";
            // View state and event validation are both off, which suits a page with no server
            // controls that post back.
            this.EnableViewState = false;
            this.EnableEventValidation = false;
            // Culture is set while the control tree is being built, which is before any date or
            // number is formatted during render.
            InitializeCulture();
            global::System.Web.UI.ITemplate @__tmp_content0;
            // CompiledTemplateBuilder wraps the build method, and the master instantiates the
            // template into its placeholder, so __BuildControlContent1 runs at that point, not
            // here.
            @__tmp_content0 = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1));
            // "assethead" and "assetdetail" must match content placeholder IDs in ~/asset.master,
            // or the content has nowhere to go.
            this.AddContentTemplate("assethead", @__tmp_content0);
            @__tmp_content0 = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2));
            this.AddContentTemplate("assetdetail", @__tmp_content0);
            // These two newline literals are the page's own top-level children. With a master page
            // set, ASP.NET accepts only whitespace literals and content templates at this level,
            // so anything else added here would throw.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base FrameworkInitialize runs first. After it, the resource pointer is set, the
            // tree is built, the dependencies are added and input validation is turned on, in that
            // order.
            base.FrameworkInitialize();
            // This points the page at the string resource cached in the constructor. It must run
            // before the control tree that renders from it is built.
            this.SetStringResourcePointer(global::ASP.hist_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the shared static dependency list to this instance after its tree is built, so
            // every request's page carries the same five file dependencies.
            this.AddWrappedFileDependencies(global::ASP.hist_aspx.@__fileDependencies);
            // Request validation is switched on before the render reads Request["AssetID"]. In
            // .NET 4.0 this checks input when a collection is first read, not at this call.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // ASP.NET compares this value when loading view state to check it belongs to the same
            // page type. Keep it constant for this page.
            return -1258448894;
        }
        
        /// <summary>
        /// Hands the request to the base ProcessRequest, which runs the page life cycle, including
        /// FrameworkInitialize, master page setup, content instantiation and the render that calls
        /// __RenderContent2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
