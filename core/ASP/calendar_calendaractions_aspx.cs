/*
 * Builds the page object for the calendar actions page. The constructor sets the page's virtual
 * path. While a shared static flag is unset, it also reads a string resource and wraps the page's
 * two file dependencies into static fields that every instance shares. It then raises the script
 * timeout for each instance. A builder method creates the schedule-event form, stores it in the
 * page's field, sets it up for multipart posts and routes its rendering to a separate render
 * method.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.Globalization;

namespace ASP {
    using System.Runtime.CompilerServices;
    
    
    [CompilerGlobalScopeAttribute()]
    public partial class calendar_calendaractions_aspx : Calendar_CalendarActions, System.Web.IHttpHandler {
        
        static bool __initialized;
        
        static object __stringResource;
        
        static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public calendar_calendaractions_aspx() {
            this.AppRelativeVirtualPath = "~/Calendar/CalendarActions.aspx";
            // Only the first construction does this setup, and later instances reuse the cached
            // static values.
            if ((calendar_calendaractions_aspx.__initialized == false)) {
                calendar_calendaractions_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[2];
                dependencies[0] = "~/Calendar/CalendarActions.aspx";
                dependencies[1] = "~/Calendar/CalendarActions.aspx.cs";
                calendar_calendaractions_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                calendar_calendaractions_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows a request about 347 days, and it is
            // set on every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmScheduleEvent() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.frmScheduleEvent = @__ctrl;
            @__ctrl.ID = "frmScheduleEvent";
            @__ctrl.Method = "post";
            // Multipart encoding lets the posted form carry uploaded files alongside its ordinary
            // fields.
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 625px; width: 661px;");
            // With this delegate set, the form renders its content through the given method
            // instead of rendering its child controls the default way.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderfrmScheduleEvent));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        21492, 
                        124, 
                        false});
            return @__ctrl;
        }
    }
}
