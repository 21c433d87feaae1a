/*
 * Builds the page's popup form: a single method creates an HtmlForm, stores it in the page's Form2
 * field, gives it an ID, a CSS class and inline sizing, and hands its rendering to __RenderForm2.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// configuration_helpdeskemail_helpdeskemailactions_aspx 的类。
    /// </summary>
    public partial class configuration_helpdeskemail_helpdeskemailactions_aspx : global::configuration_HelpdeskEmail_HelpdeskEmailActions, System.Web.IHttpHandler {

        private HtmlForm __BuildControlForm2() {
            HtmlForm form = new HtmlForm();
            Form2 = form;
            form.ID = "Form2";
            form.Attributes["class"] = "frmConfigPopup";
            form.Attributes["style"] = "width:500px; height: auto;  min-height: 450px;";
            // With a render delegate set, the form's inner markup comes from __RenderForm2 rather
            // than from rendering its child controls by default.
            form.SetRenderMethodDelegate(new RenderMethod(__RenderForm2));
            return form;
        }
    }
}
