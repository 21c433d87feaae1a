/*
 * Builds the page served for the Parents user view on top of the `user` base class, fixing its
 * page-level settings and the content it supplies to the shared master page when ASP.NET
 * initializes it. FrameworkInitialize runs base setup, registers a string resource, builds the
 * control tree, then records file dependencies, in that order. Requests are passed straight to the
 * base handler. Warning 1591, missing XML documentation, is suppressed across the file.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "..\..\Parents\user.aspx"
    using LS;
    
    #line default
    
    #line 2 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 3 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 4 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 5 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 6 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 7 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 8 "..\..\Parents\user.aspx"
    using System.Web;
    
    #line default
    
    #line 9 "..\..\Parents\user.aspx"
    using System.Web.Security;
    
    #line default
    
    #line 10 "..\..\Parents\user.aspx"
    using System.Web.UI;
    
    #line default
    
    #line 11 "..\..\Parents\user.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    
    #line 12 "..\..\Parents\user.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    
    #line 13 "..\..\Parents\user.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    
    #line 14 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 15 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 16 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 17 "..\..\Parents\user.aspx"
    using LS;
    
    #line default
    
    #line 18 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 19 "..\..\Parents\user.aspx"
    using System.Net.Mail;
    
    #line default
    
    #line 20 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 21 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 22 "..\..\Parents\user.aspx"
    
    #line default
    
    #line 1 "..\..\Parents\user.aspx"
    using System.Data.SqlClient;
    
    #line default
    
    #line 4 "..\..\Parents\user.aspx"
    using LS;
    
    #line default
    
    #line 1 "..\..\main.master"
    using System.Web.Configuration;
    
    #line default
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    public partial class user_aspx : global::user, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(@user_aspx @__ctrl) {
            
            #line 1 "..\..\Parents\user.aspx"
            // The same instance is reused under its base type so the settings below go through the
            // `user` class's members.
            global::user @__ctrl1 = @__ctrl;
            
            #line default
            @__ctrl.Title = "";
            
            #line 2 "..\..\Parents\user.aspx"
            // ASP.NET only accepts a master page assignment up to PreInit, so setting it during
            // initialization keeps it valid.
            @__ctrl1.MasterPageFile = "~/main.master";
            
            #line default
            
            #line 3 "..\..\Parents\user.aspx"
            @__ctrl1.ResponseEncoding = "utf-8";
            
            #line default
            
            #line 4 "..\..\Parents\user.aspx"
            // With view state off, control values are not carried across postbacks and must be
            // restored on each request.
            @__ctrl1.EnableViewState = false;
            
            #line default
            
            #line 5 "..\..\Parents\user.aspx"
            // Posted values are not checked against what the page rendered.
            @__ctrl1.EnableEventValidation = false;
            
            #line default
            // Culture setup runs after the page settings and before the content templates are
            // registered.
            this.InitializeCulture();
            // The names passed here must match ContentPlaceHolder IDs in main.master; a name with
            // no matching placeholder makes ASP.NET throw when the page loads.
            base.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeadContent1));
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // A newline literal is added as the page's only direct child besides the content
            // templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization has to finish before the string resource and control tree are
            // set up on top of it.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registering the dependencies lets changes to the page's source files invalidate the
            // cached page.
            this.AddWrappedFileDependencies(@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value identifies this page type to ASP.NET.
            return 1458821110;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // No per-request work is added here.
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Both reflection handles are resolved once, when the class is first used, and shared by
        /// all instances.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper(@"BeginRenderTracing");
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper(@"EndRenderTracing");
    }
}
#pragma warning restore 1591
