/*
 * Builds the shell that each content page of ~/main.master is placed into: the doctype literal, a
 * head holding the title, the links rendered by __Render__control4 and the HeadContent
 * placeholder, and a body whose header carries the translated section menu. The constructor
 * registers the placeholder names that content pages may fill, and __BuildControlHeadContent
 * instantiates the content page's HeadContent template into its placeholder. Render delegates
 * write markup around child controls picked by index, so the order in which children are added
 * must match the indexes they read. The Page Inspector wrappers call reflected helpers only when
 * those were found.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The members of ~/main.master that none of its four files holds: the constructor, the
    /// doctype, the head with its HeadContent placeholder, the body (menu and notifications) and
    /// the Page Inspector helpers the other files call.
    /// </summary>
    public partial class main_master : global::main {
        
        private static bool @__initialized;
        
        private global::System.Web.UI.ITemplate @__Template_HeadContent;
        
        private global::System.Web.UI.ITemplate @__Template_MainContent;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public main_master() {
            this.AppRelativeVirtualPath = "~/main.master";
            // The string resource is read only by the first instance; later instances reuse the
            // static.
            if ((global::ASP.main_master.@__initialized == false)) {
                global::ASP.main_master.@__stringResource = this.ReadStringResource();
                global::ASP.main_master.@__initialized = true;
            }
            // Registered on every instance; a content page can fill only the placeholders named in
            // this list.
            this.ContentPlaceHolders.Add("headcontent");
            this.ContentPlaceHolders.Add("maincontent");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A new literal on each call, written exactly as given with no encoding.
            @__ctrl = new global::System.Web.UI.LiteralControl("<!DOCTYPE html>\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\n");
            return @__ctrl;
        }
        
        /// <summary>
        /// The head: its children 0-3 (title, the links of __Render__control4, the HeadContent
        /// placeholder) are rendered by __Rendermaster_Head ahead of the layout's script block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlmaster_Head() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // Stored in the master_Head field as well as returned, so page code can reach the
            // head.
            this.master_Head = @__ctrl;
            @__ctrl.ID = "master_Head";
            // AddParsedSubObject appends children in call order, which fixes the indexes
            // __Rendermaster_Head reads: title 0, whitespace literal 1, link placeholder 2,
            // HeadContent 3.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = new global::System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl1.Text = "Web Console";
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl4 = new global::System.Web.UI.WebControls.PlaceHolder();
            // The placeholder has no children of its own; its whole output comes from
            // __Render__control4.
            @__ctrl4.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control4));
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.@__BuildControlHeadContent());
            // Once a render delegate is set, __Rendermaster_Head replaces the head's default
            // rendering of its children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Rendermaster_Head));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlHeadContent() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.HeadContent = @__ctrl;
            @__ctrl.ID = "HeadContent";
            // ContentTemplates is null when no content page supplies templates, and the field then
            // keeps its earlier value; a content page without a HeadContent block leaves it null.
            if ((this.ContentTemplates != null)) {
                this.@__Template_HeadContent = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["HeadContent"]));
            }
            if ((this.@__Template_HeadContent != null)) {
                // Controls are created inside the placeholder only when a template exists;
                // otherwise the placeholder renders empty.
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_HeadContent);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// The body: the menu of the sections, the agents' notification list (filled by
        /// notificationsInit) and then the form with the MainContent placeholder (child 0).
        /// </summary>
        private void @__Render__control6(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Each menu link is the application path prefix plus a fixed page path; for example, a
            // prefix of "/" gives "/Assets.aspx". The labels come from LS.Tr.Do and are written
            // without HTML encoding.
            @__w.Write("\n    <div id=\"header\">\n      <ul id=\"menu\">\n        <li><a href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("Default.aspx\">");
            @__w.Write(LS.Tr.Do("Dashboard", true, new object[0]));
            @__w.Write("</a></li>\n        <li><a href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("Assets.aspx\">");
            @__w.Write(LS.Tr.Do("Assets", true, new object[0]));
            @__w.Write("</a></li>\n        <li><a href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("helpdesk/Tickets.aspx\">");
            @__w.Write(LS.Tr.Do("Helpdesk", true, new object[0]));
            @__w.Write("</a></li>\n        <li><a href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("Software/report.aspx?det=web50windowssoftware\">");
            @__w.Write(LS.Tr.Do("Software", true, new object[0]));
            @__w.Write("</a></li>\n        <li><a href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("Scanning/report.aspx\">");
            @__w.Write(LS.Tr.Do("Scanning", true, new object[0]));
            @__w.Write("</a></li>\n        <li><a href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("deployment/\">");
            @__w.Write(LS.Tr.Do("Deployment", true, new object[0]));
            @__w.Write("</a></li>\n        <li><a href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("Knowledgebase/Default.aspx\">");
            @__w.Write(LS.Tr.Do("Knowledgebase", true, new object[0]));
            @__w.Write("</a></li>\n        <li><a href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("Calendar/Default.aspx\">");
            @__w.Write(LS.Tr.Do("Calendar", true, new object[0]));
            @__w.Write("</a></li>\n        <li><a href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("configuration/Default.aspx\">");
            @__w.Write(LS.Tr.Do("Configuration", true, new object[0]));
            @__w.Write("</a></li>\n      </ul>\n      <div id=\"notificationsdiv\"><table><tbody></tbody></table></div>\n    </div>\n    ");
            // Child 0 of the container is written after the header, so the form with MainContent
            // must stay the body's first child.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\n");
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // The two-argument GetType with throwOnError false returns null when the assembly or
            // type is missing, so the helper fields end up null instead of failing the page.
            Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if (helpers != null) return helpers.GetMethod(helperName);
            return null;
        }
        
        /// <summary>
        /// Passes the array straight to a static Invoke with a null target, and does nothing when
        /// the helper was not found.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if (@__PageInspector_SetTraceDataMethod != null) @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
        
        /// <summary>
        /// Packs the five arguments in the order the helper method receives them.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(System.Web.UI.HtmlTextWriter writer, string virtualPath, int offset, int length, bool literal) {
            if (@__PageInspector_BeginRenderTracingMethod != null) @__PageInspector_BeginRenderTracingMethod.Invoke(null, new object[] { writer, virtualPath, offset, length, literal });
        }
        
        private void @__PageInspector_EndRenderTracing(System.Web.UI.HtmlTextWriter writer) {
            if (@__PageInspector_EndRenderTracingMethod != null) @__PageInspector_EndRenderTracingMethod.Invoke(null, new object[] { writer });
        }
    }
}
