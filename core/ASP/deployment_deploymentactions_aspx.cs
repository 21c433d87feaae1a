/*
 * Builds the page handler for the DeploymentActions page. The constructor sets the page's virtual
 * path and raises the script timeout. On the first construction it also loads a string resource
 * and a file dependency list into static fields, which every later instance shares. The form
 * builder creates the stepFrm form, stores it in the page's field and hooks up its render
 * delegate.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class deployment_deploymentactions_aspx : global::Deployment_DeploymentActions, global::System.Web.IHttpHandler {
        
        #line hidden
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public deployment_deploymentactions_aspx() {
            this.AppRelativeVirtualPath = "~/deployment/DeploymentActions.aspx";
            // The flag guards static state, so the resource read and dependency wrapping run on
            // the first construction only.
            if ((deployment_deploymentactions_aspx.@__initialized == false)) {
                deployment_deploymentactions_aspx.@__stringResource = this.ReadStringResource();
                // The markup and its code-behind are both listed, so a change to either file
                // counts as a dependency change.
                deployment_deploymentactions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/deployment/DeploymentActions.aspx",
                            "~/deployment/DeploymentActions.aspx.cs"});
                deployment_deploymentactions_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds; 30000000 / 86400 comes to about 347 days.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlstepFrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The form is stored in the page's stepFrm field before its other settings, so page
            // code can reach it through that field.
            this.stepFrm = @__ctrl;
            @__ctrl.ID = "stepFrm";
            // Children of this form render through __RenderstepFrm rather than through the default
            // child rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderstepFrm));
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15175, 34, false });
            return @__ctrl;
        }
    }
}
