/*
 * Renders the map page for one asset as a Web Forms page derived from Maps, with main.master
 * supplying the layout and two render methods filling its HeadContent and MainContent regions. The
 * constructor fills a shared string resource and a file-dependency list once per type.
 * FrameworkInitialize then points the page at that resource, builds the control tree and turns on
 * request validation, and at render time each content region calls its render delegate. Both
 * delegates read the request's AssetID, new and aid values and the assetdata and childassets
 * tables, and write markup and inline script that place child-asset pins on a floor image. Every
 * write is wrapped in Page Inspector tracing calls, which do nothing when the tracing helper type
 * cannot be loaded.
 */
namespace ASP {
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using System.Web.Configuration;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class map_aspx : global::Maps, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page. The constructor sets it after it
        /// has filled the two fields below, and from then on later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource read once in the constructor. FrameworkInitialize hands
        /// it to SetStringResourcePointer, and every WriteUTF8ResourceString call in the render
        /// methods reads a slice of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped list of the four source files built in the constructor.
        /// FrameworkInitialize registers it with each request through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public map_aspx() {
            string[] dependencies;
            // Set on every instance, before the one-time block, so each page object knows its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/Map.aspx";
            // The resource and the dependency list are the same for every request, so they are
            // built only while the shared flag is still false, and the flag is set only after both
            // fields hold values.
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                // The array holds exactly four paths: the page, its code-behind, the master page
                // and the master's code-behind.
                dependencies = new string[4];
                dependencies[0] = "~/Map.aspx";
                dependencies[1] = "~/Map.aspx.cs";
                dependencies[2] = "~/main.master";
                dependencies[3] = "~/main.master.cs";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // Set on each construction, outside the one-time block, because the timeout belongs to
            // the current request's server object. ScriptTimeout is measured in seconds, so this
            // gives every request of this page a very long limit.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // The content control renders by calling __RenderContent1 instead of its own child
            // controls, so all HeadContent output comes from that method.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head region: the page title, then script tags and inline script that set up
        /// the map state and add a pin for each positioned child asset. Literal stretches that are
        /// not written inline are copied from the string resource by offset and length.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Each write is bracketed by a Begin/End tracing pair. The array carries the writer,
            // the page path, the position and length of the source span, and a flag that is true
            // around literal markup and false around embedded code.
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 443, 8, true });
            __w.Write("\n<title>");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 451, 103, false });
            // The title shows the asset name only when AssetID is non-empty, "new" is not "1" and
            // assetdata has a row.
            if (Request["AssetID"] != null && Request["AssetID"].ToString() != "" && Request["new"]!= "1" && assetdata.Rows.Count > 0) { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 554, 65, false });
            __w.Write(Server.HtmlEncode(assetdata.Rows[0]["Assetname"].ToString()));
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 619, 34, false });
            } else { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 653, 25, true });
            // Fallback title used for a new location, or when the AssetID test above fails, for
            // example when the asset lookup returned no row.
            __w.Write("Ralvorix | New location"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 678, 7, false });
            }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 685, 3792, true });
            // Copies one slice of the string resource set in FrameworkInitialize to the writer,
            // given its offset and length within that resource.
            WriteUTF8ResourceString(@__w,92328,3792,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 4477, 25, false });
            // Its result is written directly before relative paths such as js/JSON2.js. Every
            // script, image and page URL in both render methods gets the same prefix this way.
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 4502, 46, true });
            __w.Write("js/JSON2.js\" type=\"text/javascript\"></script>\n"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 4548, 62, false });
            // The same guard is used in __RenderContent2: output is produced only for an existing
            // asset (assetdata has a row) or a new one (new=1). Otherwise this method emits no
            // script at all, and the main region shows the missing-ID message.
            if (assetdata.Rows.Count > 0 || Request["new"] == "1") { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 4610, 246, true });
            // The emitted script gives assetid a random negative number. Math.random() is in
            // [0,1), so the result lies between -10001 and -1; for example 0.25 gives round(-2500
            // - 1) = -2501. The if block that follows replaces it for existing assets.
            __w.Write("\n    <script type=\"text/javascript\">\n\n        // will hold assets added this turn\n        var addedassets = new Array();\n        var addednr = 0;\n        var assetid = Math.round(Math.random()*(-10000) - 1);\n        var imgpercent = 100;\n        "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 4856, 33, false });
            // For an existing asset the random id is replaced by the request's assetid, written
            // inside single quotes, so in the script it becomes a string rather than a number.
            if (Request["new"] != "1") { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 4889, 11, true });
            __w.Write("assetid = '"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 4900, 25, false });
            // The request value is HTML-encoded before it is placed inside the quoted script
            // literal.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["assetid"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 4925, 2, true });
            __w.Write("';"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 4927, 7, false });
            }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 4934, 2689, true });
            WriteUTF8ResourceString(@__w,96120,2689,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 7623, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 7648, 322, true });
            WriteUTF8ResourceString(@__w,98809,322,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 7970, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 7995, 3244, true });
            WriteUTF8ResourceString(@__w,99131,3244,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 11239, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 11264, 589, true });
            WriteUTF8ResourceString(@__w,102375,589,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 11853, 26, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 11879, 397, true });
            WriteUTF8ResourceString(@__w,102964,397,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 12276, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 12301, 181, true });
            // The emitted script posts a deletemap action for the current assetid to
            // AssetActions.aspx. In its success callback it clears window.onbeforeunload before
            // changing window.location, so leaving the page does not trigger the unload handler.
            __w.Write("AssetActions.aspx?action=deletemap&assetid=' + assetid,'', function(data) {\n                            window.onbeforeunload = null;\n                            window.location = \""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 12482, 26, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 12508, 287, true });
            WriteUTF8ResourceString(@__w,103361,287,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 12795, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 12820, 692, true });
            WriteUTF8ResourceString(@__w,103648,692,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 13512, 58, false });
            // Only an existing asset has a known id to compare against, so the self-placement
            // check is emitted only when new is not 1.
            if (Request["new"] != "1") { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 13570, 57, true });
            // The emitted loop test compares the first cell of each obj.AddedRows entry with the
            // current asset id. On a match it sets the error text, clears allok and breaks out of
            // the loop.
            __w.Write(" \n                            if(obj.AddedRows[i][0] == '"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 13627, 23, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["assetid"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 13650, 96, true });
            __w.Write("') {err = 'Assets cannot be placed on itself.'; allok = false; break;} \n                        "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 13746, 7, false });
            }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 13753, 1600, true });
            WriteUTF8ResourceString(@__w,104340,1600,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 15353, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 15378, 327, true });
            WriteUTF8ResourceString(@__w,105940,327,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 15705, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 15730, 279, true });
            WriteUTF8ResourceString(@__w,106267,279,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 16009, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 16034, 352, true });
            WriteUTF8ResourceString(@__w,106546,352,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 16386, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 16411, 759, true });
            WriteUTF8ResourceString(@__w,106898,759,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 17170, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 17195, 373, true });
            WriteUTF8ResourceString(@__w,107657,373,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 17568, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 17593, 1532, true });
            WriteUTF8ResourceString(@__w,108030,1532,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19125, 331, false });
            // Only child rows whose posX and posY both parse as integers and whose posX is at
            // least 0 get a pin. For example, posX "120" and posY "45" place a pin at left 120px,
            // top 45px, while posX "-1" or "abc" skips the row. posY is not range-checked, so a
            // negative top is written as is.
            foreach (System.Data.DataRow childasset in childassets.Rows) { int tempint1; int tempint2; if(int.TryParse(childasset["posX"].ToString(), out tempint1) && int.TryParse(childasset["posY"].ToString(), out tempint2) && int.Parse(childasset["posX"].ToString()) > -1){ 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19456, 62, true });
            // For each positioned child the emitted script builds the pin's HTML in the JavaScript
            // variable childhtml. Later fragments add to it, and it is appended to #map at the end
            // of the loop body.
            __w.Write("\n                            var childhtml = '<div data-left=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19518, 15, false });
            // The same posX and posY values are written twice: once as data-left and data-top, and
            // again as the inline left and top styles that position the pin.
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["posX"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19533, 12, true });
            __w.Write("\" data-top=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19545, 15, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["posY"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19560, 35, true });
            __w.Write("\" style=\"position: absolute; left: "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19595, 15, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["posX"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19610, 9, true });
            __w.Write("px; top: "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19619, 15, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["posY"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19634, 86, true });
            // RelationID goes into data-relation, so each pin carries the id of its relation row
            // as well as its position.
            __w.Write("px;\" class=\"ui-draggable ui-widget-content draggable stippel assetpin\" data-relation=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19720, 21, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["RelationID"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19741, 9, true });
            __w.Write("\" title=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19750, 20, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["AssetName"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19770, 28, true });
            __w.Write("\"><img class=\"dragimg\" src=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19798, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19823, 7, true });
            __w.Write("images/"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19830, 15, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["Icon"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19845, 74, true });
            // The popup link puts the child's AssetID both in the asset.aspx query and in rel. The
            // asset name is used for both the pin's title and the link text.
            __w.Write("\" width=\"16\" height=\"16\"/><span><a class=\"popup\" href=\"asset.aspx?AssetID="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19919, 18, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["AssetID"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19937, 7, true });
            __w.Write("\" rel=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19944, 18, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["AssetID"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19962, 2, true });
            __w.Write("\">"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19964, 20, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["AssetName"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19984, 4, true });
            __w.Write("</a>"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 19988, 58, false });
            // The delete control inside each pin is written only when IsInRole(M4DeleteMapAssets)
            // is true for the current user. Pins for other users have no delmapasset link.
            if(LS.User.Current().IsInRole(LS.Enums.Permission.M4DeleteMapAssets)) { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20046, 114, true });
            __w.Write("<a class=\"delmapasset\" title=\"delete\" href=\"#\"><img src=\"/images/delete.png\" alt=\"del\" width=\"10\" height=\"10\"></a>"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20160, 6, false });
            } 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20166, 38, true });
            __w.Write("</span>';\n                            "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20204, 107, false });
            // A last-logon block is added only when both userdomain and username are non-empty.
            // Calling ToString on a DBNull cell returns an empty string, so a NULL in either
            // column also skips the block.
            if(childasset["userdomain"].ToString() != "" && childasset["username"].ToString() != ""){ 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20311, 124, true });
            __w.Write("\n                                childhtml += '<br class=\"clear\"/><div class=\"lastlogon\" style=\"margin-top: 2px;\"><img src=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20435, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20460, 20, true });
            __w.Write("thumbnail.aspx?user="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20480, 64, false });
            // For the thumbnail URL the username has '#' and ':' removed before encoding; for
            // example "ab#c:d" becomes "abcd". The user.aspx link below uses the unmodified
            // username.
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["username"].ToString().Replace("#","").Replace(":",""))); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20544, 8, true });
            __w.Write("&domain="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20552, 21, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["userdomain"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20573, 8, true });
            __w.Write("&size=16"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20581, 108, false });
            // Its return value is written as-is at the end of the thumbnail src URL, right after
            // size=16. It receives an empty first argument, then the row's domain and username.
            __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", childasset["userdomain"].ToString(), childasset["username"].ToString()));  
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20689, 109, true });
            __w.Write("\" alt=\"\" width=\"16\" height=\"16\" style=\"float: left; border-radius: 2px;\"/>';\n                                "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20798, 97, false });
            // The link is written unless the domain is exactly ".." and the username is exactly
            // "Unauthenticated". That pair alone gets the "Built-in Admin" label. A domain of ".."
            // with any other username, for example "bob", still gets a user link.
            if(childasset["userdomain"].ToString() != ".." || childasset["username"].ToString() != "Unauthenticated"){ 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20895, 81, true });
            __w.Write("\n                                    childhtml += '<a style=\"float: left;\" href=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 20976, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21001, 19, true });
            __w.Write("user.aspx?username="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21020, 32, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["username"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21052, 12, true });
            __w.Write("&userdomain="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21064, 34, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["userdomain"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21098, 24, true });
            // The rel value joins the literal u, the domain and the username with "||"; for
            // example, domain CORP and user bob give "u||CORP||bob".
            __w.Write("\" class=\"popup\" rel=\"u||"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21122, 34, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["userdomain"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21156, 2, true });
            __w.Write("||"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21158, 32, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["username"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21190, 2, true });
            __w.Write("\">"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21192, 23, false });
            // Displayname is the visible link text, while username and userdomain only build the
            // URL and rel.
            __w.Write(System.Web.HttpUtility.HtmlEncode(childasset["Displayname"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21215, 45, true });
            __w.Write("</a></div>';\n                                "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21260, 10, false });
            }else{ 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21270, 119, true });
            // Both branches close the lastlogon div, so the block is well formed whichever label
            // is chosen.
            __w.Write("\n                                    childhtml += '<span>Built-in Admin</span></div>';\n                                "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21389, 160, false });
            } } 
            // The relations cell is cast to a DataTable, and each of its rows adds a locrelation
            // block built the same way as the last-logon block above. A cell holding anything
            // other than a DataTable, such as DBNull, makes the cast throw.
            foreach(System.Data.DataRow relation in ((System.Data.DataTable)childasset["relations"]).Rows){ 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21549, 126, true });
            __w.Write("\n                                childhtml += '<br class=\"clear\"/><div class=\"locrelation\" style=\"margin-top: 2px;\"><img src=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21675, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21700, 20, true });
            __w.Write("thumbnail.aspx?user="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21720, 67, false });
            // The same '#' and ':' stripping and GetUserImageVersion suffix as for the logged-on
            // user are applied to each relation's thumbnail.
            __w.Write(System.Web.HttpUtility.HtmlEncode(relation["username"].ToString().Replace("#","").Replace(":",""))); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21787, 8, true });
            __w.Write("&domain="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21795, 24, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(relation["userdomain"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21819, 8, true });
            __w.Write("&size=16"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21827, 114, false });
            __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", relation["userdomain"].ToString(), relation["username"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 21941, 109, true });
            __w.Write("\" alt=\"\" width=\"16\" height=\"16\" style=\"float: left; border-radius: 2px;\"/>';\n                                "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22050, 103, false });
            // The same ".." / "Unauthenticated" test as above chooses between a user link and the
            // "Built-in Admin" label for each relation.
            if(relation["userdomain"].ToString() != ".." || relation["username"].ToString() != "Unauthenticated"){ 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22153, 81, true });
            __w.Write("\n                                    childhtml += '<a style=\"float: left;\" href=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22234, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22259, 19, true });
            __w.Write("user.aspx?username="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22278, 35, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(relation["username"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22313, 12, true });
            __w.Write("&userdomain="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22325, 37, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(relation["userdomain"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22362, 24, true });
            __w.Write("\" class=\"popup\" rel=\"u||"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22386, 37, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(relation["userdomain"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22423, 2, true });
            __w.Write("||"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22425, 35, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(relation["username"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22460, 2, true });
            __w.Write("\">"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22462, 26, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(relation["Displayname"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22488, 47, true });
            __w.Write("</a></div>';  \n                                "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22535, 10, false });
            }else{ 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22545, 119, true });
            __w.Write("\n                                    childhtml += '<span>Built-in Admin</span></div>';\n                                "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22664, 36, false });
            } } 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22700, 133, true });
            // The emitted script closes the pin's outer div and appends the finished childhtml to
            // the #map element. Each qualifying child row therefore adds exactly one pin.
            __w.Write("\n                            childhtml += '</div>';\n                            $(\'#map\').append(childhtml);\n                        "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22833, 49, false });
            } }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22882, 61, true });
            // The emitted script points the iframe inside #frfileupload at a prefixed URL whose
            // remainder comes from the following resource slice.
            __w.Write("\n        \n            $(\"#frfileupload iframe\").attr(\"src\", \'"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22943, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 22968, 1195, true });
            WriteUTF8ResourceString(@__w,109562,1195,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 24163, 486, false });
            // The aid value is bound to @p1 as a parameter rather than placed in the SQL text. The
            // join with tsysAssetTypes supplies the 16px icon for that asset's type.
            if(Request["aid"] != null && Request["aid"] != "") {
                // dt.Rows[0] is read below only when the query returned a row, so an aid that
                // matches no asset adds nothing.
                var dt = LS.DB.ExecuteDataset("SELECT tsysAssetTypes.AssetTypeIcon16, tblAssets.AssetID, tblAssets.AssetName\n                            FROM tblAssets INNER JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType\n                            WHERE tblAssets.AssetID=@p1", true, new System.Data.IDbDataParameter[] { LS.DB.NewDBParameter("@p1",  Request["aid"]) });
                // When the asset exists, the emitted script draws a pin for it and builds daasset
                // as [AssetID, AssetName, AssetTypeIcon16]. It pushes that array onto addedassets
                // and appends addednr|AssetID to #relationstoadd.
                if (dt.Rows.Count > 0) {
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 24649, 819, true });
            WriteUTF8ResourceString(@__w,110757,819,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25468, 47, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["AssetName"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25515, 12, true });
            __w.Write("\"><img src=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25527, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25552, 7, true });
            __w.Write("images/"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25559, 53, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["AssetTypeIcon16"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25612, 51, true });
            __w.Write("\"/><span><a class=\"popup\" href=\"asset.aspx?AssetID="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25663, 45, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["AssetID"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25708, 7, true });
            __w.Write("\" rel=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25715, 45, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["AssetID"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25760, 2, true });
            __w.Write("\">"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25762, 47, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["AssetName"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25809, 78, true });
            __w.Write("</a></span><a href=\"#\" title=\"delete\" class=\"delmapasset\"><img alt=\"del\" src=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25887, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 25912, 334, true });
            WriteUTF8ResourceString(@__w,111576,334,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 26246, 45, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["AssetID"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 26291, 37, true });
            __w.Write("\';\n                    daasset[1] = \'"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 26328, 47, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["AssetName"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 26375, 37, true });
            __w.Write("\';\n                    daasset[2] = \'"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 26412, 53, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["AssetTypeIcon16"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 26465, 189, true });
            // Entries in #relationstoadd are separated by ';', and no separator is added when the
            // field is empty. For example, with an empty field, addednr 0 and AssetID 57 the field
            // becomes "0|57"; a later entry 1|80 would make it "0|57;1|80".
            __w.Write("\';\n                    addedassets.push(daasset);\n                    $(\'#relationstoadd\').val($(\'#relationstoadd\').val() + ($(\'#relationstoadd\').val() == \'\' ? \'\' : \';\') + addednr + \'|\' + \'"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 26654, 45, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(dt.Rows[0]["AssetID"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 26699, 16, true });
            __w.Write("\');\n            "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 26715, 7, false });
            } } 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 26722, 3998, true });
            WriteUTF8ResourceString(@__w,111910,3998,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 30720, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 30745, 163, true });
            // The emitted script shows a spinner image, closes the #frfileupload dialog and then,
            // after a timeout, sets a new src on #headimg, starting with the prefix written next.
            __w.Write("img/spinnerLarge.gif\');\n                $(\'#frfileupload\').dialog(\'close\');\n                setTimeout(function() {\n                    $(\'#headimg\').attr(\'src\', \'"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 30908, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 30933, 4517, true });
            WriteUTF8ResourceString(@__w,115908,4517,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 35450, 7, false });
            } 
            __PageInspector_EndRenderTracing(new object[] { @__w });
        }
        
        /// <summary>
        /// Looks up one static helper method by name on the Page Inspector trace type. Type.GetType
        /// with throwOnError false returns null when the type or its assembly cannot be loaded, and
        /// GetMethod returns null when no public method has that name. Either way the result is
        /// null, and the wrappers below then skip the call.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpersType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Resolved once, when the class's static fields are initialised, and reused by every
        /// instance and every render.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Invokes the helper as a static method, hence the null target, passing the array
        /// unchanged. When the helper was not found this does nothing, so rendering does not depend
        /// on the tracing assembly being present.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Counterpart of the begin call. It receives only the writer and is skipped in the same
        /// way when the helper is missing.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // The MainContent control renders by calling __RenderContent2 instead of its own
            // children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes the main region: a layout table with an optional action column, the asset header
        /// and description fields, and the floor image. When neither assetdata has a row nor new=1,
        /// it writes a "Missing asset ID." message instead.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 35550, 1, true });
            __w.Write("\n");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 35551, 62, false });
            // Same guard as in __RenderContent1, so the head script and this body are written
            // together or not at all.
            if (assetdata.Rows.Count > 0 || Request["new"] == "1") { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 35613, 88, true });
            __w.Write("\n    <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\n      <tr>\n        "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 35701, 67, false });
            // Everything up to its matching brace is written only for users where
            // IsInRole(M4DeleteMapAssets) is true. That includes the extra row for existing assets
            // and the Go back row, so other users see neither.
            if(LS.User.Current().IsInRole(LS.Enums.Permission.M4DeleteMapAssets)) { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 35768, 558, true });
            WriteUTF8ResourceString(@__w,120425,558,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 36326, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 36351, 267, true });
            WriteUTF8ResourceString(@__w,120983,267,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 36618, 34, false });
            // This extra row is emitted only for an existing asset; a new location (new=1) does
            // not get it.
            if(Request["new"] != "1") { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 36652, 215, true });
            __w.Write("\n                                <tr style=\"height: 18px;\">\n                                    <td width=\"16\" align=\"center\" valign=\"middle\" style=\"padding: 1px;\">\n                                        <img src=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 36867, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 36892, 287, true });
            WriteUTF8ResourceString(@__w,121250,287,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37179, 7, false });
            }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37186, 203, true });
            __w.Write("\n                            <tr style=\"height: 18px;\">\n                                <td width=\"16\" align=\"center\" valign=\"middle\" style=\"padding: 1px;\">\n                                    <img src=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37389, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37414, 132, true });
            __w.Write("images/return.png\" alt=\"\" width=\"16\" height=\"16\" hspace=\"1\"/>\n                                </td>\n                                "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37546, 65, false });
            // For a new location Go back is an in-page link with href "#". For an existing asset
            // it links to asset.aspx with the request's Assetid. Both links keep the id goback.
            if(Request["new"] == "1") { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37611, 73, true });
            __w.Write("<td align=\"left\" class=\"stippel\"><a id=\"goback\" href=\"#\">Go back</a></td>"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37684, 45, false });
            } else { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37729, 54, true });
            __w.Write("<td align=\"left\" class=\"stippel\"><a id=\"goback\" href=\""); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37783, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37808, 19, true });
            __w.Write("asset.aspx?AssetID="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37827, 25, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["Assetid"])); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37852, 18, true });
            __w.Write("\">Go back</a></td>"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37870, 5, false });
            } 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 37875, 521, true });
            WriteUTF8ResourceString(@__w,121537,521,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 38396, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 38421, 443, true });
            WriteUTF8ResourceString(@__w,122058,443,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 38864, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 38889, 454, true });
            WriteUTF8ResourceString(@__w,122501,454,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 39343, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 39368, 456, true });
            WriteUTF8ResourceString(@__w,122955,456,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 39824, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 39849, 923, true });
            WriteUTF8ResourceString(@__w,123411,923,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 40772, 7, false });
            } 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 40779, 83, true });
            __w.Write("\n\n            <td id=\"usercontent\" valign=\"top\" bgcolor=\"#FFFFFF\">\n                "); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 40862, 49, false });
            // When new is not 1, the outer guard has already made sure assetdata has at least one
            // row, so Rows[0] exists for the icon and name read below.
            if (Request["new"] != "1")
                { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 40911, 267, true });
            WriteUTF8ResourceString(@__w,124334,267,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 41178, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 41203, 7, true });
            __w.Write("images/"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 41210, 73, false });
            // The 48px type icon is read from the first assetdata row and appended to the prefixed
            // images/ path.
            __w.Write(Server.HtmlEncode(assetdata.Rows[0]["AssetTypeIcon48"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 41283, 315, true });
            WriteUTF8ResourceString(@__w,124601,315,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 41598, 67, false });
            __w.Write(Server.HtmlEncode(assetdata.Rows[0]["Assetname"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 41665, 267, true });
            WriteUTF8ResourceString(@__w,124916,267,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 41932, 7, false });
            }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 41939, 504, true });
            WriteUTF8ResourceString(@__w,125183,504,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 42443, 9, false });
            // For a new location assetdata may be empty, and indexing Rows[0] would throw. The
            // empty catch then writes nothing, which leaves this field blank while the rest of the
            // page still renders.
            try                 { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 42452, 67, false });
            __w.Write(Server.HtmlEncode(assetdata.Rows[0]["AssetName"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 42519, 24, false });
            } catch(Exception) { } 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 42543, 392, true });
            WriteUTF8ResourceString(@__w,125687,392,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 42935, 9, false });
            try                 { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 42944, 69, false });
            // Same pattern for Description. Its value is written as the content of a textarea,
            // which the literal below closes.
            __w.Write(Server.HtmlEncode(assetdata.Rows[0]["Description"].ToString())); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 43013, 24, false });
            } catch(Exception) { } 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 43037, 155, true });
            __w.Write("</textarea>\n                            </td>\n                        </tr>\n                    </table>\n                    <img id=\"doarrow\" alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 43192, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 43217, 827, true });
            WriteUTF8ResourceString(@__w,126079,827,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44044, 260, false });
            // image found
            string apath = "";
            // apath stays as the empty string set above if reading the request value throws. If no
            // assetid is sent, the indexer returns null, which the test below checks for.
            try {
                apath = Request["assetid"];
            } catch (Exception) {}
            // The uploaded picture is used only when assetid is non-null, contains no character
            // from Path.GetInvalidFileNameChars() (which includes directory separators), and
            // assetpictures/<id>.jpg exists under the application root. For example, id 57 with
            // that file present gives assetpictures/57.jpg, while "../x" or a missing file falls
            // back to images/floormap.png.
            if (apath != null && apath.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0 && System.IO.File.Exists(Server.MapPath("~/") + "assetpictures/"+apath+".jpg"))
            {
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44304, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44329, 14, true });
            __w.Write("assetpictures/"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44343, 12, false });
            __w.Write(System.Web.HttpUtility.HtmlEncode(apath)); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44355, 9, true });
            __w.Write(".jpg?ddd="); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44364, 34, false });
            // Random.Next(0, 10000) yields 0 to 9999, so the ddd query value normally changes from
            // one render to the next and a cached copy of an earlier picture is not reused.
            __w.Write(System.Web.HttpUtility.HtmlEncode(new System.Random().Next(0,10000))); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44398, 45, false });
            } else { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44443, 25, false });
            __w.Write(LS.General.PathPrefix()); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44468, 19, true });
            __w.Write("images/floormap.png"); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44487, 35, false });
            } 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44522, 271, true });
            WriteUTF8ResourceString(@__w,126906,271,true); 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44793, 14, false });
            } else { 
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44807, 110, true });
            __w.Write("\n    <span style=\"color: #ff0000; margin-left: 30px; margin-top: 30px; float: left;\">Missing asset ID.</span>\n");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Map.aspx", 44917, 7, false });
            } 
            __PageInspector_EndRenderTracing(new object[] { @__w });
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.map_aspx @__ctrl) {
            // Applied to the page object before the content templates are added, so main.master
            // supplies the layout into which both regions are placed.
            @__ctrl.MasterPageFile = "~/main.master";
            @__ctrl.ResponseEncoding = "utf-8";
            // View state and event validation are both off for this page, and the response is
            // encoded as UTF-8.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture is set up before the templates are registered, so every later rendering step
            // runs under it.
            this.InitializeCulture();
            // Ties the master's HeadContent and MainContent placeholders to the two build methods
            // above. Those methods install the render delegates that produce all of the page's
            // visible output.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A single newline literal is added directly to the page as a child control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The order matters. The string resource pointer must be set before any render
            // delegate calls WriteUTF8ResourceString, and the control tree must exist before the
            // dependencies and validation are applied.
            base.FrameworkInitialize();
            // Points the page at the resource read once in the constructor, starting at offset 0.
            // All the offsets in the render methods are counted from there.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation for the request collections the page reads afterwards,
            // including the Request[...] lookups made while rendering.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same fixed value for every instance of this page type.
            return 48652865;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the whole request to the base page pipeline, which runs FrameworkInitialize
            // and then the two content render delegates.
            base.ProcessRequest(context);
        }
    }
}
