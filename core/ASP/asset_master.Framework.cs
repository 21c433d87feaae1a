/*
 * Builds the asset master, which is nested in ~/main.master. The constructor registers the
 * assethead and assetdetail placeholders, and FrameworkInitialize names the parent master and
 * hands it the HeadContent and MainContent templates. Those templates render the content page's
 * assethead template and the asset frame around assetdetail. The frame reads DsAsset, location,
 * Currentpage and the request's AssetID, so all of these must be ready by render time.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The members of ~/asset.master that neither of its two files holds: the constructor, the tree
    /// (nested in ~/main.master: HeadContent and MainContent), the assethead placeholder, the asset
    /// frame with its menu (__RenderContent2) and the Page Inspector helpers.
    /// </summary>
    public partial class asset_master : global::assetmaster {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private global::System.Web.UI.ITemplate @__Template_assethead;
        
        private global::System.Web.UI.ITemplate @__Template_assetdetail;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public asset_master() {
            this.AppRelativeVirtualPath = "~/asset.master";
            // Only the first instance reads the string resource into the static. The placeholder
            // names below are added on every construction, because each instance has its own
            // ContentPlaceHolders list.
            if ((global::ASP.asset_master.@__initialized == false)) {
                global::ASP.asset_master.@__stringResource = this.ReadStringResource();
                global::ASP.asset_master.@__initialized = true;
            }
            // Content pages can supply templates only for the names listed here; ASP.NET rejects a
            // Content control that names a placeholder the master lacks.
            this.ContentPlaceHolders.Add("assethead");
            this.ContentPlaceHolders.Add("assetdetail");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlassethead() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.assethead = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "assethead";
            // ContentTemplates is null when no content page gave any template, so the lookup is
            // skipped then. A page without an assethead template leaves the placeholder empty.
            if ((this.ContentTemplates != null)) {
                this.@__Template_assethead = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["assethead"]));
            }
            if ((this.@__Template_assethead != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_assethead);
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The placeholder is added as a child of the HeadContent container. Once the render
            // delegate is set, that delegate, and not the default child rendering, decides where
            // the child is written.
            @__parser.AddParsedSubObject(this.@__BuildControlassethead());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// The asset frame: the asset's name and location, the actions the head script binds (QR
        /// code, location, rescan, deploy, print) and the menu of the asset pages, then the
        /// assetdetail placeholder (child 0).
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The id is encoded once and reused by every menu link. Without an AssetID in the
            // request, HtmlEncode gets null and every link ends in an empty "?AssetID=".
            string id = HttpUtility.HtmlEncode(this.Request["AssetID"]);
            @__w.Write("\n    <div id=\"assetpage\">\n      <div id=\"assetMenuLeft\">\n");
            // The name, location and action list all read DsAsset.Rows[0], and they do so only
            // inside this count check. With no rows, only the menu list and the detail frame
            // follow.
            if (DsAsset.Rows.Count > 0) {
                @__w.Write("        <div id=\"assetname\"><img src=\"");
                @__w.Write(LS.General.PathPrefix());
                @__w.Write("images/");
                @__w.Write(HttpUtility.HtmlEncode(DsAsset.Rows[0]["AssetTypeIcon16"]));
                @__w.Write("\" alt=\"\" /> ");
                @__w.Write(HttpUtility.HtmlEncode(DsAsset.Rows[0]["AssetName"]));
                @__w.Write("</div>\n        <div><span>");
                @__w.Write(LS.Tr.Do("Location"));
                @__w.Write(":</span> <span id=\"assetlocation\">");
                // With a location row, the span links to that location's page and offers a
                // removelocation anchor. Without one, it links to the report of assets lacking a
                // location and offers an addtolocation anchor.
                if (location.Rows.Count > 0) {
                    @__w.Write("<a href=\"");
                    @__w.Write(LS.General.PathPrefix());
                    @__w.Write("location.aspx?AssetID=");
                    @__w.Write(HttpUtility.HtmlEncode(location.Rows[0]["AssetID"]));
                    @__w.Write("\">");
                    @__w.Write(HttpUtility.HtmlEncode(location.Rows[0]["AssetName"]));
                    @__w.Write("</a>&nbsp;<a id=\"removelocation\" href=\"#\">");
                    @__w.Write(LS.Tr.Do("Remove"));
                    @__w.Write("</a>");
                }
                else {
                    @__w.Write("<a href=\"");
                    @__w.Write(LS.General.PathPrefix());
                    @__w.Write("report.aspx?det=web50nolocation&title=Assets%20without%20a%20location\">Undefined</a>&nbsp;<a id=\"addtolocation\" href=\"#\"><img class=\"addlocation\" src=\"");
                    @__w.Write(LS.General.PathPrefix());
                    @__w.Write("images/add.png\" alt=\"\" /></a>");
                }
                @__w.Write("</span></div>\n        <ul class=\"assetactions\">\n          <li><a class=\"rescan\" href=\"#\">");
                @__w.Write(LS.Tr.Do("Rescan"));
                @__w.Write("</a></li>\n          <li><a class=\"executeNow\" href=\"#\">");
                @__w.Write(LS.Tr.Do("Deploy"));
                @__w.Write("</a></li>\n          <li><a id=\"qrcode\" href=\"#\">");
                @__w.Write(LS.Tr.Do("QR code"));
                @__w.Write("</a></li>\n          <li><a class=\"removedisconnected\" href=\"#\">");
                @__w.Write(LS.Tr.Do("Remove disconnected"));
                @__w.Write("</a></li>\n");
                // The print link appears when the asset has type "66" or has a location row. It
                // prints the asset itself for type 66 and otherwise the first location row; for
                // example, an asset of another type in location AssetID 40 gets
                // location.aspx?AssetID=40&print=1.
                if (DsAsset.Rows[0]["assettype"].ToString() == "66" || location.Rows.Count > 0) {
                    @__w.Write("          <li><a class=\"printlocation\" href=\"");
                    @__w.Write(LS.General.PathPrefix());
                    @__w.Write("location.aspx?AssetID=");
                    @__w.Write(HttpUtility.HtmlEncode(DsAsset.Rows[0]["assettype"].ToString() == "66" ? DsAsset.Rows[0]["AssetID"] : location.Rows[0]["AssetID"]));
                    @__w.Write("&print=1\">");
                    @__w.Write(LS.Tr.Do("Print location"));
                    @__w.Write("</a></li>\n");
                }
                @__w.Write("        </ul>\n");
            }
            @__w.Write("        <ul class=\"assetmenu\">\n");
            string[][] menu = new string[][] {
                new string[] { "asset.aspx", "Summary" },
                new string[] { "hist.aspx", "History" },
                new string[] { "softmac.aspx", "Software" },
                new string[] { "AssetDocs.aspx", "Documents" },
                new string[] { "editasset.aspx", "Edit asset" },
                new string[] { "reportdet.aspx", "Hardware summary" }
            };
            // A new asset (editasset.aspx?new=1) has no pages yet.
            if (DsAsset.Rows.Count > 0) foreach (string[] item in menu) {
                @__w.Write("          <li");
                // An entry is marked selected when Currentpage equals "asp." plus the file name
                // lowered, with its dot turned into an underscore; for example, "AssetDocs.aspx"
                // gives "asp.assetdocs_aspx". Only the menu side is lowered, so a Currentpage
                // holding capitals matches no entry.
                if (Currentpage == "asp." + item[0].Replace(".", "_").ToLowerInvariant()) @__w.Write(" class=\"selected\"");
                @__w.Write("><a href=\"");
                @__w.Write(LS.General.PathPrefix());
                @__w.Write(item[0]);
                @__w.Write("?AssetID=");
                @__w.Write(id);
                @__w.Write("\">");
                @__w.Write(LS.Tr.Do(item[1]));
                @__w.Write("</a></li>\n");
            }
            @__w.Write("        </ul>\n      </div>\n      <div id=\"assetdetail\">\n");
            // The detail slot writes child 0 of the MainContent container; if that container has
            // no children, Controls[0] throws ArgumentOutOfRangeException.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\n      </div>\n    </div>\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.asset_master @__ctrl) {
            // HeadContent and MainContent must match placeholder IDs in ~/main.master. Each
            // CompiledTemplateBuilder calls its builder with the container when the parent master
            // instantiates that template.
            this.MasterPageFile = "~/main.master";
            global::System.Web.UI.ITemplate @__tmp_content0;
            @__tmp_content0 = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1));
            this.AddContentTemplate("HeadContent", @__tmp_content0);
            @__tmp_content0 = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2));
            this.AddContentTemplate("MainContent", @__tmp_content0);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // base.FrameworkInitialize runs first. The shared resource is then attached before the
            // tree is built, so anything rendered from the resource can find it.
            this.SetStringResourcePointer(global::ASP.asset_master.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so without the tracing assembly this yields null and no
            // helper is loaded.
            Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if (helpers != null) return helpers.GetMethod(helperName);
            return null;
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // The helper is looked up once when the type initializes; while it is null this call
            // does nothing, so tracing stays optional.
            if (@__PageInspector_SetTraceDataMethod != null) @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
    }
}
