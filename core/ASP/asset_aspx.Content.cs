/*
 * Renders the ~/asset.aspx page inside its assetmaster. The constructor fills the type's shared
 * string resource and file dependencies on the first instance only. Each content builder just
 * hooks a render delegate onto the container it is handed. The detail renderer reads the master's
 * DsAsset, so that table must be filled before rendering starts.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    /// <summary>
    /// The members of ~/asset.aspx that neither of its two files holds: the constructor, the two
    /// content templates (assethead renders through __RenderContent1; of assetdetail only the map
    /// that a location's pins go into is known) and the Page Inspector helper.
    /// </summary>
    public partial class asset_aspx : global::asset, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public asset_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/asset.aspx";
            // Later instances skip this block and reuse the statics that the first one set.
            if ((global::ASP.asset_aspx.@__initialized == false)) {
                global::ASP.asset_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/asset.aspx";
                global::ASP.asset_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.asset_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // An InvalidCastException follows if the page runs under a master that is not an
            // assetmaster.
            global::assetmaster master = (global::assetmaster)Master;
            // Rows[0] is read only after the count check, so an empty DsAsset writes nothing, and
            // so does any assettype other than "66".
            if (master.DsAsset.Rows.Count > 0 && master.DsAsset.Rows[0]["assettype"].ToString() == "66") {
                @__w.Write("\n    <div id=\"map\" style=\"position: relative;\"></div>\n");
            }
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            // GetType was told not to throw, so an absent tracing assembly gives null here instead
            // of an exception.
            if (helpers != null) return helpers.GetMethod(helperName);
            return null;
        }
    }
}
