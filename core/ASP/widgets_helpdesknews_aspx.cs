/*
 * Renders the help-desk news widget as an HTML fragment: it switches off client caching, writes a
 * script that sets the widget's title in the top-level document, then lists each enabled news item
 * from the news controller's cached copy, or a "No news" paragraph when none is enabled. Users in
 * the ManageMessages role also get a link to the configuration page. The constructor fills shared
 * static state once, FrameworkInitialize wires __Render__control1 as the render delegate, and
 * every literal or expression write is wrapped in Begin/End tracing calls that do nothing unless
 * the helper type named in __PageInspector_LoadHelper can be loaded.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LS;
    using LS.Controllers;
    using LS.Enums;
    using LS.Models;
    using Vereyon.Web;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class widgets_helpdesknews_aspx : LS.BaseControl, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructed instance, so the string resource and file dependencies
        /// below are built once per application domain and shared by all later instances.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public widgets_helpdesknews_aspx() {
            this.AppRelativeVirtualPath = "~/Widgets/HelpdeskNews.aspx";
            // Only the first instance takes this branch; later instances reuse the cached statics.
            if ((global::ASP.widgets_helpdesknews_aspx.@__initialized == false)) {
                global::ASP.widgets_helpdesknews_aspx.@__stringResource = this.ReadStringResource();
                string[] fileDependencies = new string[] {
                        "~/Widgets/HelpdeskNews.aspx"};
                // The wrapped dependency list is later handed to AddWrappedFileDependencies in
                // FrameworkInitialize, tying this handler to the .aspx file it came from.
                global::ASP.widgets_helpdesknews_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.widgets_helpdesknews_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so it throws InvalidCastException if the current profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                // Same pattern as Profile: a direct cast of the running application to
                // global_asax, which throws if it is any other type.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.widgets_helpdesknews_aspx @__ctrl) {
            // The widget is rendered only by the delegate set below, so it has no view state or
            // event validation to carry between requests.
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Replaces normal child-control rendering with __Render__control1, so all of the
            // widget's markup comes from that method.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Each Begin/End pair brackets one chunk of output; the arguments are the writer, the
            // source path, an offset, a length and whether the chunk is literal text.
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 489, 117, false });

                    // These three settings together tell browsers and proxies not to reuse a
                    // stored copy, so each load of the widget shows the current news.
                    Response.CacheControl = "no-cache";
                    Response.AddHeader("Pragma", "no-cache");
                    Response.Expires = -1;
                
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 606, 88, true });
// The script runs on document ready and looks up the title element in window.top.document, so it
// reaches the title even when the widget is loaded inside a frame.
@__w.Write("\n<script type=\"text/javascript\">\n\n    $(document).ready(function () {\n        $(\'#WTitle");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 694, 19, false });
// Appended to the "WTitle" prefix to form the element id; for example, a TabControlID that writes
// as 7 gives the selector '#WTitle7'.
@__w.Write(TabControlID);
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 713, 30, true });
@__w.Write("\', window.top.document).text(\'");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 743, 25, false });
@__w.Write(Tr.Do("News", true));
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 768, 61, true });
@__w.Write("\');\n    });\n    \n</script>\n<div class=\"dragbox-content\">\n    ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 829, 213, false });

        // Keeps only pairs whose Value.Enabled is true and rebuilds a dictionary with the same
        // keys, so disabled items never reach the loop below.
        Dictionary<int,LS.Models.News> news = LS.Controllers.NewsController.GetClonedCachedNews().AsEnumerable().Where(row => row.Value.Enabled).ToDictionary(row => row.Key, row => row.Value);
    
 // With zero enabled items the else branch writes the translated "No news" paragraph instead of an
 // empty table.
 if (news.Values.Count > 0) { 
            
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1042, 164, true });
@__w.Write("\n        <div id=\"news\" style=\"overflow: auto; line-height: normal;\">\n            <div>\n                <table>\n                    <tbody>\n                        ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1206, 67, false });
 // Items are written in the order the dictionary yields its values; the code applies no sorting of
 // its own.
 foreach(LS.Models.News item in news.Values){ 
            
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1273, 132, true });
@__w.Write("\n                                <tr>\n                                    <td valign=\"top\">\n                                        ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1405, 26, false });
 // An item whose Type is 5 gets an empty icon cell; every other Type gets an image.
 if(item.Type != 5){ 
            
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1431, 62, true });
@__w.Write("\n                                            <img alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1493, 25, false });
@__w.Write(General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1518, 8, true });
@__w.Write("images/p");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1526, 15, false });
// The image name is "p" plus the HTML-encoded Type and ".png"; for Type 3 the src becomes
// PathPrefix() + "images/p3.png".
@__w.Write(HttpUtility.HtmlEncode(item.Type));
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1541, 48, true });
@__w.Write(".png\"/>\n                                        ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1589, 7, false });
} 
            
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1596, 96, true });
@__w.Write("\n                                    </td>\n                                    <td width=\"100%\">");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1692, 80, false });
// Writes the item's text in the current user's language after passing it through HtmlSanitizer,
// because this text is inserted as raw HTML.
@__w.Write(HtmlSanitizer.SanitizeHtml(item.GetTextTranslation(LS.User.Current().Lang)));
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1772, 68, true });
@__w.Write("</td>\n                                </tr>\n                        ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1840, 7, false });
 } 
            
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1847, 95, true });
@__w.Write("\n                    </tbody>\n                </table>\n            </div>\n        </div>  \n    ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1942, 38, false });
}else{ 
            
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1980, 12, true });
@__w.Write("\n        <p>");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 1992, 22, false });
@__w.Write(Tr.Do("No news"));
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 2014, 10, true });
@__w.Write(".</p>\n    ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 2024, 84, false });
 } 
 // This role check is independent of the news branch, so managers see the config link whether or
 // not any news exists.
 if(LS.User.Current().IsInRole(Permission.ManageMessages)){ 
            
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 2108, 69, true });
@__w.Write("\n        <div style=\"float: right\">\n            <a class=\"sml\" href=\"");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 2177, 25, false });
@__w.Write(General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 2202, 54, true });
@__w.Write("configuration/MainPage\">config</a>\n        </div>\n    ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 2256, 5, false });
 } 
            
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/Widgets/HelpdeskNews.aspx", 2261, 7, true });
// Closes the dragbox-content div opened before the news branch, so it is written on both paths.
@__w.Write("\n</div>");
            __PageInspector_EndRenderTracing(new object[] { @__w });
        }
        
        /// <summary>
        /// Resolves a static tracing method by name through reflection; GetType is called with
        /// throwOnError false, so a missing assembly yields null rather than an exception.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, Pu" +
                    "blicKeyToken=b03f5f7f11d50a3a", false, false);
            // When the helper type cannot be loaded the method returns null, and both tracing
            // wrappers then skip their calls.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invoked with a null target because the resolved helper method is static.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.widgets_helpdesknews_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.widgets_helpdesknews_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.widgets_helpdesknews_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.widgets_helpdesknews_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the string resource pointer is set before
            // the control tree is built.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.widgets_helpdesknews_aspx.@__stringResource, 0);
            // Builds the control tree, which attaches the render delegate; without this call the
            // widget would write none of its markup.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.widgets_helpdesknews_aspx.@__fileDependencies);
            // Turns on ASP.NET request validation for this request, so collections such as the
            // query string and form are checked when they are read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A fixed value, so every instance and every request report the same type hash.
            return -2139407452;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing of its own; all request handling comes from the base class.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static initializers resolve both tracing methods once per application domain; each field
        /// stays null if the helper type is absent.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = global::ASP.widgets_helpdesknews_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = global::ASP.widgets_helpdesknews_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
    }
}
