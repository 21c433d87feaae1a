/*
 * Optionally hooks a tracing helper into page rendering: a static lookup resolves the helper type
 * by name through reflection, and the begin and end wrappers invoke stored method handles only
 * when they are non-null, so rendering works the same without the helper assembly.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Routing;
    using System.Web.UI.WebControls.Expressions;
    using System.Resources;
    
    
    public partial class user_aspx : global::user, System.Web.IHttpHandler {
        
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // With throwOnError false a missing assembly or type yields null rather than an
            // exception; the third argument keeps the name match case-sensitive.
            global::System.Type t = global::System.Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((t != null)) {
                // Looks up only public methods by name, and throws if the name is overloaded.
                return t.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            if ((@__PageInspector_BeginRenderTracingMethod != null)) {
                // The target is null because the helper method is static; the parameter array must
                // match its signature or Invoke throws.
                @__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if ((@__PageInspector_EndRenderTracingMethod != null)) {
                @__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            // The control then calls __RenderContent2 to render its children instead of the
            // default child rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
    }
}
