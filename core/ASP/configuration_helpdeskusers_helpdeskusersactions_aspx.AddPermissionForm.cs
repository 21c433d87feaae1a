/*
 * Builds the popup form for adding a permission: it creates a posting HtmlForm, stores it in the
 * page's frmaddpermission field, sets its id, name, class, width and encoding, and hands its
 * rendering to __Renderfrmaddpermission. It then passes the form to __PageInspector_SetTraceData
 * before returning it.
 */
namespace ASP
{
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmaddpermission() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The field is assigned before the form is configured, so other page code can reach
            // the form through frmaddpermission.
            this.@frmaddpermission = @__ctrl;
            @__ctrl.ID = "frmaddpermission";
            @__ctrl.Method = "post";
            @__ctrl.Name = "frmaddpermission";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // Multipart encoding is the form encoding that lets a post carry file inputs.
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 400px;");
            // With this delegate, __Renderfrmaddpermission writes the form's inner markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderfrmaddpermission));
            // Slot 0 holds the form, slots 2 to 4 hold two numbers and a flag, and slot 1 is left
            // null.
            object[] __pageinspectorTemporaryVarForLine29503Column156 = new object[5];
            __pageinspectorTemporaryVarForLine29503Column156[0] = @__ctrl;
            __pageinspectorTemporaryVarForLine29503Column156[2] = 29503;
            __pageinspectorTemporaryVarForLine29503Column156[3] = 156;
            __pageinspectorTemporaryVarForLine29503Column156[4] = false;
            this.__PageInspector_SetTraceData(__pageinspectorTemporaryVarForLine29503Column156);
            return @__ctrl;
        }
    }
}
