/*
 * Builds the "assetdetail" content placeholder of an ASP.NET master page, fills it from the
 * matching content template when one is supplied, and attaches it to a parent control.
 * __BuildControlContent2 calls the placeholder builder, adds the result as a parsed child of the
 * control it receives, and then sets that control's render delegate.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class asset_master : global::assetmaster {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlassetdetail() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.assetdetail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "assetdetail";
            // With no ContentTemplates, or no "assetdetail" entry in them, nothing is instantiated
            // here and the new placeholder gets no content.
            if ((this.ContentTemplates != null)) {
                this.__Template_assetdetail = ((System.Web.UI.ITemplate)(this.ContentTemplates["assetdetail"]));
            }
            if ((this.__Template_assetdetail != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_assetdetail);
            }
            // Index 1 is left null, and the array is passed to the page inspector trace as built.
            System.Object[] __pageInspectorData = new System.Object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 147761;
            __pageInspectorData[3] = 58;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlassetdetail();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // After this call, __ctrl renders through __RenderContent2 instead of its default
            // child rendering.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }
    }
}
