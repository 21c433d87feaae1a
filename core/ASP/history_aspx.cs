/*
 * Renders the configuration history page: a paged list of change records, grouped by asset and by
 * hour, placed into the HeadContent and MainContent regions of main.master. The constructor does
 * one-time setup per type. FrameworkInitialize then attaches the master page and both content
 * templates, and at render time __RenderContent2 walks the rows of DsHistory. That method reads
 * DsHistory, start and reclength and uses oldcomputer, oldhour, dt and pos as working state, all
 * of them members of the inherited history class. For each row it chooses a branch by the
 * lower-cased item column, runs one parameterized query keyed by trackercode against that item's
 * history table, and writes an icon, an added or removed marker and HTML-encoded details. An
 * optional tracing helper is found by reflection; when its assembly cannot be loaded, every
 * tracing call does nothing.
 */
namespace ASP {
    using System;
    using System.IO;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Caching;
    using System.Data;
    using System.Security.Cryptography.X509Certificates;
    using System.Diagnostics;
    using System.Web.Security;
    using System.Reflection;

    
    #line 1 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

#line default
#line hidden

    /// <summary>
    /// history_aspx derives from history, so every field the render method reads without declaring
    /// it here comes from that base class. It also implements IHttpHandler, which lets the runtime
    /// hand requests directly to ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class history_aspx : global::history, global::System.Web.IHttpHandler {

        /// <summary>
        /// Static gate for the one-time block in the constructor: the first instance reads the
        /// string resource and builds the dependency list, and every later instance of the page
        /// reuses both.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds what ReadStringResource returned. FrameworkInitialize passes it to
        /// SetStringResourcePointer with offset 0 on every request, so it must be set before any
        /// instance reaches FrameworkInitialize. The constructor ensures this because it always
        /// runs first on the same object.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the four virtual paths listed in the constructor. It is handed to
        /// AddWrappedFileDependencies on every request so the runtime tracks those files for this
        /// page.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Static initializers resolve the three tracing methods once per type through
        /// __PageInspector_LoadHelper. A field ends up null when the helper type or the named
        /// method is absent, and each wrapper method tests for null before invoking.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.history_aspx.__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Resolved the same way as SetTraceData; only __PageInspector_BeginRenderTracing reads it.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.history_aspx.__PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// Resolved the same way as SetTraceData; only __PageInspector_EndRenderTracing reads it.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.history_aspx.__PageInspector_LoadHelper("EndRenderTracing");

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public history_aspx() {
            string[] dependencies;
            // Set on every instance before the static check, so each page object knows its own
            // path even when the one-time block is skipped.
            this.AppRelativeVirtualPath = "~/history.aspx";
            // Runs only while the static flag is still false. It sets the flag as its last step,
            // after the resource and the dependency list are stored, so a later instance never
            // sees the flag set without both values in place.
            if ((global::ASP.history_aspx.@__initialized == false)) {
                global::ASP.history_aspx.@__stringResource = this.ReadStringResource();
                // The array size must equal the number of paths assigned below. The list pairs
                // this page's markup and code-behind with the master page's markup and
                // code-behind, because an edit to any of them changes what this page outputs.
                dependencies = new string[4];
                dependencies[0] = "~/history.aspx";
                dependencies[1] = "~/main.master";
                dependencies[2] = "~/main.master.cs";
                dependencies[3] = "~/history.aspx.cs";
                global::ASP.history_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.history_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 is about 347 days. The request
            // is in effect never cut off while the per-row queries in the render method run.
            // ASP.NET enforces this limit only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Builds the literal that puts the page title into the master page's head region. Its
            // text, including the newline on each side, is written exactly as given, so a change
            // to the browser title belongs here.
            @__ctrl = new global::System.Web.UI.LiteralControl("\n<title>Windows Configuration History</title>\n");
            
            #line 357 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
            // Records this page as the literal's containing template, as the parser does for every
            // control it creates inside a content region.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Reports the control, together with fixed position data, to the tracing helper. When
            // the helper was not resolved, the call returns without doing anything.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 357, 46, true});
            return @__ctrl;
        }
        /// <summary>
        /// Looks up one public static method of the tracing helper by name. Type.GetType is called
        /// with throwOnError false, so an absent assembly gives null instead of an exception.
        /// GetMethod likewise gives null when no method of that name exists, and the caller stores
        /// whichever result it gets.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if (helperType != null)
            {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Invokes the resolved SetTraceData with a null target, as a static call, passing the
        /// argument array through. Because a null field means nothing happens, control-building
        /// code can call this without checking first.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            if (__PageInspector_SetTraceDataMethod != null)
            {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Same null-guarded static invocation, for the begin-render hook.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            if (__PageInspector_BeginRenderTracingMethod != null)
            {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Same null-guarded static invocation, for the end-render hook.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters)
        {
            if (__PageInspector_EndRenderTracingMethod != null)
            {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor accessor;
            // Builds the HeadContent region. The container is cast to IParserAccessor so the title
            // literal is added as a parsed child, the same route used for markup children.
            accessor = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 357 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
            accessor.AddParsedSubObject(this.@__BuildControl__control2());
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            
            #line 359 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
            // MainContent gets no child controls. Its output is delegated to __RenderContent2, so
            // the fields it reads are evaluated only at render time and not when the control tree
            // is built.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Writes all of MainContent: a paging line, then a table in which each row of DsHistory
        /// becomes one entry. An entry is preceded by an asset header when the asset changes and by
        /// an hour band when the hour changes. Grouping state lives in the inherited oldcomputer
        /// and oldhour fields, updated at the end of every row, and dt and pos serve as scratch
        /// values. Every branch that needs detail rows runs its own database query, so a page of n
        /// history rows can run up to n queries.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 417 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n<div style=\"padding-top:4px;padding-left:4px;\">  Showing history <strong>");

#line default
#line hidden
            
            #line 417 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                            // start is a zero-based offset shown as a one-based position. With
                            // start 100, the line begins "Showing history 101".
                            __w.Write(start + 1);

#line default
#line hidden
            
            #line 417 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                               __w.Write("</strong> to <strong>");

#line default
#line hidden
            
            #line 417 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                       // The upper bound is the number of rows actually
                                                                       // loaded plus start, so a short page shows its true
                                                                       // end. Start 100 with 50 rows gives "101 to 150";
                                                                       // with 7 rows it gives "101 to 107". With no rows at
                                                                       // start 0 it reads "1 to 0".
                                                                       __w.Write(DsHistory.Rows.Count + start);

#line default
#line hidden
            
            #line 417 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                               __w.Write("</strong> ");

#line default
#line hidden
            
            #line 417 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                             
 // Previous becomes a link only when a whole page fits before start. With reclength 50, start 50
 // links to start=0, while start 30 gets plain text because stepping back a full page would go
 // below zero.
 if (start >= reclength)
 {

#line default
#line hidden
            
            #line 419 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("<a href=\"history.aspx?start=");

#line default
#line hidden
            
            #line 419 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                // The link target steps back exactly one page length from the
                                // current offset, so pages stay aligned to whatever offset the
                                // user arrived with.
                                __w.Write(start-reclength);

#line default
#line hidden
            
            #line 419 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                        __w.Write("\">Previous</a>");

#line default
#line hidden
            
            #line 420 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else {

#line default
#line hidden
            
            #line 421 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// The unlinked word keeps the line's layout the same whether or not an earlier page exists.
__w.Write("Previous");

#line default
#line hidden
            
            #line 421 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                    
 }

#line default
#line hidden
            
            #line 422 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write(" - ");

#line default
#line hidden
            
            #line 422 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
           
 // Next becomes a link only when this page came back exactly full, which is read as a sign that
 // more rows may follow. With reclength 50, 50 rows at start 100 link to start=150. Any shorter
 // page ends the paging, and a final page that happens to be exactly full still shows the link.
 if (DsHistory.Rows.Count == reclength)
 {

#line default
#line hidden
            
            #line 424 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write(" <a href=\"history.aspx?start=");

#line default
#line hidden
            
            #line 424 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                             // The forward target is the current offset plus one page length, the
                             // mirror of the Previous link.
                             __w.Write(start+reclength);

#line default
#line hidden
            
            #line 424 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                        __w.Write("\">Next</a>");

#line default
#line hidden
            
            #line 425 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else {

#line default
#line hidden
            
            #line 426 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// Plain text in place of the link, so the separator and both words always appear.
__w.Write("Next");

#line default
#line hidden
            
            #line 426 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                
 }

#line default
#line hidden
            
            #line 428 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// The paging div closes before the table opens. Every header, band and entry below is a table row
// spanning two columns, so markup added inside the loop must keep that column count.
__w.Write(" </div>\n <table width=\"100%\" border=\"0\" cellpadding=\"1\" cellspacing=\"1\">\n   ");

#line default
#line hidden
            
            #line 430 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 // Grouping only works if rows arrive ordered by asset and, within an asset, by hour. A header or
 // band is written whenever a value differs from the previous row, so interleaved assets would
 // repeat headers.
 foreach (DataRow row in DsHistory.Rows)
 {

#line default
#line hidden
            
            #line 431 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
  // Compares this row's asset id with the previous row's, kept in oldcomputer. Convert.ToInt32
  // throws if assetid is DBNull or not numeric, and that aborts the render. The first row is
  // compared with whatever oldcomputer held before the loop began.
  if (oldcomputer != Convert.ToInt32(row["assetid"]))
  {

#line default
#line hidden
            
            #line 433 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// Opens a full-width header row spanning both columns. It holds the asset's image and a link to
// asset.aspx for that asset id, styled with the compmenu class and grey top and bottom borders.
__w.Write("\n   <tr>\n     <td colspan=\"2\"><table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"1\" class=\"compmenu\" style=\"border-top:1px solid #CCCCCC;border-bottom:1px solid #CCCCCC;margin-bottom:4px;margin-top:4px;\">\n       <tr>\n         <td><img src=\"");

#line default
#line hidden
            
            #line 437 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
               // The image source is the result of LS.General.PathPrefix(), then the images/
               // folder, then the compimage column. The column is HTML-encoded, so a quote in the
               // stored name cannot close the src attribute early.
               __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 437 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                         __w.Write("images/");

#line default
#line hidden
            
            #line 437 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                             __w.Write(HttpUtility.HtmlEncode(row["compimage"]));

#line default
#line hidden
            
            #line 437 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                           // The image and the linked name sit in the same
                                                                                           // cell, separated by a non-breaking space, inside a
                                                                                           // span with the bigt class.
                                                                                           __w.Write("\"  />&nbsp;<span class=\"bigt\"><a href=\"asset.aspx?assetid=");

#line default
#line hidden
            
            #line 437 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                               // The asset id is written twice, in the href and in
                                                                                                                                                                               // the rel attribute. Both copies must be kept in
                                                                                                                                                                               // step if the link format changes.
                                                                                                                                                                               __w.Write(row["assetid"]);

#line default
#line hidden
            
            #line 437 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                                                          __w.Write("\" class=\"clicklink popup\" rel=\"");

#line default
#line hidden
            
            #line 437 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                                                                                                      __w.Write(row["assetid"]);

#line default
#line hidden
            
            #line 437 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                                                                                                                                   __w.Write("\">");

#line default
#line hidden
            
            #line 437 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                                                                                                                                                                      
       // fqdn is preferred as the display name. DBNull and an empty value both give "" from
       // ToString, so either case falls through to Assetname.
       if (row["fqdn"].ToString()!="")
       {
        // pos is the inherited scratch field. The LS.Strings.InStr result for "." decides below
        // whether the name is split into two styled parts.
        pos = LS.Strings.InStr(row["fqdn"].ToString(), ".");
        if (pos != -1)
        {
         
#line default
#line hidden
            
            #line 441 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// When pos is not -1, the text from LS.Strings.Left up to pos is written in normal type. The text
// from LS.Strings.Mid at pos is written next, inside a small grey font tag. Each part is
// HTML-encoded separately.
__w.Write(HttpUtility.HtmlEncode(LS.Strings.Left(row["fqdn"].ToString(), pos)));

#line default
#line hidden
            
            #line 441 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                           __w.Write("<font color=\"#999999\" size=\"1\">");

#line default
#line hidden
            
            #line 441 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                     __w.Write(HttpUtility.HtmlEncode(LS.Strings.Mid(row["fqdn"].ToString(), pos)));

#line default
#line hidden
            
            #line 441 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                                              __w.Write("</font>\n                    ");

#line default
#line hidden
            
            #line 442 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

        }
        else
        {
         
#line default
#line hidden
            
            #line 446 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// With no dot position, the whole fqdn is written as one encoded piece, without the grey tail.
__w.Write(HttpUtility.HtmlEncode(row["fqdn"]));

#line default
#line hidden
            
            #line 446 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                   
        }
       }
       else
       {
        
#line default
#line hidden
            
            #line 450 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// Assetname is used only when fqdn is empty. It goes through the object overload of HtmlEncode, so
// a DBNull value produces no visible text.
__w.Write(HttpUtility.HtmlEncode(row["Assetname"]));

#line default
#line hidden
            
            #line 450 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                             
       }

#line default
#line hidden
            
            #line 452 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// Closes the link, the span, the inner table and the spanning row, so the header is self-contained
// and the next row starts cleanly.
__w.Write("</a></span></td>\n       </tr>\n     </table></td>\n   </tr>\n   ");

#line default
#line hidden
            
            #line 456 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

  }
  // An hour band is written when this row's byhour differs from the previous row's and the item is
  // not firstseen. oldhour is not reset at an asset header, so a new asset whose first row shares
  // the previous row's hour gets no band. The DateTime cast throws if byhour is DBNull.
  if ((oldhour!= (DateTime)row["byhour"] && row["item"].ToString().ToLowerInvariant()!="firstseen"))
  {

#line default
#line hidden
            
            #line 458 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// The band spans both columns and is indented 20 pixels on the left, which sets it below the asset
// header it belongs to.
__w.Write("\n   <tr>\n     <td colspan=\"2\" class=\"compmenu\" style=\"border-bottom:1px solid #CCCCCC;margin-bottom:2px;border-top:1px solid #CCCCCC;padding-left:20px;margin-bottom:2px;\"><img src=\"");

#line default
#line hidden
            
            #line 461 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
               __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 461 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                            __w.Write("images/history10.png\" width=\"10\" height=\"10\" vspace=\"2\"  align=\"absbottom\"/> ");

#line default
#line hidden
            
            #line 461 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                                                             // The date part uses the current user's DateFormat
                                                                                                                                                                                                             // setting. The hour follows in the fixed 24-hour HH
                                                                                                                                                                                                             // pattern with an "h" suffix, so an afternoon hour
                                                                                                                                                                                                             // of 14 prints as "14h" and a morning hour of 9 as
                                                                                                                                                                                                             // "09h". Minutes are never written.
                                                                                                                                                                                                             __w.Write(((DateTime)row["byhour"]).ToString(LS.User.Current().DateFormat.ToString()));

#line default
#line hidden
            
            #line 461 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                                                                                                                                 __w.Write(" ");

#line default
#line hidden
            
            #line 461 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                                                                                                                                   __w.Write(((DateTime)row["byhour"]).ToString("HH"));

#line default
#line hidden
            
            #line 461 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                                                                                                                                                                      __w.Write("h</td>\n    </tr>\n   ");

#line default
#line hidden
            
            #line 462 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

  }

#line default
#line hidden
            
            #line 464 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// Each entry is a row with a fixed 10-pixel spacer cell and a content cell. The branches below
// write only inside the content cell, and the closing tags come after all branches.
__w.Write("\n   <tr>\n     <td width=\"10\">&nbsp;</td>\n     <td>");

#line default
#line hidden
            
            #line 467 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
               
   // dt is emptied at the start of each entry. Branches that need detail rows then replace it with
   // a fresh ExecuteDataset result, and neither the firstseen branch nor the fallback branch reads
   // it.
   dt.Clear();
   // Branches match on the item value lower-cased with ToLowerInvariant, so matching ignores case
   // and does not depend on the server culture. An item with no matching branch reaches the final
   // else.
   if (row["item"].ToString().ToLowerInvariant() == "firstseen") {
     
#line default
#line hidden
            
            #line 469 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// firstseen has no detail table. It writes the history icon and the row's lastchanged time in the
// user's DateFormatTime pattern, with no added or removed marker. A DBNull lastchanged would make
// the cast throw.
__w.Write("\n       <img src=\"");

#line default
#line hidden
            
            #line 470 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
          __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 470 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                    __w.Write("images/history.png\" width=\"16\" height=\"16\" hspace=\"2\" align=\"absbottom\" /> First added computer at ");

#line default
#line hidden
            
            #line 470 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                         __w.Write(((DateTime)row["lastchanged"]).ToString(LS.User.Current().DateFormatTime));

#line default
#line hidden
            
            #line 470 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                                                                                                     __w.Write("\n       ");

#line default
#line hidden
            
            #line 471 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

   } else {
#line default
#line hidden
            
            #line 472 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "software") {
     
#line default
#line hidden
            
            #line 473 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      // Joins each software history entry to its catalog row on softid to get the name and
      // publisher. trackercode is passed as a bound parameter and never placed into the SQL text.
      string query = "SELECT tblSoftwareHist.AssetID, tblSoftwareHist.softwareVersion, tblSoftwareHist.Installdate, tblSoftwareHist.Action,tblSoftwareuni.softwarename, tblSoftwareuni.SoftwarePublisher FROM tblSoftwareHist INNER JOIN         tblSoftwareuni ON tblSoftwareHist.softid = tblSoftwareuni.SoftID WHERE(tblSoftwareHist.Trackercode = @trackercode)";
      // The result replaces dt. Like every detail branch below, only the first result row is
      // displayed; any further rows returned for the same trackercode are ignored.
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      // With no detail rows the content cell stays empty, with no icon, marker or text, while the
      // surrounding row is still written.
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 476 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n       <img src=\"");

#line default
#line hidden
            
            #line 477 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
          __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 477 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                   // The category icon carries a title attribute, so hovering over
                                   // it names the kind of change.
                                   __w.Write("images/software.png\" hspace=\"2\"  align=\"absbottom\" title=\"software\"/>\n       ");

#line default
#line hidden
            
            #line 478 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      // action is compared as text with "1". A value of 1 shows add.png, and any other value,
      // including empty or DBNull, shows delete.png. Every branch below follows the same rule.
      if (dt.Rows[0]["action"].ToString() == "1")
      {
     
#line default
#line hidden
            
            #line 480 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n       <img src=\"");

#line default
#line hidden
            
            #line 481 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
          __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 481 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                   __w.Write("images/add.png\" />\n       ");

#line default
#line hidden
            
            #line 482 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      } else {
     
#line default
#line hidden
            
            #line 483 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n       <img src=\"");

#line default
#line hidden
            
            #line 484 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
          __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 484 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                   __w.Write("images/delete.png\" />\n       ");

#line default
#line hidden
            
            #line 485 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

   }
    
#line default
#line hidden
            
            #line 487 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      // The name follows the two icons. DataRow column lookups
                                      // here ignore case, so Softwarename finds the softwarename
                                      // column selected above.
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["Softwarename"].ToString()));

#line default
#line hidden
            
            #line 487 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                            __w.Write("\n       ");

#line default
#line hidden
            
            #line 488 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 // Version is appended after " - " only when its text is non-empty. DBNull.ToString gives "", so a
 // missing version is simply left out.
 if (dt.Rows[0]["softwareversion"].ToString() != "")
       {
        
#line default
#line hidden
            
            #line 490 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n       - ");

#line default
#line hidden
            
            #line 491 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
       __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["softwareversion"].ToString()));

#line default
#line hidden
            
            #line 491 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                     __w.Write("\n  ");

#line default
#line hidden
            
            #line 492 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 
       }
       // Publisher follows the same non-empty rule and separator as version, so an entry can show
       // name only, name and version, name and publisher, or all three.
       if (dt.Rows[0]["softwarepublisher"].ToString() != "")
       {
        
#line default
#line hidden
            
            #line 495 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n       - ");

#line default
#line hidden
            
            #line 496 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
       __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["softwarepublisher"].ToString()));

#line default
#line hidden
            
            #line 496 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                        __w.Write("\n  ");

#line default
#line hidden
            
            #line 497 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 
       }
       // The install date is appended only when non-empty. Inside the try, the " - " separator is
       // written before the DateTime cast. If the stored value is not a DateTime, the cast throws,
       // the empty catch swallows it, and the entry ends with a bare separator.
       if (dt.Rows[0]["installdate"].ToString() != "")
       {
        try {
        
#line default
#line hidden
            
            #line 500 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n       - ");

#line default
#line hidden
            
            #line 501 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
       // The date is formatted with the current user's DateFormatTime pattern, the same pattern
       // the firstseen line uses.
       __w.Write(((DateTime)dt.Rows[0]["installdate"]).ToString(LS.User.Current().DateFormatTime));

#line default
#line hidden
            
            #line 501 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                             
        } catch {}
       }

#line default
#line hidden
            
            #line 503 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
     
      }

#line default
#line hidden
            
            #line 504 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else 
#line default
#line hidden
            
            #line 505 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "usersingroup") {
      // User-in-group changes are read from tblusersingrouphist with select * and no join. The
      // domainname, username and groupname columns are expected directly in that table.
      string query = "select * from tblusersingrouphist where trackercode=@trackercode";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 508 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 509 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 509 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/useringroups.png\" hspace=\"2\"  align=\"absbottom\" title=\"users in groups\"/>\n  ");

#line default
#line hidden
            
            #line 510 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 511 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 512 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 512 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 513 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 514 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 515 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 515 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 516 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 518 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      // Writes the domain and user joined by a backslash, then "
                                      // from group " and the group name. The same wording is used
                                      // for added and removed entries, so only the icon tells them
                                      // apart.
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["domainname"].ToString()));

#line default
#line hidden
            
            #line 518 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                    __w.Write("\\");

#line default
#line hidden
            
            #line 518 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                       __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["username"].ToString()));

#line default
#line hidden
            
            #line 518 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                          __w.Write(" from group ");

#line default
#line hidden
            
            #line 518 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                   __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["groupname"].ToString()));

#line default
#line hidden
            
            #line 518 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                                                  __w.Write("\n  ");

#line default
#line hidden
            
            #line 519 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
     
      }
     
#line default
#line hidden
            
            #line 521 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 522 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "quickfixengineering") {
      // Update changes join the history row to its catalog entry on QFEID to get Description and
      // HotFixID, the two values shown.
      string query = "Select tblQuickFixEngineeringhist.AssetID,   tblQuickFixEngineeringuni.Description, tblQuickFixEngineeringuni.HotFixID,   tblQuickFixEngineeringhist.Action From tblQuickFixEngineeringhist Inner Join   tblQuickFixEngineeringuni On tblQuickFixEngineeringhist.QFEID =     tblQuickFixEngineeringuni.QFEID Where tblQuickFixEngineeringhist.Trackercode = @trackercode";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 525 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 526 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 526 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/quickfix.png\" hspace=\"2\"  align=\"absbottom\" title=\"Updates\"/>\n  ");

#line default
#line hidden
            
            #line 527 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 528 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 529 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 529 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 530 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 531 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 532 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 532 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 533 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 535 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      // The description is written first, and the hotfix id may
                                      // follow it.
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["description"].ToString()));

#line default
#line hidden
            
            #line 535 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                 __w.Write("\n  ");

#line default
#line hidden
            
            #line 536 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 // The hotfix id is added only when InStr of the id within the description returns -1. An id
 // already contained in the description is therefore not printed twice. Only whitespace separates
 // the two in the HTML.
 if (LS.Strings.InStr(dt.Rows[0]["description"].ToString(), dt.Rows[0]["hotfixid"].ToString())==-1)
       {
        
#line default
#line hidden
            
            #line 539 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["hotfixid"].ToString()));

#line default
#line hidden
            
            #line 539 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                  __w.Write("\n  ");

#line default
#line hidden
            
            #line 540 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

       }

#line default
#line hidden
            
            #line 541 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
     
      }
     
#line default
#line hidden
            
            #line 543 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 544 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "ieactivex") {
      // ActiveX changes come from tblieactivexhist with no join, and only the codebase column is
      // displayed.
      string query = "select * from tblieactivexhist where trackercode=@trackercode";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 547 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 548 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 548 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               // This icon file is the same one the ieextensions branch uses; only
                               // the title attribute distinguishes the two kinds on screen.
                               __w.Write("images/ieextensions.png\" hspace=\"2\"  align=\"absbottom\" title=\"Active-x controls\"/>\n  ");

#line default
#line hidden
            
            #line 549 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 550 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 551 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 551 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 552 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 553 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 554 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 554 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 555 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 557 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      // codebase is encoded like every other database value, so
                                      // any markup in it appears as text.
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["codebase"].ToString()));

#line default
#line hidden
            
            #line 557 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                             __w.Write("\n  ");

#line default
#line hidden
            
            #line 558 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
     
#line default
#line hidden
            
            #line 559 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 560 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "ieextensions") {
      // Extension changes come from tblIEExtensionshist without a join.
      string query = "select * from tblIEExtensionshist where trackercode=@trackercode";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 563 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 564 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 564 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/ieextensions.png\" hspace=\"2\"  align=\"absbottom\" title=\"IE Extensions\"/>\n  ");

#line default
#line hidden
            
            #line 565 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 566 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 567 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 567 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 568 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 569 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 570 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 570 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 571 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 573 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      // Shows control and Buttontext separated by one space. An
                                      // empty Buttontext leaves only the control value and a
                                      // trailing space.
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["control"].ToString()));

#line default
#line hidden
            
            #line 573 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                            __w.Write(" ");

#line default
#line hidden
            
            #line 573 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                               __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["Buttontext"].ToString()));

#line default
#line hidden
            
            #line 573 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                             __w.Write("\n  ");

#line default
#line hidden
            
            #line 574 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
     
#line default
#line hidden
            
            #line 575 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 576 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "autorun") {
      // Autorun changes join to tblAutorunUni on AutorunUNI to get Caption and Command.
      // Lastchanged is selected but not written by this branch.
      string query = "SELECT tblAutorunhist.AssetID, tblAutorunhist.Lastchanged, tblAutorunhist.Action,tblAutorunUni.Caption,tblAutorunUni.Command FROM tblAutorunhist INNER JOIN tblAutorunUni ON tblAutorunhist.AutorunUNI = tblAutorunUni.AutorunUNI WHERE  (tblAutorunhist.Trackercode = @trackercode)";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 579 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 580 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 580 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/autorun.png\" hspace=\"2\"  align=\"absbottom\" title=\"Autorun\"/>\n  ");

#line default
#line hidden
            
            #line 581 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 582 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 583 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 583 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 584 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 585 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 586 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 586 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 587 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 589 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      // Caption and Command are written side by side with one
                                      // space between them.
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["caption"].ToString()));

#line default
#line hidden
            
            #line 589 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                            __w.Write(" ");

#line default
#line hidden
            
            #line 589 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                               __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["Command"].ToString()));

#line default
#line hidden
            
            #line 589 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                                  __w.Write("\n  ");

#line default
#line hidden
            
            #line 590 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      
      }
     
#line default
#line hidden
            
            #line 591 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 592 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "shares") {
      // Share changes join to tblSharesUni on ShareUniqueID. Of the selected columns, only name
      // and path are written, separated by a space; Caption and Type are not displayed.
      string query = "SELECT      tblSharesHist.AssetID, tblSharesHist.Lastchanged, tblSharesHist.Action, tblSharesUni.Caption, tblSharesUni.Name,tblSharesUni.Path, tblSharesUni.Type FROM tblSharesHist INNER JOIN tblSharesUni ON tblSharesHist.ShareUniqueID = tblSharesUni.ShareUniqueID WHERE (tblSharesHist.Trackercode = @trackercode)";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 595 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 596 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 596 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/shares.png\" hspace=\"2\"  align=\"absbottom\" title=\"Shares\"/>\n  ");

#line default
#line hidden
            
            #line 597 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 598 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 599 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 599 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 600 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 601 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 602 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 602 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 603 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 605 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["name"].ToString()));

#line default
#line hidden
            
            #line 605 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                            __w.Write(" ");

#line default
#line hidden
            
            #line 605 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                               __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["path"].ToString()));

#line default
#line hidden
            
            #line 605 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                            __w.Write("\n  ");

#line default
#line hidden
            
            #line 606 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      
       }

#line default
#line hidden
            
            #line 607 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 608 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "groups") {
      // The group name is aliased as Username, and the display below reads that alias. Renaming
      // the alias in the SQL would make the column lookup throw.
      string query = "SELECT tblGroupUni.Name AS Username, tblGroupsHist.Lastchanged, tblGroupsHist.Action FROM tblGroupsHist INNER JOIN tblGroupUni ON tblGroupsHist.GroupID = tblGroupUni.GroupID WHERE (tblGroupsHist.Trackercode = @trackercode)";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 611 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 612 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 612 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/groups.png\" hspace=\"2\"  align=\"absbottom\" title=\"Groups\"/>\n  ");

#line default
#line hidden
            
            #line 613 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 614 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 615 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 615 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 616 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 617 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 618 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 618 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 619 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 621 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      // Reads the aliased column; the lookup ignores case, so the
                                      // alias and this name need only match in spelling.
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["Username"].ToString()));

#line default
#line hidden
            
            #line 621 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                         __w.Write("\n  ");

#line default
#line hidden
            
            #line 622 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      
      }
     
#line default
#line hidden
            
            #line 623 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 624 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "monitor") {
      // Monitor changes come straight from tblmonitorhist.
      string query = "select * from tblmonitorhist where trackercode=@trackercode";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 627 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 628 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 628 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/monitor.png\" hspace=\"2\"  align=\"absbottom\" title=\"Monitor\"/>\n  ");

#line default
#line hidden
            
            #line 629 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 630 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 631 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 631 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 632 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 633 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 634 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 634 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 635 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 637 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      // The model is written first and the manufacturer second,
                                      // separated by a space.
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["monitormodel"].ToString()));

#line default
#line hidden
            
            #line 637 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                __w.Write(" ");

#line default
#line hidden
            
            #line 637 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                   __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["monitormanufacturer"].ToString()));

#line default
#line hidden
            
            #line 637 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                                                     __w.Write("\n  ");

#line default
#line hidden
            
            #line 638 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      
      }
     
#line default
#line hidden
            
            #line 639 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 640 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "idecontroller") {
      // IDE controller changes come straight from tblidecontrollerhist, and only caption is shown.
      string query = "select * from tblidecontrollerhist where trackercode=@trackercode";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 643 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 644 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 644 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/ide.png\" hspace=\"2\"  align=\"absbottom\" title=\"IDE Controller\"/>\n  ");

#line default
#line hidden
            
            #line 645 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 646 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 647 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 647 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 648 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 649 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 650 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 650 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 651 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 653 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["caption"].ToString()));

#line default
#line hidden
            
            #line 653 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                __w.Write("\n  ");

#line default
#line hidden
            
            #line 654 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      
      }
     
#line default
#line hidden
            
            #line 655 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 656 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "physicalmemory") {
      // Memory module changes come straight from tblphysicalmemoryhist. The entry shows the slot
      // text from Devicelocator followed by the capacity.
      string query = "select * from tblphysicalmemoryhist where trackercode=@trackercode";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 659 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 660 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 660 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/memory.png\" hspace=\"2\"  align=\"absbottom\" title=\"Memory\"/>\n  ");

#line default
#line hidden
            
            #line 661 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 662 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 663 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 663 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 664 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 665 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 666 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 666 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 667 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 669 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["Devicelocator"].ToString()));

#line default
#line hidden
            
            #line 669 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                              __w.Write(" ");

#line default
#line hidden
            
            #line 669 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                 try {
       
#line default
#line hidden
            
            #line 670 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// Capacity is converted to float, divided by 1024 twice and truncated: 8589934592 becomes 8388608,
// then 8192, written as "8192 MB". Float keeps about seven significant digits, so large byte
// counts are rounded before the division. A DBNull or non-numeric value throws inside the try, and
// nothing after the space is written, not even " MB".
__w.Write((double)Math.Truncate(((Convert.ToSingle(dt.Rows[0]["Capacity"]) / 1024) / 1024)));
       
#line default
#line hidden
            
            #line 670 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write(" MB");
       
#line default
#line hidden
            
            #line 671 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } catch {}

#line default
#line hidden
            
            #line 671 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
     
      }
     
#line default
#line hidden
            
            #line 673 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 674 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "physicalmemoryarray") {
      // Memory array changes come straight from tblphysicalmemoryarrayhist. The entry shows the
      // device count and the maximum capacity.
      string query = "select * from tblphysicalmemoryarrayhist where trackercode=@trackercode";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 677 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 678 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 678 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/memory.png\" hspace=\"2\"  align=\"absbottom\" title=\"Memory array\"/>\n  ");

#line default
#line hidden
            
            #line 679 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 680 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 681 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 681 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 682 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 683 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 684 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 684 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 685 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 687 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n       Devices: ");

#line default
#line hidden
            
            #line 687 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      // The device count is written as stored text, followed by "
                                      // - " whether or not the capacity part succeeds.
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["Memorydevices"].ToString()));

#line default
#line hidden
            
            #line 687 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                             __w.Write(" - ");

#line default
#line hidden
            
            #line 687 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                try {
       
#line default
#line hidden
            
            #line 688 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// The "MaxCapacity: " label is written before the conversion, so a failing value leaves the label
// with no number and no " MB". The arithmetic matches the Capacity branch; for example, 4194304
// becomes 4096 and then 4.
__w.Write("MaxCapacity: ");
       
#line default
#line hidden
            
            #line 688 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write((double)Math.Truncate(((Convert.ToSingle(dt.Rows[0]["MaxCapacity"]) / 1024) / 1024)));
       
#line default
#line hidden
            
            #line 688 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write(" MB");
       
#line default
#line hidden
            
            #line 688 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } catch {}
      
      }
     
#line default
#line hidden
            
            #line 689 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 690 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "iebho") {
      // Browser helper object changes come from tblIEbhohist, and only the control column is
      // displayed.
      string query = "select * from tblIEbhohist where trackercode=@trackercode";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 693 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 694 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 694 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/activex.png\" hspace=\"2\"  align=\"absbottom\" title=\"BHO\"/>\n  ");

#line default
#line hidden
            
            #line 695 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 696 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 697 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 697 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 698 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 699 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 700 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 700 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 701 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 703 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["control"].ToString()));

#line default
#line hidden
            
            #line 703 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                __w.Write("\n  ");

#line default
#line hidden
            
            #line 704 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      
      }
     
#line default
#line hidden
            
            #line 705 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else 
#line default
#line hidden
            
            #line 706 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
if (row["item"].ToString().ToLowerInvariant() == "iebars") {
      // Toolbar changes come from tblIEbarshist. The icon file is the same as in the BHO branch
      // and is told apart by its IEBAR title.
      string query = "select * from tblIEbarshist where trackercode=@trackercode";
      dt = LS.DB.ExecuteDataset(query, LS.DB.NewDBParameter("@trackercode", row["trackercode"]));
      if (dt.Rows.Count > 0)
      {
     
#line default
#line hidden
            
            #line 709 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 710 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 710 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/activex.png\" hspace=\"2\"  align=\"absbottom\" title=\"IEBAR\"/>\n  ");

#line default
#line hidden
            
            #line 711 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      if (dt.Rows[0]["action"].ToString()=="1") {
     
#line default
#line hidden
            
            #line 712 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 713 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 713 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/add.png\" />\n  ");

#line default
#line hidden
            
            #line 714 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 } else { 
#line default
#line hidden
            
            #line 715 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
__w.Write("\n  <img src=\"");

#line default
#line hidden
            
            #line 716 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      __w.Write(LS.General.PathPrefix());

#line default
#line hidden
            
            #line 716 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                               __w.Write("images/delete.png\" />\n  ");

#line default
#line hidden
            
            #line 717 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

      }
    
#line default
#line hidden
            
            #line 719 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                      __w.Write(HttpUtility.HtmlEncode(dt.Rows[0]["control"].ToString()));

#line default
#line hidden
            
            #line 719 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                                                                                __w.Write("\n  ");

#line default
#line hidden
            
            #line 720 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
      
      }
     
#line default
#line hidden
            
            #line 721 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
} else
    {
  
#line default
#line hidden
            
            #line 723 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// An unrecognized item writes the word ELSE followed by the raw item, trackercode and lastchanged
// values, each HTML-encoded, with no icon and no query. Supporting a new item means adding a
// branch before this one.
__w.Write("\n       ELSE ");

#line default
#line hidden
            
            #line 724 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
 __w.Write(HttpUtility.HtmlEncode(row["item"]));

#line default
#line hidden
            
            #line 724 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
         __w.Write(" ");

#line default
#line hidden
            
            #line 724 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
            __w.Write(HttpUtility.HtmlEncode(row["trackercode"]));

#line default
#line hidden
            
            #line 724 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                     __w.Write(" ");

#line default
#line hidden
            
            #line 724 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                        // lastchanged goes through the object overload of HtmlEncode, so it
                        // appears in the server's default DateTime text form rather than the
                        // user's date format.
                        __w.Write(HttpUtility.HtmlEncode(row["lastchanged"]));

#line default
#line hidden
            
            #line 724 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                                        __w.Write("\n  ");

#line default
#line hidden
            
            #line 725 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                }

#line default
#line hidden
            
            #line 725 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
                  
  }

#line default
#line hidden
            
            #line 726 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// Closes the content cell and the entry row whichever branch ran, so every iteration leaves the
// table balanced.
__w.Write("</td>\n    </tr>\n   ");

#line default
#line hidden
            
            #line 728 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"

  // The grouping state is updated after every row, including firstseen rows. A firstseen row
  // therefore sets oldhour, and a following row in the same hour gets no band, even though the
  // firstseen row printed none. These casts repeat the checks above, so they fail only where those
  // would have failed first.
  oldhour = (DateTime)row["byhour"];
  oldcomputer = Convert.ToInt32(row["assetid"]);
        
 }

#line default
#line hidden
            
            #line 733 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
// Closes the table opened after the paging line. An empty DsHistory still produces the paging line
// and an empty table.
__w.Write("\n </table>\n");

#line default
#line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.history_aspx @__ctrl) {
            
            #line 1 "C:\Program Files (x86)\Lansweeper\webconsole\history.aspx"
            // main.master becomes the master page. The two templates registered below fill its
            // HeadContent and MainContent regions by name, so those names must match the
            // placeholders in the master.
            @__ctrl.MasterPageFile = "~/main.master";
            
            #line default
            #line hidden
            // Responses are sent as UTF-8, and view state and event validation are off. The
            // rendering writes no form fields, and paging works through plain links carrying a
            // start value.
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture setup runs before the content templates are attached, so any culture chosen
            // there is in effect when the regions are built and rendered.
            this.InitializeCulture();
            // Each template wraps a build method. HeadContent receives the title literal, and
            // MainContent receives the render delegate that writes the history list.
            this.AddContentTemplate("HeadContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace sits outside the content regions; it is added as two literal
            // children of the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Order matters here. Base setup runs first, the string resource must be in place
            // before the tree is built, and file dependencies are added once the tree exists.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.history_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.history_aspx.@__fileDependencies);
            // Turns on request validation for input read from the request after this point, so a
            // markup-like value raises an error when it is accessed.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant for this page type; the value is not derived from any field
            // or input.
            return 1403403443;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request to the base page pipeline unchanged. That pipeline runs
            // FrameworkInitialize, the life cycle and finally the render delegate.
            base.ProcessRequest(context);
        }
    }
}
