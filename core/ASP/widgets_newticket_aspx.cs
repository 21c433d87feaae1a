/*
 * Serves a widget that offers a link for creating a new helpdesk ticket, shown only to users who
 * hold ticket access or are agents. The first instance reads the string resource and file
 * dependency list into static fields, and FrameworkInitialize wires them into each instance and
 * installs the render delegate. All output comes from that delegate: it runs the access check,
 * writes a script that sets a heading in the top-level window, then writes the link. Each written
 * segment is wrapped in begin and end tracing calls, which call optional helper methods found by
 * reflection and do nothing when those are missing.
 */
using ASP;
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_newticket_aspx : LS.BaseControl, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Resolved once, when the type is first used; stays null if the helper type or method
        /// cannot be found, which turns every begin-tracing call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Guards the one-time static setup in the constructor; once true, later instances reuse
        /// the cached resource and dependencies.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared by all instances and handed to SetStringResourcePointer in FrameworkInitialize.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Built once from the page's own virtual path and added to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public widgets_newticket_aspx() {
            this.AppRelativeVirtualPath = "~/Widgets/NewTicket.aspx";
            // Only the first constructed instance enters this block; later instances skip it.
            if ((__initialized == false)) {
                __stringResource = this.ReadStringResource();
                string[] __values = new string[1];
                __values[0] = "~/Widgets/NewTicket.aspx";
                __fileDependencies = this.GetWrappedFileDependencies(__values);
                __initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set again on every construction, not
            // just the first.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context profile, so it throws if the configured profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object, so it throws if the application instance is not
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(widgets_newticket_aspx @__ctrl) {
            // View state and event validation are turned off for this page.
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture is set up before the render delegate is attached, so the translated strings
            // written during rendering use it.
            this.InitializeCulture();
            // Rendering is done entirely by this delegate, not by child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole widget; each segment is wrapped in its own begin/end tracing pair, and
        /// the parameter arrays are passed to the helper unchanged.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            object[] __pageInstrumentationDelegateParameters = new object[5];
            __pageInstrumentationDelegateParameters[0] = @__w;
            __pageInstrumentationDelegateParameters[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters[2] = 247;
            __pageInstrumentationDelegateParameters[3] = 321;
            __pageInstrumentationDelegateParameters[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters);
    // The site-level access check runs before any markup is written.
    LS.General.CheckWebsiteAccess();
     // Redirects only when the user lacks TicketAccess and is also not an agent; either one is
     // enough to pass. Response.Redirect with a single argument ends the response, so nothing
     // after it is written for a refused user.
     if (LS.User.Current().IsInRole(LS.Enums.Permission.TicketAccess) == false 
        && LS.User.Current().IsAgent() == false)
      Response.Redirect(LS.General.PathPrefix() + "noaccess.aspx?failed=1&permissions=" 
          + LS.WebUser.GetPermissionDescription(LS.Enums.Permission.TicketAccess)
          + "%20or%20Agent%20Permissions");
    
            object[] __pageInstrumentationDelegateParameters0 = new object[1];
            __pageInstrumentationDelegateParameters0[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters0);
            object[] __pageInstrumentationDelegateParameters1 = new object[5];
            __pageInstrumentationDelegateParameters1[0] = @__w;
            __pageInstrumentationDelegateParameters1[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters1[2] = 568;
            __pageInstrumentationDelegateParameters1[3] = 88;
            __pageInstrumentationDelegateParameters1[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters1);
            // Opens a script that runs on document ready and finds an element in the top-level
            // window's document, not in this frame.
            @__w.Write("\n<script type=\"text/javascript\">\n\n    $(document).ready(function () {\n        $" +
                    "(\'#WTitle");
            object[] __pageInstrumentationDelegateParameters2 = new object[1];
            __pageInstrumentationDelegateParameters2[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters2);
            object[] __pageInstrumentationDelegateParameters3 = new object[5];
            __pageInstrumentationDelegateParameters3[0] = @__w;
            __pageInstrumentationDelegateParameters3[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters3[2] = 656;
            __pageInstrumentationDelegateParameters3[3] = 19;
            __pageInstrumentationDelegateParameters3[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters3);
            // Completes the selector id, so a TabControlID of "3" yields "#WTitle3".
            @__w.Write(this.TabControlID);
            object[] __pageInstrumentationDelegateParameters4 = new object[1];
            __pageInstrumentationDelegateParameters4[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters4);
            object[] __pageInstrumentationDelegateParameters5 = new object[5];
            __pageInstrumentationDelegateParameters5[0] = @__w;
            __pageInstrumentationDelegateParameters5[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters5[2] = 675;
            __pageInstrumentationDelegateParameters5[3] = 30;
            __pageInstrumentationDelegateParameters5[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters5);
            @__w.Write("\', window.top.document).text(\'");
            object[] __pageInstrumentationDelegateParameters6 = new object[1];
            __pageInstrumentationDelegateParameters6[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters6);
            object[] __pageInstrumentationDelegateParameters7 = new object[5];
            __pageInstrumentationDelegateParameters7[0] = @__w;
            __pageInstrumentationDelegateParameters7[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters7[2] = 705;
            __pageInstrumentationDelegateParameters7[3] = 34;
            __pageInstrumentationDelegateParameters7[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters7);
            // The translated title goes inside the quoted argument of jQuery's text call, so it
            // replaces the element's text content.
            @__w.Write(LS.Tr.Do("New ticket", true));
            object[] __pageInstrumentationDelegateParameters8 = new object[1];
            __pageInstrumentationDelegateParameters8[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters8);
            object[] __pageInstrumentationDelegateParameters9 = new object[5];
            __pageInstrumentationDelegateParameters9[0] = @__w;
            __pageInstrumentationDelegateParameters9[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters9[2] = 739;
            __pageInstrumentationDelegateParameters9[3] = 100;
            __pageInstrumentationDelegateParameters9[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters9);
            // Closes the script and opens the container and the link's href attribute.
            @__w.Write("\');\n    });\n    \n</script>\n<div class=\"dragbox-content\">\n    <div id=\"de" +
                    "fnewtick\">\n        <a href=\"");
            object[] __pageInstrumentationDelegateParameters10 = new object[1];
            __pageInstrumentationDelegateParameters10[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters10);
            object[] __pageInstrumentationDelegateParameters11 = new object[5];
            __pageInstrumentationDelegateParameters11[0] = @__w;
            __pageInstrumentationDelegateParameters11[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters11[2] = 839;
            __pageInstrumentationDelegateParameters11[3] = 25;
            __pageInstrumentationDelegateParameters11[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters11);
            // The path prefix is put in front of both the link target and the image source, so
            // both resolve against the same base.
            @__w.Write(LS.General.PathPrefix());
            object[] __pageInstrumentationDelegateParameters12 = new object[1];
            __pageInstrumentationDelegateParameters12[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters12);
            object[] __pageInstrumentationDelegateParameters13 = new object[5];
            __pageInstrumentationDelegateParameters13[0] = @__w;
            __pageInstrumentationDelegateParameters13[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters13[2] = 864;
            __pageInstrumentationDelegateParameters13[3] = 144;
            __pageInstrumentationDelegateParameters13[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters13);
            // The tid query value is a fixed literal, the same for every user.
            @__w.Write("helpdesk/NewTicket.aspx?tid=-5\" class=\"btn\" style=\"width: 94%;\"><span style=\"floa" +
                    "t: left; margin-left: 18px; margin-top: 5px;\"><img alt=\"\" src=\"");
            object[] __pageInstrumentationDelegateParameters14 = new object[1];
            __pageInstrumentationDelegateParameters14[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters14);
            object[] __pageInstrumentationDelegateParameters15 = new object[5];
            __pageInstrumentationDelegateParameters15[0] = @__w;
            __pageInstrumentationDelegateParameters15[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters15[2] = 1008;
            __pageInstrumentationDelegateParameters15[3] = 25;
            __pageInstrumentationDelegateParameters15[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters15);
            @__w.Write(LS.General.PathPrefix());
            object[] __pageInstrumentationDelegateParameters16 = new object[1];
            __pageInstrumentationDelegateParameters16[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters16);
            object[] __pageInstrumentationDelegateParameters17 = new object[5];
            __pageInstrumentationDelegateParameters17[0] = @__w;
            __pageInstrumentationDelegateParameters17[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters17[2] = 1033;
            __pageInstrumentationDelegateParameters17[3] = 152;
            __pageInstrumentationDelegateParameters17[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters17);
            @__w.Write("images/starnew.png\" width=\"48\" height=\"48\"/></span><span style=\"font-size: 16px; " +
                    "float: left; padding-bottom: 5px; margin-left: 5px; margin-top: 10px;\">");
            object[] __pageInstrumentationDelegateParameters18 = new object[1];
            __pageInstrumentationDelegateParameters18[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters18);
            object[] __pageInstrumentationDelegateParameters19 = new object[5];
            __pageInstrumentationDelegateParameters19[0] = @__w;
            __pageInstrumentationDelegateParameters19[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters19[2] = 1185;
            __pageInstrumentationDelegateParameters19[3] = 29;
            __pageInstrumentationDelegateParameters19[4] = false;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters19);
            // Translated without the extra argument used for the script title above.
            @__w.Write(LS.Tr.Do("New ticket"));
            object[] __pageInstrumentationDelegateParameters20 = new object[1];
            __pageInstrumentationDelegateParameters20[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters20);
            object[] __pageInstrumentationDelegateParameters21 = new object[5];
            __pageInstrumentationDelegateParameters21[0] = @__w;
            __pageInstrumentationDelegateParameters21[1] = "/Widgets/NewTicket.aspx";
            __pageInstrumentationDelegateParameters21[2] = 1214;
            __pageInstrumentationDelegateParameters21[3] = 29;
            __pageInstrumentationDelegateParameters21[4] = true;
            this.__PageInspector_BeginRenderTracing(__pageInstrumentationDelegateParameters21);
            // Closes the link and both containers opened earlier.
            @__w.Write("</span></a>\n    </div>\n</div>");
            object[] __pageInstrumentationDelegateParameters22 = new object[1];
            __pageInstrumentationDelegateParameters22[0] = @__w;
            this.__PageInspector_EndRenderTracing(__pageInstrumentationDelegateParameters22);
        }
        
        /// <summary>
        /// Returns null when the helper type cannot be loaded or has no public method of that name;
        /// callers treat null as meaning no tracing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // GetType is told not to throw and not to ignore case, so a missing assembly gives
            // null instead of an exception.
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.P" +
                    "ageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
                    "11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            // Invoked with a null target, so the helper must be a static method.
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            // Same null guard as the begin call, so begin and end are skipped together when the
            // helpers are missing.
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation, which checks form, query string and cookie values when
            // they are read later.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that does not depend on the instance.
            return -957128423;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands request handling to the base class, which runs the page life cycle and so
            // FrameworkInitialize and the render delegate.
            base.ProcessRequest(context);
        }
    }
}
