/*
 * Builds the change-permission form for the page: creates an HtmlForm that posts multipart data,
 * stores it in the page's field, sets its identity and popup styling, hands its rendering to a
 * page method, and passes trace data on before returning it.
 */
namespace ASP
{
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, global::System.Web.IHttpHandler {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlfrmchangepermission() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // The field is set before configuration, so page code sees this same instance.
            this.frmchangepermission = @__ctrl;

            @__ctrl.ID = "frmchangepermission";
            @__ctrl.Method = "post";
            @__ctrl.Name = "frmchangepermission";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.Enctype = "multipart/form-data";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 400px;");
            // With this delegate set, the form's contents are drawn by
            // __Renderfrmchangepermission.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Renderfrmchangepermission));

             // Slot 1 stays null. The other slots carry the form, two fixed numbers and false.
             object[] @__parm = new object[5];
             @__parm[0] = @__ctrl;
             @__parm[2] = 54642;
             @__parm[3] = 162;
             @__parm[4] = false;
             @__PageInspector_SetTraceData(@__parm);

            return @__ctrl;
        }
    }
}
