/*
 * Builds the helpdesk master page, which offers two content slots named "helpdeskhead" and
 * "helpdeskcontent" and fills the head slot from a content page's template when one is supplied.
 * __BuildControlContent1 builds the head placeholder, adds it as a child of a given parent control
 * and gives that parent a render delegate. Each built placeholder is reported to page-inspector
 * tracing helpers found by reflection, and every trace call does nothing when those helpers cannot
 * be loaded. A string resource is read by the first instance and shared with later ones through
 * static fields.
 */
namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class helpdesk_helpdesk_master : global::helpdesk_helpdesk {

        /// <summary>
        /// Static, so it is shared by every instance of this master page, not kept per request.
        /// </summary>
        private static bool @__initialized;

        private static object @__stringResource;

                private System.Web.UI.ITemplate @__Template_helpdeskhead;

        private System.Web.UI.ITemplate @__Template_helpdeskcontent;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public helpdesk_helpdesk_master() {
            this.AppRelativeVirtualPath = "~/helpdesk/helpdesk.master";
            // Only an instance that finds the flag unset reads the resource; later instances reuse
            // the stored value.
            if ((global::ASP.helpdesk_helpdesk_master.@__initialized == false)) {
                global::ASP.helpdesk_helpdesk_master.@__stringResource = this.ReadStringResource();
                global::ASP.helpdesk_helpdesk_master.@__initialized = true;
            }
            // Registering both names lets content pages target these slots by ID.
            this.ContentPlaceHolders.Add(@"helpdeskhead");
            this.ContentPlaceHolders.Add(@"helpdeskcontent");
        }

        /// <summary>
        /// A single-instance template lets controls declared inside it be reached directly rather
        /// than per repeated copy.
        /// </summary>
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate @Template_helpdeskhead {
            get {
                return this.@__Template_helpdeskhead;
            }
            set {
                this.@__Template_helpdeskhead = value;
            }
        }

        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate @Template_helpdeskcontent {
            get {
                return this.@__Template_helpdeskcontent;
            }
            set {
                this.@__Template_helpdeskcontent = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlhelpdeskhead() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
this.@helpdeskhead = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "helpdeskhead";
            // When ContentTemplates is null, the template field keeps whatever the property setter
            // last stored.
            if ((this.ContentTemplates != null)) {
                this.@__Template_helpdeskhead = ((System.Web.UI.ITemplate)(this.ContentTemplates[@"helpdeskhead"]));
            }
            // With no template, the placeholder is returned empty and nothing is instantiated into
            // it.
            if ((this.@__Template_helpdeskhead != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_helpdeskhead);
            }
            // Slot 1 is never assigned, so the helper receives null there.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2661;
            parameters[3] = 82;
            parameters[4] = false;
            // The control and the fixed numbers above go to the tracing helper; the call is
            // skipped if the helper was not found.
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Passing false for throwOnError makes GetType return null when the tracing assembly
            // is absent, so the page still works without it.
            System.Type helpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helpers != null) {
                return helpers.GetMethod(helperName);
            }

            return null;
        }

private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // The helper is static, so it is invoked with a null target.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }

        }

        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }

        }

        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }

        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControlhelpdeskhead();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The head placeholder becomes a parsed child of the parent control.
            @__parser.AddParsedSubObject(@__ctrl1);

            // The parent then renders through __RenderContent1 instead of rendering its children
            // the default way.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
    }
}
