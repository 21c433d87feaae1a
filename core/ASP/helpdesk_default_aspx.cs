#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using LS.Controllers;
    
    
    /// <summary>
    /// helpdesk_default_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class helpdesk_default_aspx : global::helpdesk_Default, global::System.Web.IHttpHandler {
        /// <summary>
        /// This flag is set once the first instance has loaded the string resource and the
        /// dependency list into the static fields below. Later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public helpdesk_default_aspx() {
            string[] dependencies;
            // The fixed app-relative path makes ResolveUrl and relative paths resolve from
            // ~/helpdesk/.
            this.AppRelativeVirtualPath = "~/helpdesk/Default.aspx";
            if ((global::ASP.helpdesk_default_aspx.@__initialized == false)) {
                // The string resource holds the page's static markup. The render methods copy
                // slices of it by offset and length.
                global::ASP.helpdesk_default_aspx.@__stringResource = this.ReadStringResource();
                // ASP.NET rebuilds the page when any of these six files changes.
                dependencies = new string[6];
                dependencies[0] = "~/helpdesk/Default.aspx";
                dependencies[1] = "~/helpdesk/helpdesk.master";
                dependencies[2] = "~/helpdesk/helpdesk.master.cs";
                dependencies[3] = "~/main.master";
                dependencies[4] = "~/main.master.cs";
                dependencies[5] = "~/helpdesk/default.aspx.cs";
                global::ASP.helpdesk_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.helpdesk_default_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds: 30,000,000 s is about 347 days, so requests for this
            // page are in effect never cut off. ASP.NET applies this timeout only when debug
            // compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        private void @__RenderContent1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // Each Begin/End pair wraps one write. The numbers are the start and length of a span
            // in /helpdesk/Default.aspx. The flag is true before literal markup and false before
            // code. Spans follow on from each other: 680 + 37 = 717, 717 + 38 = 755.
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    680, 
                    37, 
                    true});
            @__w.Write("\n    <link rel=\"shortcut icon\" href=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    717, 
                    38, 
                    false});
            // ResolveUrl turns the app-relative path into one that works from the page's URL.
            @__w.Write(this.ResolveUrl("~/images/widget.png"));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    755, 
                    33, 
                    true});
            @__w.Write("\" type=\"image/png\" />\n    <title>");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    788, 
                    25, 
                    false});
            @__w.Write(LS.Tr.Do( "Dashboard" ));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    813, 
                    13, 
                    true});
            @__w.Write("</title>\n    ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    826, 
                    40, 
                    false});
             // The split is on the current user: customers get the client styles and
             // knowledge-base search script, and agents get the chart and widget scripts. The
             // content section makes the same test, so head and body always match.
             if( !LS.User.Current().IsAgent() ) { 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    866, 
                    575, 
                    true});
            // Static text is copied from the string resource by offset and length. This first
            // slice is offset 0, length 575, the same length as its traced span.
            this.WriteUTF8ResourceString(@__w, 0, 575, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    1441, 
                    93, 
                    false});
                     // Application["hdlook"] must hold a DataTable with at least one row and a
                     // boolean customheader column; otherwise the cast or the index throws during
                     // rendering. With a custom header the top margin is 120px instead of 100px.
                     if( (bool)((System.Data.DataTable)Application["hdlook"]).Rows[0]["customheader"] ) { 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    1534, 
                    47, 
                    true});
            @__w.Write("\n                    margin-top: 120px;\n\t\t\t    ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    1581, 
                    29, 
                    false});
            } else { 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    1610, 
                    56, 
                    true});
            @__w.Write("\n                    margin-top: 100px;\n                ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    1666, 
                    5, 
                    false});
            } 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    1671, 
                    2744, 
                    true});
            // Resource slices are contiguous: the previous slice ends at 0 + 575 = 575, and this
            // one ends at 575 + 2744 = 3319, where the next slice starts.
            this.WriteUTF8ResourceString(@__w, 575, 2744, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    4415, 
                    100, 
                    false});
                    // The && short-circuits, so Session["kbcategories"] is read only when
                    // kbenabled is true. In that case it must hold a Dictionary<int,bool>. With
                    // categories the width is 300px; without, 473px.
                    if(kbenabled && ((Dictionary<int,bool>)Session["kbcategories"]).Count > 0){ 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    4515, 
                    51, 
                    true});
            @__w.Write("\n                    width: 300px;\n                ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    4566, 
                    13, 
                    false});
                    } else { 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    4579, 
                    58, 
                    true});
            @__w.Write("\n                     width: 473px;      \n                ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    4637, 
                    5, 
                    false});
                    } 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    4642, 
                    1383, 
                    true});
            // This slice starts at 3319 = 575 + 2744 and ends at 3319 + 1383 = 4702.
            this.WriteUTF8ResourceString(@__w, 3319, 1383, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    6025, 
                    100, 
                    false});
                    // This is the same test as above, for a second element: 270px with
                    // knowledge-base categories, 420px without.
                    if(kbenabled && ((Dictionary<int,bool>)Session["kbcategories"]).Count > 0){ 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    6125, 
                    51, 
                    true});
            @__w.Write("\n                    width: 270px;\n                ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    6176, 
                    13, 
                    false});
                    } else { 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    6189, 
                    58, 
                    true});
            @__w.Write("\n                     width: 420px;      \n                ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    6247, 
                    5, 
                    false});
                    } 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    6252, 
                    1889, 
                    true});
            // 4702 + 1889 = 6591, which is where the next slice begins.
            this.WriteUTF8ResourceString(@__w, 4702, 1889, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    8141, 
                    30, 
                    false});
            @__w.Write(LS.Tr.Do("Too short", true));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    8171, 
                    304, 
                    true});
            this.WriteUTF8ResourceString(@__w, 6591, 304, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    8475, 
                    25, 
                    false});
            // PathPrefix is written in front of relative paths throughout the page, so every
            // script, image and link URL depends on it.
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    8500, 
                    279, 
                    true});
            this.WriteUTF8ResourceString(@__w, 6895, 279, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    8779, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    8804, 
                    257, 
                    true});
            this.WriteUTF8ResourceString(@__w, 7174, 257, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9061, 
                    18, 
                    false});
             } else { 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9079, 
                    54, 
                    true});
            // Agents get the jqplot library and its plugins plus the table and JSON helpers. Each
            // URL ends with the HTML-encoded web version, so a new version changes the query
            // string and bypasses cached copies.
            @__w.Write("\n        <link rel=\"stylesheet\" type=\"text/css\" href=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9133, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9158, 
                    26, 
                    true});
            @__w.Write("css/jquery.jqplot.min.css?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9184, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9213, 
                    26, 
                    true});
            @__w.Write("\" />\n        <script src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9239, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9264, 
                    31, 
                    true});
            @__w.Write("js/jquery.textarea-expander.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9295, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9324, 
                    119, 
                    true});
            // The excanvas script sits inside a conditional comment, so only Internet Explorer
            // below version 9 loads it.
            @__w.Write("\" type=\"text/javascript\"></script> \n        <!--[if lt IE 9]><script language=\"javascript\" type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9443, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9468, 
                    82, 
                    true});
            @__w.Write("js/excanvas.js\"></script><![endif]-->\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9550, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9575, 
                    24, 
                    true});
            @__w.Write("js/jquery.jqplot.min.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9599, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9628, 
                    56, 
                    true});
            @__w.Write("\"></script>\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9684, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9709, 
                    29, 
                    true});
            @__w.Write("js/jqplot.pieRenderer.min.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9738, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9767, 
                    56, 
                    true});
            @__w.Write("\"></script>\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9823, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9848, 
                    29, 
                    true});
            @__w.Write("js/jqplot.barRenderer.min.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9877, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9906, 
                    56, 
                    true});
            @__w.Write("\"></script>\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9962, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    9987, 
                    38, 
                    true});
            @__w.Write("js/jqplot.categoryAxisRenderer.min.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10025, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10054, 
                    56, 
                    true});
            @__w.Write("\"></script>\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10110, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10135, 
                    29, 
                    true});
            @__w.Write("js/jqplot.pointLabels.min.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10164, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10193, 
                    56, 
                    true});
            @__w.Write("\"></script>\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10249, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10274, 
                    40, 
                    true});
            @__w.Write("js/jqplot.canvasAxisTickRenderer.min.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10314, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10343, 
                    56, 
                    true});
            @__w.Write("\"></script>\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10399, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10424, 
                    36, 
                    true});
            @__w.Write("js/jqplot.canvasTextRenderer.min.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10460, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10489, 
                    56, 
                    true});
            @__w.Write("\"></script>\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10545, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10570, 
                    16, 
                    true});
            @__w.Write("js/sorttable.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10586, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10615, 
                    56, 
                    true});
            @__w.Write("\"></script>\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10671, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10696, 
                    25, 
                    true});
            @__w.Write("js/jqplot.highlighter.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10721, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10750, 
                    56, 
                    true});
            @__w.Write("\"></script>\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10806, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10831, 
                    15, 
                    true});
            @__w.Write("js/xml2json.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10846, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10875, 
                    56, 
                    true});
            @__w.Write("\"></script>\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10931, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10956, 
                    23, 
                    true});
            @__w.Write("js/ConfigTable.js.aspx?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    10979, 
                    29, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    11008, 
                    56, 
                    true});
            @__w.Write("\"></script>\n        <script type=\"text/javascript\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    11064, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    11089, 
                    12, 
                    true});
            @__w.Write("js/JSON2.js?");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    11101, 
                    28, 
                    false});
            @__w.Write(LS.General.GetWebversion());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    11129, 
                    470, 
                    true});
            // This slice runs from 7431 to 7431 + 470 = 7901 and ends just before the widget count
            // is written.
            this.WriteUTF8ResourceString(@__w, 7431, 470, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    11599, 
                    23, 
                    false});
            // NumberOfWidgets lands inside script text, and the literal after it starts with a
            // semicolon. The value must therefore render as a bare JavaScript expression such as a
            // number.
            @__w.Write(NumberOfWidgets);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    11622, 
                    255, 
                    true});
            // ajaxSetup with cache false makes jQuery append a timestamp to GET requests, so
            // widget data is not served from the browser cache. window.WidgetIntervals starts as
            // an empty object on every load.
            @__w.Write(";\n            var widgetLoadedCount = 0;\n            $.ajaxSetup({ cache: false });\n        \n            $(document).ready(function() {\n                window.WidgetIntervals = new Object();\n\n                //TODO: improve, no querystring\n               ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    11877, 
                    42, 
                    false});
                // With ?save=1 the ready handler clicks #addc once. A missing or different value
                // emits nothing, since a missing key reads as null and the comparison is ordinal.
                if(Request.QueryString["save"] == "1") { 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    11919, 
                    28, 
                    true});
            @__w.Write("$(\'#addc\').trigger(\'click\');");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    11947, 
                    7, 
                    false});
                } 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    11954, 
                    145, 
                    true});
            // Picking a layout posts savetemplate with the tab and the radio value (1 to 8)
            // instead of causing a postback, which is why the list has AutoPostBack off. When the
            // reply arrives, the script sets window.togglehead and navigates away.
            @__w.Write("\n                $(\".templatelist input\").on(\"change\", function(event) {\n                    event.preventDefault();\n                    $.post(\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    12099, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    12125, 
                    44, 
                    true});
            @__w.Write("usersettings.aspx?action=savetemplate&tabID=");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    12169, 
                    11, 
                    false});
            // The same tabID goes into the savetemplate URL and into the GetWidgets request, so
            // both calls act on the same tab.
            @__w.Write(tabID);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    12180, 
                    141, 
                    true});
            @__w.Write("&template=\"+$(this).val(), \"\", function(data) {\n\n                        window.togglehead = true;\n                        window.location =\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    12321, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    12347, 
                    1621, 
                    true});
            this.WriteUTF8ResourceString(@__w, 7901, 1621, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    13968, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    13994, 
                    99, 
                    true});
            // Widgets are fetched through WidgetHandler.ashx with MethodName GetWidgets. The
            // column is read from the element's xml:lang attribute, the same attribute that
            // carries ControlID on the draggable items in listDiv.
            @__w.Write("WidgetHandler.ashx\', { MethodName: \'GetWidgets\', ID: id, column: $(this).attr(\"xml:lang\"), tabID: \"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14093, 
                    12, 
                    false});
            @__w.Write(tabID);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14105, 
                    453, 
                    true});
            this.WriteUTF8ResourceString(@__w, 9522, 453, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14558, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14584, 
                    26, 
                    true});
            // This builds an icon URL from txt[2]. If txt[2] already starts with the prefix, the
            // base is "/"; otherwise the base is the prefix. A leading slash is dropped from
            // txt[2]. With prefix "/hd/", "/hd/img/a.png" stays "/hd/img/a.png", while "img/a.png"
            // and "/img/a.png" both become "/hd/img/a.png".
            @__w.Write("\" == txt[2].substring(0, \"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14610, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14636, 
                    19, 
                    true});
            @__w.Write("\".length) ? \"/\" : \"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14655, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14681, 
                    207, 
                    true});
            // txt[0] forms the ids WTitle… and drbox…, so it must be unique per widget on the
            // page. txt[1] is the visible title.
            @__w.Write("\") + (txt[2][0] == \'/\' ? txt[2].substring(1) : txt[2]) + \"\' style=\'margin-bottom:-4px;\' height=\'16\' width=\'16\'\\/><\\/div><span id=\'WTitle\" + txt[0] + \"\'> \" + txt[1] + \" <\\/span><img class=\'DeleteWidget\' src=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14888, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14914, 
                    49, 
                    true});
            @__w.Write("images/close.png\'  height=\'16\' width=\'16\' title=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14963, 
                    30, 
                    false});
            @__w.Write(LS.Tr.Do("Delete", true));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    14993, 
                    59, 
                    true});
            @__w.Write("\' onclick=\'DeleteWidget(this)\'\\/><img class=\'arrow-4\' src=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15052, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15078, 
                    47, 
                    true});
            @__w.Write("images/move.png\' height=\'16\' width=\'16\' title=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15125, 
                    28, 
                    false});
            @__w.Write(LS.Tr.Do("Move", true));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15153, 
                    28, 
                    true});
            @__w.Write("\'\\/><img class=\'editb\' src=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15181, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15207, 
                    24, 
                    true});
            @__w.Write("images/edit.png\' title=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15231, 
                    28, 
                    false});
            @__w.Write(LS.Tr.Do("Edit", true));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15259, 
                    144, 
                    true});
            // This first header carries an edit icon that calls EditWidget. The header built
            // further below is the same without that icon.
            @__w.Write("\' onclick=\'EditWidget(this)\'\\/><\\/div><\\/div>\").append(\"<div id=\'drbox\" + txt[0] + \"\' class=\'box_main\'><div style=\'text-align:center\'><img src=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15403, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15429, 
                    372, 
                    true});
            // 9975 = 9522 + 453, and this slice ends at 9975 + 372 = 10347.
            this.WriteUTF8ResourceString(@__w, 9975, 372, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15801, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15827, 
                    26, 
                    true});
            // The icon URL follows the same prefix rule as the first header.
            @__w.Write("\" == txt[2].substring(0, \"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15853, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15879, 
                    19, 
                    true});
            @__w.Write("\".length) ? \"/\" : \"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15898, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    15924, 
                    207, 
                    true});
            @__w.Write("\") + (txt[2][0] == \'/\' ? txt[2].substring(1) : txt[2]) + \"\' style=\'margin-bottom:-4px;\' height=\'16\' width=\'16\'\\/><\\/div><span id=\'WTitle\" + txt[0] + \"\'> \" + txt[1] + \" <\\/span><img class=\'DeleteWidget\' src=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    16131, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    16157, 
                    49, 
                    true});
            @__w.Write("images/close.png\' height=\'16\' width=\'16\'  title=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    16206, 
                    30, 
                    false});
            @__w.Write(LS.Tr.Do("Delete", true));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    16236, 
                    59, 
                    true});
            @__w.Write("\' onclick=\'DeleteWidget(this)\'\\/><img class=\'arrow-4\' src=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    16295, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    16321, 
                    47, 
                    true});
            @__w.Write("images/move.png\' height=\'16\' width=\'16\' title=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    16368, 
                    28, 
                    false});
            @__w.Write(LS.Tr.Do("Move", true));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    16396, 
                    117, 
                    true});
            // This is the second header variant, with delete and move icons only and no edit icon.
            @__w.Write("\'\\/><\\/div><\\/div>\").append(\"<div id=\'drbox\" + txt[0] + \"\' class=\'box_main\'><div style=\'text-align:center\'><img src=\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    16513, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    16539, 
                    441, 
                    true});
            this.WriteUTF8ResourceString(@__w, 10347, 441, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    16980, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    17006, 
                    1428, 
                    true});
            // Slices continue from 10347 + 441 = 10788 to 10788 + 1428 = 12216.
            this.WriteUTF8ResourceString(@__w, 10788, 1428, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    18434, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    18460, 
                    1481, 
                    true});
            this.WriteUTF8ResourceString(@__w, 12216, 1481, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    19941, 
                    60, 
                    false});
            // This is the confirmation text for removing a widget. On a true answer, the script
            // finds the enclosing .dragbox and sends a GET request under the path prefix.
            @__w.Write(LS.Tr.Do("Are you sure you want to delete this widget?", true));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    20001, 
                    168, 
                    true});
            @__w.Write("\', function(data) {\n                        if (data) {\n                            var $portlet = element.parents(\'.dragbox\');\n                            jQuery.get(\'");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    20169, 
                    26, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    20195, 
                    2713, 
                    true});
            // 13697 = 12216 + 1481, and this slice runs to 13697 + 2713 = 16410.
            this.WriteUTF8ResourceString(@__w, 13697, 2713, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    22908, 
                    17, 
                    false});
            @__w.Write(Loadertext);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    22925, 
                    1124, 
                    true});
            // 16410 + 1124 = 17534, which is where the knowledge-base slice in the content section
            // starts.
            this.WriteUTF8ResourceString(@__w, 16410, 1124, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    24049, 
                    7, 
                    false});
             } 
            __PageInspector_EndRenderTracing(new object[] { @__w});
        }
        
        /// <summary>
        /// This looks up a static tracing method by reflection. Type.GetType with throwOnError
        /// false returns null when the helper assembly cannot be loaded. The method then stays
        /// null, and every trace call below does nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod returns null when the type has no method of that name, which gives the
                // same no-op behaviour as a missing type.
                return helperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Static initializers run once per type, so each lookup happens once per application
        /// domain, not once per request.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.helpdesk_default_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.helpdesk_default_aspx.__PageInspector_LoadHelper("EndRenderTracing");
        
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.helpdesk_default_aspx.__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Invoke takes a null target because the helper methods are static. The parameter array
        /// must match the helper's signature, or Invoke throws.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.helpdesk_default_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.helpdesk_default_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.helpdesk_default_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.helpdesk_default_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control3() {

// The values 1 to 8 are what the change handler posts as template. The text is an image tag, and
// ../images resolves against /helpdesk/ to the application's images folder.
System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new System.Web.UI.WebControls.ListItem();
@__ctrl.Value = "1";
@__ctrl.Text = "<img src=\"../images/template1.png\" height=\"19\" width=\"60\"/>";
return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4() {

System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new System.Web.UI.WebControls.ListItem();
@__ctrl.Value = "2";
@__ctrl.Text = "<img src=\"../images/template2.png\" height=\"19\" width=\"60\"/>";
return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {

System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new System.Web.UI.WebControls.ListItem();
@__ctrl.Value = "3";
@__ctrl.Text = "<img src=\"../images/template3.png\" height=\"19\" width=\"60\"/>";
return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control6() {

System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new System.Web.UI.WebControls.ListItem();
@__ctrl.Value = "4";
@__ctrl.Text = "<img src=\"../images/template4.png\" height=\"19\" width=\"60\"/>";
return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control7() {

System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new System.Web.UI.WebControls.ListItem();
@__ctrl.Value = "5";
@__ctrl.Text = "<img src=\"../images/template5.png\" height=\"19\" width=\"60\"/>";
return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control8() {

System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new System.Web.UI.WebControls.ListItem();
@__ctrl.Value = "6";
@__ctrl.Text = "<img src=\"../images/template6.png\" height=\"19\" width=\"60\"/>";
return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control9() {

System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new System.Web.UI.WebControls.ListItem();
@__ctrl.Value = "7";
@__ctrl.Text = "<img src=\"../images/template7.png\" height=\"19\" width=\"60\"/>";
return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control10() {

// This is the eighth and last layout. A new layout needs its own builder and an Add call in the
// collection builder, or it never appears.
System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new System.Web.UI.WebControls.ListItem();
@__ctrl.Value = "8";
@__ctrl.Text = "<img src=\"../images/template8.png\" height=\"19\" width=\"60\"/>";
return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
// The order of the Add calls is the display order of the layouts.
@__ctrl.Add(this.@__BuildControl__control3());
@__ctrl.Add(this.@__BuildControl__control4());
@__ctrl.Add(this.@__BuildControl__control5());
@__ctrl.Add(this.@__BuildControl__control6());
@__ctrl.Add(this.@__BuildControl__control7());
@__ctrl.Add(this.@__BuildControl__control8());
@__ctrl.Add(this.@__BuildControl__control9());
@__ctrl.Add(this.@__BuildControl__control10());
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControltemplate() {

System.Web.UI.WebControls.RadioButtonList @__ctrl;
@__ctrl = new System.Web.UI.WebControls.RadioButtonList();
this.template = @__ctrl;
// ApplyStyleSheetSkin applies the page's style sheet theme skin, if there is one, before the
// properties below, so those properties win over the skin.
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "template";
@__ctrl.CssClass = "templatelist";
// AutoPostBack is off because the change handler in the head script posts the choice itself.
@__ctrl.AutoPostBack = false;
// With the default vertical direction, 8 items in 2 columns give 4 rows: items 1 to 4 run down the
// first column and 5 to 8 down the second.
@__ctrl.RepeatColumns = 2;
this.@__BuildControl__control2(@__ctrl.Items);
            // This is the list's span: it starts at 33035 + 116 = 33151, after pageHeader's first
            // literal. It ends at 33151 + 1176 = 34327, where the next literal begins.
            __PageInspector_SetTraceData( 
                                                new object[] {
                                                @__ctrl, 
                                                null, 
                                                33151, 
                                                1176, 
                                                false});
            return @__ctrl;
        }

        /// <summary>
        /// This attaches trace data to a built control. Like the render tracing, it does nothing
        /// when the helper was not found.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {

System.Web.UI.DataBoundLiteralControl @__ctrl;
// Three static strings alternate with two bound slots: static 0, ControlID, static 1, Icon, static
// 2. A widget with ControlID 7 and Icon "icons/x.png" renders a div with xml:lang="7", an image
// with src="../icons/x.png", and an opening link whose title attribute is left open.
@__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
@__ctrl.TemplateControl = this;
@__ctrl.SetStaticString(0, "\n                                    <div xml:lang=\"");
@__ctrl.SetStaticString(1, "\" class=\"drag\">\n                                        <img style=\"margin-bottom: -5px;\" src=\"../");
@__ctrl.SetStaticString(2, "\" width=\"16\" height=\"16\"/>\n                                        <a class=\"widgetLnk\" title=\"");
// The strings are filled when DataBind runs on the list. Before that the bound slots stay empty.
@__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control12);
            __PageInspector_SetTraceData( 
                                                new object[] {
                                                @__ctrl, 
                                                null, 
                                                34545, 
                                                193, 
                                                false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This runs on DataBinding for each item. Eval reads from the data item currently being
        /// bound.
        /// </summary>
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;

System.Web.UI.WebControls.DataListItem Container;
@__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
// Convert.ToString yields an empty string for a null or DBNull value, so such a ControlID leaves
// xml:lang empty instead of throwing.
@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("ControlID"), System.Globalization.CultureInfo.CurrentCulture));
@__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("Icon"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {

System.Web.UI.DataBoundLiteralControl @__ctrl;
// Two static strings surround one slot: the title attribute closes, href="#1" follows, then the
// Controlname, then the closing tags of the link and div.
@__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
@__ctrl.TemplateControl = this;
@__ctrl.SetStaticString(0, "\" href=\"#1\">\n                                            ");
@__ctrl.SetStaticString(1, "</a>\n                                    </div>\n                                ");
@__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);
            __PageInspector_SetTraceData( 
                                                new object[] {
                                                @__ctrl, 
                                                null, 
                                                34880, 
                                                83, 
                                                false});
            return @__ctrl;
        }
        
        public void @__DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;

System.Web.UI.WebControls.DataListItem Container;
@__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Controlname"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {

System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
@__parser.AddParsedSubObject( this.@__BuildControl__control12());
@__parser.AddParsedSubObject( this.@__BuildControl__control13());
@__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control11));
        }
        
        private void @__Render__control11(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
// Controls[0] and Controls[1] are the two literals in the order they were parsed. The translated
// text sits between them and completes the title attribute that the first literal left open.
parameterContainer.Controls[0].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    34833, 
                    47, 
                    false});
            @__w.Write(LS.Tr.Do("Drag and drop this widget below"));
            __PageInspector_EndRenderTracing(new object[] { @__w});
parameterContainer.Controls[1].RenderControl(@__w);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControllistDiv() {

System.Web.UI.WebControls.DataList @__ctrl;
@__ctrl = new System.Web.UI.WebControls.DataList();
this.listDiv = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
// Each data item is built from this template into one draggable widget entry.
@__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
@__ctrl.ID = "listDiv";
// Items run down the 4 columns in vertical order, so 8 widgets give 2 rows, with widgets 1 and 2
// in the first column.
@__ctrl.RepeatColumns = 4;
@__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            __PageInspector_SetTraceData( 
                                                new object[] {
                                                @__ctrl, 
                                                null, 
                                                34411, 
                                                691, 
                                                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpageHeader() {

System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
// pageHeader starts hidden through display: none in its style and stays hidden until client script
// changes that style.
@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
this.pageHeader = @__ctrl;
@__ctrl.TemplateControl = this;
@__ctrl.ID = "pageHeader";
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "pageHeader");
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none;float:left; box-shadow: -1px 3px 3px 0 #CCCCCC; width: 100%; bac" +
"kground-color: #FFFFFF;");

System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
// Child order is fixed: the template list is Controls[0] and listDiv is Controls[1]. The render
// method below uses exactly these indexes.
@__parser.AddParsedSubObject( this.@__BuildControltemplate());
@__parser.AddParsedSubObject( this.@__BuildControllistDiv());
@__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderpageHeader));
            __PageInspector_SetTraceData( 
                                                new object[] {
                                                @__ctrl, 
                                                null, 
                                                32870, 
                                                165, 
                                                false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This writes a table with the layout list in the left cell, the widget list in the middle
        /// and the drag-and-drop hint image on the right.
        /// </summary>
        private void @__RenderpageHeader(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    33035, 
                    116, 
                    true});
            @__w.Write("\n            <table>\n                <tr>\n                    <td width=\"200\" valign=\"top\">\n                        ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
// Index 0 is the template list, following the parse order.
parameterContainer.Controls[0].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    34327, 
                    84, 
                    true});
            @__w.Write("\n                        <td align=\"left\" valign=\"top\">\n                            ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
// Index 1 is listDiv.
parameterContainer.Controls[1].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    35102, 
                    98, 
                    true});
            @__w.Write("\n                        </td>\n                        <td align=\"left\" valign=\"bottom\"><img src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    35200, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    35225, 
                    51, 
                    true});
            @__w.Write("images/dragdrop.png\" width=\"65\" height=\"70\" title=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    35276, 
                    58, 
                    false});
            // The hint text goes into the image's title attribute.
            @__w.Write(LS.Tr.Do("Drag & Drop Widgets to customize your page"));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    35334, 
                    111, 
                    true});
            @__w.Write("\"/></td>\n                </tr>\n            </table>\n            <div class=\"bluel\">\n            </div>\n        ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    35445, 
                    6, 
                    false});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {

System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = "\n            ";
            __PageInspector_SetTraceData( 
                                                new object[] {
                                                @__ctrl, 
                                                null, 
                                                35491, 
                                                13, 
                                                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {

System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = "\n            ";
            __PageInspector_SetTraceData( 
                                                new object[] {
                                                @__ctrl, 
                                                null, 
                                                35541, 
                                                13, 
                                                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlmainWidgets() {

System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
// mainWidgets holds only a whitespace literal on the server side.
this.mainWidgets = @__ctrl;
@__ctrl.ID = "mainWidgets";

System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
@__parser.AddParsedSubObject( this.@__BuildControl__control15());
            __PageInspector_SetTraceData( 
                                                new object[] {
                                                @__ctrl, 
                                                null, 
                                                35504, 
                                                56, 
                                                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {

System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl();
// The message dialog starts hidden through the hide class, and the frmwidget iframe is not
// displayed.
@__ctrl.Text = "\n            <div id=\"MessageDialog\" title=\"Loading\" class=\"hide\">\n                " +
"<div class=\"ajaxLoading\">\n                </div>\n            </div>\n          " +
"  <iframe name=\"frmwidget\" style=\"display: none\"></iframe>\n        ";
            __PageInspector_SetTraceData( 
                                                new object[] {
                                                @__ctrl, 
                                                null, 
                                                35560, 
                                                228, 
                                                true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlbody() {

System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
// The children are, in order: whitespace, mainWidgets, then the dialog and iframe markup.
this.body = @__ctrl;
@__ctrl.TemplateControl = this;
@__ctrl.ID = "body";

System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
@__parser.AddParsedSubObject( this.@__BuildControl__control14());
@__parser.AddParsedSubObject( this.@__BuildControlmainWidgets());
@__parser.AddParsedSubObject( this.@__BuildControl__control16());
            __PageInspector_SetTraceData( 
                                                new object[] {
                                                @__ctrl, 
                                                null, 
                                                35461, 
                                                333, 
                                                false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {

System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
// pageHeader becomes Controls[0] and body becomes Controls[1] of the content container. Only the
// agent branch of the render method writes them out, so for customers they are built but never
// rendered.
@__parser.AddParsedSubObject( this.@__BuildControlpageHeader());
@__parser.AddParsedSubObject( this.@__BuildControlbody());
@__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    24164, 
                    5, 
                    true});
            @__w.Write("\n    ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    24169, 
                    151, 
                    false});
            // This is the same agent test as in the head. Customers get news, helpdesk links,
            // ticket types and optionally the knowledge base; agents get the layout header and
            // widget body.
            if( !LS.User.Current().IsAgent() ) { 
                // newsShown records whether the news box was written; it decides whether the
                // spacer below is needed.
                bool newsShown = false;
                // Master must be helpdesk_helpdesk, matching the helpdesk.master file set for this
                // page. The news box opens only if Master.news has at least one enabled entry.
                if(((helpdesk_helpdesk)Master).news.Values.Count > 0){
                    if(((helpdesk_helpdesk)Master).news.Where(x=>x.Value.Enabled).Count() > 0) {
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    24320, 
                    51, 
                    true});
            @__w.Write("\n            <div id=\"news\">\n                <p><b>");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    24371, 
                    20, 
                    false});
            @__w.Write(LS.Tr.Do( "News" ));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    24391, 
                    120, 
                    true});
            @__w.Write(":</b></p>\n                <div>\n                    <table>\n                        <tbody>\n                            ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    24511, 
                    262, 
                    false});
                                // count starts at zero on every render and counts only the news
                                // rows actually written.
                                int count = 0;
                                        // Rows come from a cloned copy of the cached news, not
                                        // from Master.news. Only enabled entries are written, and
                                        // count records how many were.
                                        foreach (var ann in NewsController.GetClonedCachedNews().Values) {
                                            if(ann.Enabled) {
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    24773, 
                    107, 
                    true});
            @__w.Write("\n                                        <tr>\n                                            <td valign=\"top\">");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    24880, 
                    90, 
                    false});
                                                // Maintenance entries get no icon. Any other type
                                                // shows images/p{Type}.png at 32 by 32, so type 2
                                                // uses images/p2.png.
                                                if (ann.Type != (int)LS.Enums.News.Maintenance) { 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    24970, 
                    17, 
                    true});
            @__w.Write("<img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    24987, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25012, 
                    8, 
                    true});
            @__w.Write("images/p");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25020, 
                    16, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(ann.Type));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25036, 
                    30, 
                    true});
            @__w.Write(".png\" width=\"32\" height=\"32\"/>");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25066, 
                    5, 
                    false});
                                                }
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25071, 
                    67, 
                    true});
            @__w.Write("</td>\n                                            <td width=\"100%\">");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25138, 
                    81, 
                    false});
            // News text is translated into the current user's language and passed through
            // HtmlSanitizer instead of being encoded, so formatting markup can remain in it.
            @__w.Write(Vereyon.Web.HtmlSanitizer.SanitizeHtml(ann.GetTextTranslation(LS.User.Current().Lang)));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25219, 
                    88, 
                    true});
            @__w.Write("</td>\n                                        </tr>\n                                    ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25307, 
                    174, 
                    false});
                                                count++; 
                                            }
                                        }
                                        // If the enabled check on Master.news passed but the
                                        // cloned cache holds no enabled entry, the table shows a
                                        // single "No news" row.
                                        if(count == 0) { 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25481, 
                    56, 
                    true});
            @__w.Write("\n                                <tr><td>&nbsp;</td><td>");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25537, 
                    23, 
                    false});
            @__w.Write(LS.Tr.Do( "No news" ));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25560, 
                    39, 
                    true});
            @__w.Write("</td></tr>\n                            ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25599, 
                    7, 
                    false});
                                        }
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25606, 
                    115, 
                    true});
            @__w.Write("\n                        </tbody>\n                    </table>\n                </div>\n            </div>  \n        ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25721, 
                    22, 
                    false});
                        // This is set only after the news box has been written.
                        newsShown = true;
                    } 
                }
                // Without a news box, a 100px spacer takes its place.
                if (!newsShown) {
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25743, 
                    66, 
                    true});
            @__w.Write("\n            <div style=\"margin-top: 100px;\">&nbsp;</div>\n        ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25809, 
                    7, 
                    false});
                }
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25816, 
                    84, 
                    true});
            @__w.Write("\n\n        <div style=\"margin: auto; width: 1000px; margin-bottom: 15px; margin-top: ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25900, 
                    49, 
                    false});
            // This margin tests only the number of entries in Master.news, not whether any is
            // enabled. When all entries are disabled, the page gets both the 100px spacer and a
            // 20px margin; with no entries at all, the spacer and a 45px margin.
            @__w.Write(((helpdesk_helpdesk)Master).news.Values.Count > 0 ? "20" : "45");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    25949, 
                    75, 
                    true});
            @__w.Write("px;\" id=\"hdclientmain\">\n            <div>\n                <img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26024, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26049, 
                    73, 
                    true});
            @__w.Write("images/voice-support.png\" width=\"71\" height=\"71\"/>\n                <span>");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26122, 
                    24, 
                    false});
            @__w.Write(LS.Tr.Do("Helpdesk"));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26146, 
                    203, 
                    true});
            @__w.Write("</span>\n                <br class=\"clear\"/>\n                <div class=\"devider\"></div>\n                <table id=\"clientmainlinks\">\n                    <tr>\n                        <td><img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26349, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26374, 
                    108, 
                    true});
            @__w.Write("images/startnew16.png\" width=\"16\" height=\"16\" align=\"absbottom\"/></td>\n                        <td><a href=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26482, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26507, 
                    28, 
                    true});
            @__w.Write("helpdesk/NewTicket.aspx?tid=");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26535, 
                    57, 
                    false});
            // SessionObjects must be a Dictionary<string, object> holding an int under
            // "newticket". A missing key or a value of another type throws while the page renders.
            @__w.Write(System.Web.HttpUtility.HtmlEncode((int)((Dictionary<string, object>)LS.User.Current().SessionObjects)["newticket"]));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26592, 
                    2, 
                    true});
            @__w.Write("\">");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26594, 
                    26, 
                    false});
            // The New ticket link carries the int stored under "newticket" as tid.
            @__w.Write(LS.Tr.Do( "New ticket" ));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26620, 
                    140, 
                    true});
            @__w.Write("</a></td>\n                        <td></td>\n                    </tr>\n                    <tr>\n                        <td><img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26760, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26785, 
                    110, 
                    true});
            @__w.Write("images/layers-stack.png\" width=\"16\" height=\"16\" align=\"absbottom\"/></td>\n                        <td><a href=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26895, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26920, 
                    30, 
                    true});
            // tst=-1 is the link behind "My open tickets" and tst=1 the one behind "My closed
            // tickets". Each sits next to the count read from the matching index.
            @__w.Write("helpdesk/Tickets.aspx?tst=-1\">");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26950, 
                    31, 
                    false});
            @__w.Write(LS.Tr.Do( "My open tickets" ));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    26981, 
                    39, 
                    true});
            @__w.Write("</a></td>\n                        <td>(");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27020, 
                    78, 
                    false});
            // The first added row holds the counts as text: index 1 is the open count and index 0
            // the closed count. With no row the page shows 0. A value that is not an integer makes
            // int.Parse throw.
            @__w.Write(mytickets.AddedRows.Count > 0 ? int.Parse(mytickets.AddedRows[0][1]) : 0);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27098, 
                    103, 
                    true});
            @__w.Write(")</td>\n                    </tr>\n                    <tr>\n                        <td><img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27201, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27226, 
                    102, 
                    true});
            @__w.Write("images/tick.png\" width=\"16\" height=\"16\" align=\"absbottom\"/></td>\n                        <td><a href=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27328, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27353, 
                    29, 
                    true});
            @__w.Write("helpdesk/Tickets.aspx?tst=1\">");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27382, 
                    33, 
                    false});
            @__w.Write(LS.Tr.Do( "My closed tickets" ));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27415, 
                    39, 
                    true});
            @__w.Write("</a></td>\n                        <td>(");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27454, 
                    78, 
                    false});
            // Index 0 of the same row supplies the closed-ticket count.
            @__w.Write(mytickets.AddedRows.Count > 0 ? int.Parse(mytickets.AddedRows[0][0]) : 0);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27532, 
                    96, 
                    true});
            @__w.Write(")</td>\n                    </tr>\n                    <tr>\n                        <td><img src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27628, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27653, 
                    144, 
                    true});
            @__w.Write("images/layout--arrow.png\" width=\"16\" height=\"16\" align=\"absbottom\" alt=\"\"/></td>\n                        <td><a id=\"gototicket\" href=\"#\" title=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27797, 
                    28, 
                    false});
            @__w.Write(LS.Tr.Do( "Go to ticket" ));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27825, 
                    2, 
                    true});
            @__w.Write("\">");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27827, 
                    28, 
                    false});
            @__w.Write(LS.Tr.Do( "Go to ticket" ));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    27855, 
                    192, 
                    true});
            @__w.Write("</a></td>\n                        <td></td>\n                    </tr>\n                </table>\n            </div>\n            <div style=\"margin-left: 47px;\">\n                <img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    28047, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    28072, 
                    96, 
                    true});
            @__w.Write("images/layers_big.png\" width=\"75\" height=\"71\" style=\"margin-left: 5px;\"/>\n                " +
"<span>");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    28168, 
                    26, 
                    false});
            @__w.Write(LS.Tr.Do( "My Tickets" ));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    28194, 
                    132, 
                    true});
            @__w.Write("</span>\n                <br class=\"clear\"/>\n                <div class=\"devider\"></div>\n                <table>\n                    ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    28326, 
                    507, 
                    false});
                    // This lists at most 10 ticket types. A type appears if it has tickets or if
                    // its cached type is enabled. done skips a tid that is already listed, and the
                    // loop stops once 10 are shown.
                    int shownTypes = 0;
                    List<string> done = new List<string>();
                    foreach(DataRow row in clienttickettypes.Rows){
                        // The cast needs total to be a boxed int, so a DBNull value throws.
                        // Because || short-circuits, the type cache is consulted only when total
                        // is 0; a type with tickets is listed even if it is disabled.
                        if((int)row["total"]!=0 || TicketTypeController.GetCachedTicketType((int)row["tid"]).Enabled){
                            if(!done.Contains(row["tid"].ToString())){
                                // The check comes before the add, so an eleventh qualifying type
                                // ends the loop without being shown.
                                if(shownTypes >= 10){
                                    break;
                                }
                                done.Add(row["tid"].ToString());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    28833, 
                    87, 
                    true});
            @__w.Write("\n                            <tr>\n                                <td><img alt=\"\" src=" +
"\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    28920, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    28945, 
                    15, 
                    true});
            @__w.Write("helpdesk/icons/");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    28960, 
                    110, 
                    false});
            // The icon file name comes from the ticket-type cache and follows helpdesk/icons/ in
            // the src path.
            @__w.Write(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.Tickettype, LS.Enums.TranslationAttribute.Icon, row["tid"].ToString()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29070, 
                    182, 
                    true});
            @__w.Write("\" width=\"16\" height=\"16\" align=\"absbottom\"/></td>\n                                <td styl" +
"e=\"white-space: nowrap; overflow: hidden; text-overflow: ellipsis; width: 230px;" +
"\"><a title=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29252, 
                    110, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.Tickettype, LS.Enums.TranslationAttribute.Name, row["tid"].ToString())));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29362, 
                    6, 
                    true});
            @__w.Write("&nbsp;");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29368, 
                    40, 
                    false});
             // The count is added only when it is nonzero: 3 tickets give "Name&nbsp;(3)", and 0
             // gives "Name&nbsp;". The comparison is on the text "0".
             if(row["total"].ToString() != "0"){ 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29408, 
                    1, 
                    true});
            @__w.Write("(");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29409, 
                    18, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(row["total"]));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29427, 
                    1, 
                    true});
            @__w.Write(")");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29428, 
                    6, 
                    false});
             }
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29434, 
                    193, 
                    true});
            @__w.Write("\" style=\"float: left; white-space: nowrap; overflow: hidden; text-overflow: ellipsis; width: 230px;\" style=\"white-space: nowrap; overflow: hidden; text-overflow: ellipsis; width: 230px;\" href=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29627, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29652, 
                    27, 
                    true});
            @__w.Write("helpdesk/Tickets.aspx?type=");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29679, 
                    16, 
                    false});
            // The link filters Tickets.aspx by this type id, HTML-encoded.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(row["tid"]));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29695, 
                    2, 
                    true});
            @__w.Write("\">");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29697, 
                    110, 
                    false});
            // The link text repeats the title: the name, a non-breaking space, and the count when
            // nonzero.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.Tickettype, LS.Enums.TranslationAttribute.Name, row["tid"].ToString())));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29807, 
                    6, 
                    true});
            @__w.Write("&nbsp;");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29813, 
                    40, 
                    false});
             if(row["total"].ToString() != "0"){ 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29853, 
                    1, 
                    true});
            @__w.Write("(");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29854, 
                    18, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(row["total"]));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29872, 
                    1, 
                    true});
            @__w.Write(")");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29873, 
                    6, 
                    false});
             }
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29879, 
                    72, 
                    true});
            @__w.Write("</a></td>\n                            </tr>\n                            ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    29951, 
                    129, 
                    false});
                                shownTypes++;
                            }
                        }
                    }
                    // The ellipsis tests the total row count, not how many types were shown. For
                    // example, 12 rows of which 8 qualify show 8 types plus the ellipsis, while 10
                    // rows that all qualify show no ellipsis.
                    if(clienttickettypes.Rows.Count > 10){ 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    30080, 
                    30, 
                    true});
            @__w.Write("<tr><td></td><td>...</td></tr>");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    30110, 
                    6, 
                    false});
                    }
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    30116, 
                    57, 
                    true});
            @__w.Write("\n                </table>\n            </div>\n            ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    30173, 
                    96, 
                    false});
            // This repeats the knowledge-base test from the head, so the widths chosen there match
            // whether this block is written.
            if(kbenabled && ((Dictionary<int,bool>)Session["kbcategories"]).Count > 0){ 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    30269, 
                    88, 
                    true});
            @__w.Write("\n                 <div style=\"margin-left: 47px;\">\n                    <img a" +
"lt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    30357, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    30382, 
                    73, 
                    true});
            @__w.Write("images/info-blog.png\" width=\"71\" height=\"71\"/>\n                    <span>");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    30455, 
                    29, 
                    false});
            @__w.Write(LS.Tr.Do( "Knowledgebase" ));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    30484, 
                    171, 
                    true});
            @__w.Write("</span>\n                    <br class=\"clear\"/>\n                    <div class=\"d" +
"evider\"></div>\n                    <div><span style=\"margin-left: 20px; font-size: 1" +
"3px;\">");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    30655, 
                    36, 
                    false});
            @__w.Write(LS.Tr.Do("Knowledgebase Search"));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    30691, 
                    608, 
                    true});
            // Slices keep following on: 17534 = 16410 + 1124. This slice ends at 18142, and the
            // next one ends at 18142 + 304 = 18446.
            this.WriteUTF8ResourceString(@__w, 17534, 608, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    31299, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    31324, 
                    304, 
                    true});
            this.WriteUTF8ResourceString(@__w, 18142, 304, true);
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    31628, 
                    25, 
                    false});
            @__w.Write(LS.Tr.Do("Too short"));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    31653, 
                    217, 
                    true});
            @__w.Write("!</label>\n                                </td>\n                            <" +
"/tr>\n                        </table>\n                    </div>\n                  " +
"  <div><span style=\"margin-left: 20px; font-size: 13px;\">");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    31870, 
                    35, 
                    false});
            @__w.Write(LS.Tr.Do("Last added articles"));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    31905, 
                    67, 
                    true});
            @__w.Write(":</span></div>\n                    <table>\n                        ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    31972, 
                    76, 
                    false});
                         // One row is written per entry of lastkb, in the dictionary's enumeration
                         // order. An empty lastkb leaves the table with no rows.
                         foreach(LS.Models.KBArticle article in lastkb.Values){ 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32048, 
                    100, 
                    true});
            @__w.Write("\n                            <tr>\n                                <td valign=\"to" +
"p\"><img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32148, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32173, 
                    198, 
                    true});
            @__w.Write("images/file.gif\" width=\"16\" height=\"16\" valign=\"absbottom\"/></td>\n           " +
"                     <td style=\"white-space: nowrap; overflow: hidden; text-overf" +
"low: ellipsis; width: 230px;\"><a title=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32371, 
                    35, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(article.GetNameTranslation()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32406, 
                    107, 
                    true});
            @__w.Write("\" style=\"float: left; white-space: nowrap; overflow: hidden; text-overflow: ellipsi" +
"s; width: 230px;\" href=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32513, 
                    25, 
                    false});
            @__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32538, 
                    19, 
                    true});
            @__w.Write("Knowledgebase?kbid=");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32557, 
                    26, 
                    false});
            // Article links go to Knowledgebase?kbid= under the path prefix, with the id
            // HTML-encoded.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(article.KBArticleID));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32583, 
                    2, 
                    true});
            @__w.Write("\">");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32585, 
                    34, 
                    false});
            @__w.Write(System.Web.HttpUtility.HtmlEncode(article.GetNameTranslation()));
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32619, 
                    68, 
                    true});
            @__w.Write("</a></td>\n                            </tr>\n                        ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32687, 
                    7, 
                    false});
                         }
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32694, 
                    67, 
                    true});
            @__w.Write("\n                    </table>\n                </div>  \n            ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32761, 
                    7, 
                    false});
            }
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32768, 
                    76, 
                    true});
            @__w.Write("\n        </div>\n        <br class=\"clear\"/>\n        <br class=\"clear\"/>\n    ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    32844, 
                    17, 
                    false});
            } else { 
            __PageInspector_EndRenderTracing(new object[] { @__w});
            // Agents get the pageHeader and body controls built for this content, in parse order:
            // Controls[0] first, then Controls[1].
            parameterContainer.Controls[0].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    35451, 
                    10, 
                    true});
            @__w.Write("\n\n        ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            parameterContainer.Controls[1].RenderControl(@__w);
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    35794, 
                    5, 
                    true});
            @__w.Write("\n    ");
            __PageInspector_EndRenderTracing(new object[] { @__w});
            __PageInspector_BeginRenderTracing(new object[] { 
                    @__w, 
                    "/helpdesk/Default.aspx", 
                    35799, 
                    7, 
                    false});
            }
            __PageInspector_EndRenderTracing(new object[] { @__w});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.helpdesk_default_aspx @__ctrl) {
@__ctrl.Title = "";
// The content templates render only through this master, which must define placeholders named
// helpdeskhead and helpdeskcontent.
@__ctrl.MasterPageFile = "~/helpdesk/helpdesk.master";
// The response is sent as UTF-8, which matches the UTF-8 resource slices written during rendering.
@__ctrl.ResponseEncoding = "utf-8";
// View state is off, so no control state survives between requests. The layout choice is saved
// through the script post instead.
@__ctrl.EnableViewState = false;
// Event validation is off, so posted values are not checked against the values that were rendered.
@__ctrl.EnableEventValidation = false;
// The culture is set before the content templates are registered, so translations and formatting
// inside them use it.
this.InitializeCulture();
// The first argument names the master's placeholder. A name that does not match a placeholder
// makes ASP.NET reject the page.
this.AddContentTemplate("helpdeskhead", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
this.AddContentTemplate("helpdeskcontent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));

System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
// This lone newline is the only top-level child; all visible markup goes through the master's
// placeholders.
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before rendering, because every
            // WriteUTF8ResourceString slice is read through it.
            this.SetStringResourcePointer(global::ASP.helpdesk_default_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // This registers the six file dependencies that the constructor loaded once.
            this.AddWrappedFileDependencies(global::ASP.helpdesk_default_aspx.@__fileDependencies);
            // ValidateInput turns on request validation for Form, QueryString and Cookies. A value
            // with markup-like content throws HttpRequestValidationException when it is first
            // read, for example Request.QueryString["save"].
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // ASP.NET uses this value to check that view state was produced by this page type, so
            // it must stay fixed while the markup is unchanged.
            return 1554657756;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
