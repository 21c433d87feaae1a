/*
 * Serves the asset import page: it builds the page's controls, then writes its HTML and script
 * into two named content regions of the "~/main.master" master page. FrameworkInitialize runs
 * first and sets page options and the two content-template builders. When the master instantiates
 * a region, the builder creates that region's server controls and attaches a render delegate. At
 * render time the delegate writes literal markup in a fixed order, mixing in
 * LS.General.PathPrefix() and the child controls, which it looks up by index. Every write is
 * wrapped in Begin/End trace calls that do nothing when the trace helper type cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Configuration;
    
    
    /// <summary>
    /// Page and HTTP handler for "~/AssetsImport.aspx", inheriting the AssetsImport code-behind.
    /// Static state is shared by every request: the string resource, the file dependencies and
    /// three reflected trace methods. Per-instance state is the controls assigned during the build
    /// methods.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class assetsimport_aspx : AssetsImport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor that runs, so the string resource and dependency list are
        /// read once per type, not once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Opaque handle returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer so that WriteUTF8ResourceString calls can copy byte ranges out
        /// of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built from the four source paths, registered on each instance by
        /// AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on every instance, fills the shared static resources on first
        /// construction, and raises the script timeout for each request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public assetsimport_aspx() {
            this.AppRelativeVirtualPath = "~/AssetsImport.aspx";
            // Only the first instance takes this branch; later instances reuse the static handle
            // and dependency list already stored.
            if ((ASP.assetsimport_aspx.@__initialized == false)) {
                ASP.assetsimport_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page, its master page and both code-behind files as dependencies of
                // this page.
                ASP.assetsimport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/AssetsImport.aspx",
                            "~/main.master",
                            "~/main.master.cs",
                            "~/AssetsImport.aspx.cs"});
                // The flag is set only after both statics are assigned, so an instance that sees
                // true finds both values already present.
                ASP.assetsimport_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so this sets a very long limit on each
            // request, presumably so a slow import can run without being cut off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builder for the "HeadContent" region. It adds no child controls, only a render delegate,
        /// so everything in this region is literal text plus path prefixes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head region in source order. Each trace call carries the source path, a
        /// character offset, a length, and a flag that is true for literal text and false for an
        /// inline expression. The entries tile the source with no gaps: 365+748=1113, 1113+26=1139,
        /// 1139+1717=2856.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        365,
                        748,
                        true});
            // Copies 748 bytes starting at offset 29567 of the string resource. The length equals
            // the traced span length. The next resource read starts at 30315, which is 29567+748,
            // so the resource offsets advance by exactly the lengths read.
            this.WriteUTF8ResourceString(@__w, 29567, 748, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        1113,
                        26,
                        false});
            // Inserts the application path prefix into the script text, so that the URLs around it
            // resolve relative to the site root. The same call recurs before every image and page
            // URL below.
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        1139,
                        1717,
                        true});
            this.WriteUTF8ResourceString(@__w, 30315, 1717, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        2856,
                        26,
                        false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        2882,
                        105,
                        true});
            // Continues script that shows a spinner image; when a client-side valid flag is true,
            // it starts a jQuery GET whose URL begins with the next path prefix.
            @__w.Write("img/spinnerLarge.gif\" alt=\"please wait...\"/>\');\n\n                if (valid) {\n                    $.get(\'");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        2987,
                        26,
                        false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        3013,
                        456,
                        true});
            // Resource offset 32032 follows on from 30315+1717. Inline strings written with Write
            // do not use resource space.
            this.WriteUTF8ResourceString(@__w, 32032, 456, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        3469,
                        26,
                        false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        3495,
                        214,
                        true});
            // The script calls the database options page with action=assetimports and
            // type=validate. It goes on to a second GET only if the response text contains the
            // phrase 'Everything checked out.', so changing that phrase on the server side would
            // stop the import step.
            @__w.Write("Configuration/DatabaseOptions/Options.aspx?action=assetimports&type=validate\', \'\', function (data) {\n\n                        if (data.indexOf(\'Everything checked out.\') >= 0) {\n\n                            $.get(\'");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        3709,
                        26,
                        false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        3735,
                        1361,
                        true});
            // Offset 32488 equals 32032+456.
            this.WriteUTF8ResourceString(@__w, 32488, 1361, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        5096,
                        26,
                        false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        5122,
                        72,
                        true});
            // Second spinner and GET sequence, written inline rather than from the resource.
            @__w.Write("img/spinnerLarge.gif\" alt=\"please wait...\"/>\');\n\n                $.get(\'");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        5194,
                        26,
                        false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        5220,
                        1392,
                        true});
            // Offset 33849 equals 32488+1361.
            this.WriteUTF8ResourceString(@__w, 33849, 1392, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        6612,
                        26,
                        false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        6638,
                        1451,
                        true});
            // The last head chunk, at 35241 (33849+1392), ends this region. The MainContent chunks
            // continue from 36692, which is 35241+1451.
            this.WriteUTF8ResourceString(@__w, 35241, 1451, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }
        /// <summary>
        /// Finds a trace helper method by name through reflection. Type.GetType is called with
        /// throwOnError false, so a missing assembly or type gives null instead of an exception.
        /// GetMethod likewise returns null for an unknown name, so every trace call below becomes a
        /// no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.V" +
                    "isualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, Public" +
                    "KeyToken=b03f5f7f11d50a3a", false, false);
            // Null means the helper type is not available in this process.
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Forwards the writer and source span to the static helper when one was loaded; otherwise
        /// it does nothing. Each call must be matched by an EndRenderTracing call so that spans
        /// nest correctly.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((ASP.assetsimport_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                ASP.assetsimport_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Closes the span most recently opened by BeginRenderTracing, with only the writer as its
        /// argument.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((ASP.assetsimport_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                ASP.assetsimport_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Creates the read-only TextBox, stores it in the TextbrowseOverlap field and applies the
        /// page skin before setting its attributes. The size, class and style values are passed as
        /// raw HTML attributes rather than typed properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlTextbrowseOverlap() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@TextbrowseOverlap = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextbrowseOverlap";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("size", "24");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TextbrowseOverlap stylish");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 160px;");
            // Read-only, so the user cannot type into the box. It is only a visible target next to
            // the separate Browse button written in the render method.
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9992,
                        147,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Passes a control and its source span (offset, length) to the trace helper, if it was
        /// loaded.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((ASP.assetsimport_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                ASP.assetsimport_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Creates the file input that posts the import file and assigns it to the FileImportAssets
        /// field used by the code-behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputFile @__BuildControlFileImportAssets() {
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputFile();
            this.@FileImportAssets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "FileImportAssets";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "file");
            @__ctrl.Size = 25;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn FileImportAssets stylish");
            // Accept limits the browser's file picker to the MIME type application/csv. This is
            // only a client-side hint; the uploaded content is not checked here.
            @__ctrl.Accept = "application/csv";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10362,
                        129,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Creates the server-side div that the code-behind can fill with import results, with an
        /// ID and CSS class of assetImportResults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlassetImportResults() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@assetImportResults = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "assetImportResults";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "assetImportResults");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11663,
                        77,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Builder for the "MainContent" region. It adds its three controls in a fixed order and
        /// then attaches the render delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The order in which controls are added sets their indexes: TextBox is 0, file input
            // is 1, results div is 2. __RenderContent2 renders by these indexes, so reordering or
            // inserting a control here would render the wrong control in each slot.
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControlTextbrowseOverlap();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl2 = this.@__BuildControlFileImportAssets();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControlassetImportResults();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes the main region: a left menu whose action links depend on the user's role, the
        /// heading and help link, then the upload form. The three child controls are placed between
        /// literal chunks.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        8181,
                        238,
                        true});
            @__w.Write("\n\n<div class=\"menuleft\">\n        <table border=\"0\" cellpadding=\"2\" cellspacing=\"0\" width=\"100%\" id=\"navigationLeft \">\n            <tr>\n                <td colspan=\"2\" class=\"tabheader\">Basic Actions</td>\n            </tr>\n                ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // This span opens before the role check and is closed inside the branch when it is
            // taken. When the branch is skipped, the End call after the block closes it instead.
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        8419,
                        78,
                        false});
            // Only users whose role includes LS.Enums.Permission.Write see the New Asset, New
            // Location and Import Assets links. Other users get an empty menu table under the
            // "Basic Actions" header.
            if ((LS.User.Current().IsInRole(LS.Enums.Permission.Write) == true)) {
                // Closes the span opened before the if, inside the true branch.
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            8497,
                            121,
                            true});
                @__w.Write("\n                      \n                          <tr>\n                            <td width=\"16\" align=\"left\"><img src=\"");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            8618,
                            25,
                            false});
                @__w.Write(LS.General.PathPrefix());
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            8643,
                            116,
                            true});
                @__w.Write("images/addtab.png\" width=\"16\" height=\"16\" /></td>\n                        <td width=\"100%\" class=\"stippel\"><a href=\"");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            8759,
                            25,
                            false});
                @__w.Write(LS.General.PathPrefix());
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            8784,
                            184,
                            true});
                @__w.Write("editasset.aspx?new=1\">New Asset</a></td>\n                          </tr>\n                     \n                      <tr>\n                        <td width=\"16\" align=\"left\"><img src=\"");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            8968,
                            25,
                            false});
                @__w.Write(LS.General.PathPrefix());
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            8993,
                            122,
                            true});
                @__w.Write("images/addloc.png\" alt=\"\" width=\"16\" height=\"16\"/></td>\n                        <td align=\"left\" class=\"stippel\"><a href=\"");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            9115,
                            25,
                            false});
                @__w.Write(LS.General.PathPrefix());
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            9140,
                            155,
                            true});
                @__w.Write("Map.aspx?new=1\">New Location</a></td>\n                      </tr>\n                      <tr>\n                        <td width=\"10\" align=\"left\"><img src=\"");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            9295,
                            25,
                            false});
                @__w.Write(LS.General.PathPrefix());
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            9320,
                            125,
                            true});
                @__w.Write("images/runreport.png\" width=\"16\" height=\"16\" alt=\"\"/></td>\n                        <td align=\"left\" class=\"stippel\"><a href=\"");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            9445,
                            25,
                            false});
                @__w.Write(LS.General.PathPrefix());
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            9470,
                            112,
                            true});
                @__w.Write("AssetsImport.aspx\" style=\"color: #FF6600;\">Import Assets</a></td>\n                      </tr>\n                  ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                // Opens a five-character span at the end of the true branch. The End call after
                // the block closes it. In the false branch, that same End call closes the span
                // opened before the if, so Begin and End calls stay paired either way.
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/AssetsImport.aspx",
                            9582,
                            5,
                            false});
            }
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        9587,
                        184,
                        true});
            // Closes the menu table and writes the "Import Assets" heading, which carries an
            // external online help link.
            @__w.Write("\n        </table>\n    </div>\n    \n    <div class=\"configbar\">Import Assets <a href=\"http://www.docs.example/kb/88/importing-assets.html\" class=\"onlinehelp\" target=\"_blank\"><img src=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        9771,
                        25,
                        false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        9796,
                        196,
                        true});
            @__w.Write("images/linkext.png\" width=\"15\" height=\"10\" style=\"padding-right:2px;\"/>Online Help</a></div>\n        \n        <div id=\"frmImportAssets\">\n\n            <div id=\"uploadImportAssets\">\n                ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Renders the read-only TextBox, which has index 0 in the region's control collection.
            parameterContainer.Controls[0].RenderControl(@__w);
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        10139,
                        56,
                        true});
            @__w.Write("\n                <input id=\"ButtonBrowseOverlap\" title=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        10195,
                        96,
                        false});
            // The title text of the Browse button is passed through LS.Tr.Do with an empty
            // argument array, and the result is written straight into the attribute value.
            @__w.Write(LS.Tr.Do("Drag & drop documents on the text area above to add multiple attachments at once", new object[] {
                                }));
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        10291,
                        71,
                        true});
            @__w.Write(".\" type=\"button\" value=\"Browse\" class=\"btn infoIcon\"/>\n                ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Renders the file input, which has index 1.
            parameterContainer.Controls[1].RenderControl(@__w);
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        10491,
                        508,
                        true});
            // Offset 36692 continues from 35241+1451 in the head region, so the head and main
            // chunks share one continuous resource.
            this.WriteUTF8ResourceString(@__w, 36692, 508, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        10999,
                        25,
                        false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        11024,
                        62,
                        true});
            // Writes the link to the Excel template under templates/ relative to the path prefix,
            // which opens in a new tab.
            @__w.Write("templates/ImportAssets.xlsx\" target=\"_blank\"><img alt=\"\" src=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        11086,
                        25,
                        false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        11111,
                        183,
                        true});
            @__w.Write("images/page_excel.png\" align=\"absmiddle\"/>&nbsp;Download import template</a>\n            &nbsp;\n            <img align=\"absmiddle\" class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        11294,
                        25,
                        false});
            @__w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        11319,
                        344,
                        true});
            // Offset 37200 is 36692+508, the last resource read for this page.
            this.WriteUTF8ResourceString(@__w, 37200, 344, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // Renders the results div, which has index 2, after the info balloon markup.
            parameterContainer.Controls[2].RenderControl(@__w);
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/AssetsImport.aspx",
                        11740,
                        27,
                        true});
            @__w.Write("\n       \n\n        </div>\n\n\n");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }
        
        /// <summary>
        /// Sets page-level options and registers both content builders. The names "HeadContent" and
        /// "MainContent" must match the content placeholder IDs in the master page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.assetsimport_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/main.master";
            @__ctrl.ResponseEncoding = "utf-8";
            // Both view state and event validation are turned off for this page, so postbacks
            // carry no control state and event arguments are not checked against the rendered
            // controls.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture is initialized before the templates are registered, so culture-dependent
            // output later in the lifecycle uses the request's culture.
            this.InitializeCulture();
            // The builders are only registered here. Their controls are created later, when the
            // master page instantiates each region.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These whitespace literals sit directly under the page, outside both content regions.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n"));
        }
        
        /// <summary>
        /// Page setup in the required order: base setup first, then the string-resource pointer,
        /// the control tree, the file dependencies and request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means that every WriteUTF8ResourceString offset counts from the start of
            // the shared resource. The pointer must be set before any render delegate reads from
            // it.
            this.SetStringResourcePointer(ASP.assetsimport_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the static dependency list to this instance so that changes to any listed file
            // can be detected.
            this.AddWrappedFileDependencies(ASP.assetsimport_aspx.@__fileDependencies);
            // Turns on request validation for this request; collections such as the form and query
            // string are checked when they are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type to the framework, rather than
        /// computing one per instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 718780910;
        }
        
        /// <summary>
        /// Entry point of the IHttpHandler implementation. It hands the request straight to the
        /// base page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static initializers like these run when the type is initialized, before any instance
        /// trace call. Each one resolves one helper by name and stays null if the helper cannot be
        /// loaded.
        /// </summary>
        static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = ASP.assetsimport_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = ASP.assetsimport_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
        
        static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = ASP.assetsimport_aspx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
