/*
 * Builds the MainContent template of the helpdesk master and renders it inside fixed wrapper
 * markup. The template holds a placeholder for the tab bar and a content placeholder that takes
 * the page's helpdeskcontent template. __BuildControlContent2 adds these two controls in a fixed
 * order, and __RenderContent2 depends on that order because it renders child 0 and child 1 by
 * index between its literal HTML. Each builder also stores its control in the field of the same
 * name, so other members of the class can reach it.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The members of ~/helpdesk/helpdesk.master that none of its four files holds: the MainContent
    /// template (the tab bar hdmenubar, then the helpdeskcontent placeholder under it).
    /// </summary>
    public partial class helpdesk_helpdesk_master : global::helpdesk_helpdesk {
        
        /// <summary>
        /// The placeholder gets no child controls here; its output comes wholly from
        /// __Renderhdmenubar, which the delegate hands the rendering to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlhdmenubar() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.hdmenubar = @__ctrl;
            @__ctrl.ID = "hdmenubar";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderhdmenubar));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlhelpdeskcontent() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.helpdeskcontent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "helpdeskcontent";
            // ContentTemplates is null when no content page supplies templates; the field then
            // keeps its current value, and if that is null the placeholder stays empty.
            if ((this.ContentTemplates != null)) {
                this.@__Template_helpdeskcontent = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["helpdeskcontent"]));
            }
            if ((this.@__Template_helpdeskcontent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_helpdeskcontent);
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Order matters: the render delegate reads Controls[0] as the tab bar and Controls[1]
            // as the content placeholder, so swapping these two lines swaps their output.
            @__parser.AddParsedSubObject(this.@__BuildControlhdmenubar());
            @__parser.AddParsedSubObject(this.@__BuildControlhelpdeskcontent());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// The tab bar (child 0, which leaves #menuheader and its inner div open), then the bar
        /// under the tabs that holds the helpdeskcontent placeholder (child 1).
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\n    <div id=\"helpdeskframe\">");
            parameterContainer.Controls[0].RenderControl(@__w);
            // The two closing divs after the clear div pair with tags opened inside the tab bar's
            // output, so the HTML balances only while both are kept in step.
            @__w.Write("\n                <div style=\"clear: both;\"></div>\n                </div>\n            </div>\n            <div id=\"underactionsbar\">\n");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\n            </div>\n    </div>\n");
        }
    }
}
