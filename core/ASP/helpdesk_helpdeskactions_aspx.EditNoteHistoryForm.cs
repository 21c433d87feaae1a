/*
 * Builds the post form with ID editnotehistoryfrm, stores it in the page field and hands its
 * rendering to a separate render method.
 */
namespace ASP;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Microsoft.CSharp.RuntimeBinder;
using System.Configuration.Provider;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Mail;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class helpdesk_helpdeskactions_aspx : helpdesk_HelpdeskActions, IHttpHandler
{
    [System.Diagnostics.DebuggerNonUserCode()]
    private HtmlForm __BuildControleditnotehistoryfrm()
    {
        HtmlForm @__ctrl = new HtmlForm();
        // The page field holds this same instance, so other page members work with the form built
        // here.
        this.editnotehistoryfrm = @__ctrl;
        @__ctrl.ID = "editnotehistoryfrm";
        @__ctrl.Method = "post";
        ((System.Web.UI.IAttributeAccessor) @__ctrl).SetAttribute("class", "frmConfigPopup");
        // Multipart encoding lets the form post file inputs along with plain fields.
        @__ctrl.Enctype = "multipart/form-data";
        ((System.Web.UI.IAttributeAccessor) @__ctrl).SetAttribute("style", "max-width:1165px; min-width:102%;");
        // Output comes from __Rendereditnotehistoryfrm instead of the form's default child
        // rendering.
        @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Rendereditnotehistoryfrm));
        // Slot 1 of this five-element array stays null, and only slots 0, 2, 3 and 4 are filled.
        object[] traceData = new object[5];
        traceData[0] = @__ctrl;
        traceData[2] = 136232;
        traceData[3] = 154;
        traceData[4] = false;
        __PageInspector_SetTraceData(traceData);
        return @__ctrl;
    }
}
