/*
 * Renders part of a helpdesk setup page and builds the "addslafrm" form that wraps it.
 * __RenderForm3 writes a block of stored markup, then lists every file in the site's
 * helpdesk/icons folder as an option of an "image" select. It also writes a 16x16 preview image
 * pointing at the first file and a hidden color field. __BuildControladdslafrm creates the posting
 * form and hands its rendering to __Renderaddslafrm through a delegate. Around every written
 * chunk, an End tracing call closes the previous span and a Begin call opens the next.
 */
namespace ASP {
    using System.Security.Principal;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    public partial class configuration_helpdesksetup_helpdesksetupactions_aspx : configuration_HelpdeskSetup_HelpdeskSetupActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Output goes straight to the writer, and parameterContainer is never read. The method
        /// opens with an End call and finishes with a Begin call that stays open, so its spans pair
        /// up only together with whatever renders before and after it.
        /// </summary>
        private void __RenderForm3(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 23564, 746, true});
            // Writes a block of page markup held as a UTF-8 resource rather than as a literal
            // string.
            WriteUTF8ResourceString(__w, 59046, 746, true);
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24310, 190, false});

            // MapPath turns the app-relative "~/helpdesk/icons" into a physical folder. If that
            // folder is missing, GetFiles throws DirectoryNotFoundException and rendering stops.
            var dicconfig = new System.IO.DirectoryInfo(HttpContext.Current.Server.MapPath("~/helpdesk/icons"));
            // Only files are returned, not subfolders, and their order is not guaranteed, so the
            // option order and the preview's default file can differ between servers.
            var imagesfilesconfig = dicconfig.GetFiles();

            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24500, 128, true});
            __w.Write("\n        <tr>\n            <td>Image:</td>\n            <td>\n                <select name=\"image\" id=\"image\">\n                    ");
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24628, 60, false});
            // Each file becomes one option whose value and text are both its bare name with
            // extension. For example, a file bug.png yields <option
            // value="bug.png">bug.png</option>.
            foreach (var t in imagesfilesconfig) {
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24688, 40, true});
                __w.Write("\n                        <option value=\"");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24728, 14, false});
                __w.Write(t.Name);
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24742, 2, true});
                __w.Write("\">");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24744, 14, false});
                __w.Write(t.Name);
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24758, 30, true});
                __w.Write("</option>\n                    ");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24788, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24795, 73, true});
            __w.Write("\n                </select>\n                <img id=\"previmg\" alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24868, 25, false});
            // The preview src is the prefix, then "helpdesk/icons/", then the first file name,
            // joined with no separator added between them.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24893, 15, true});
            __w.Write("helpdesk/icons/");
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24908, 17, false});
            // This guard handles an empty folder. Without it, imagesfilesconfig[0] would throw
            // IndexOutOfRangeException; with it, the src simply ends at "helpdesk/icons/".
            // Otherwise the preview shows the same file as the first option, which a browser
            // selects by default.
            if (imagesfilesconfig.Length > 0)
                __w.Write(imagesfilesconfig[0].Name);
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 24925, 167, true});
            // The hidden "color" field always posts the fixed value #ffffff.
            __w.Write("\" style=\"margin-left: 5px;\" width=\"16\" height=\"16\"/>\n            </td>\n        </tr>\n    </table>\n    <input type=\"hidden\" id=\"Hidden1\" name=\"color\" value=\"#ffffff\"/>\n");
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 25092, 7, false});
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControladdslafrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.addslafrm = @__ctrl;
            @__ctrl.ID = "addslafrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.Attributes["class"] = "frmConfigPopup";

            System.Web.UI.RenderMethod renderMethod = new System.Web.UI.RenderMethod(__Renderaddslafrm);
            @__ctrl.SetRenderMethodDelegate(renderMethod);

            // Attaches page-inspector trace data to the new form before it is returned.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32887, 103, false });

            return @__ctrl;
        }
    }
}
