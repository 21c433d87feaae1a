/*
 * Builds the body section of a master page's control tree, with a server form that wraps the
 * content page's MainContent placeholder in literal markup. __BuildControl__control6 creates the
 * body and calls __BuildControlserverform. That method calls __BuildControl__control7,
 * __BuildControlMainContent and __BuildControl__control8 in that order and adds each result as a
 * parsed child, so the output follows the same sequence. Each builder stores its control in a
 * five-slot array and passes it to __PageInspector_SetTraceData. MainContent and serverform are
 * also saved to page fields as they are built.
 */
namespace ASP {
    
    
    public partial class main_master : global::main {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlMainContent() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            // The field is set before any template content is added, so the page can reach the
            // placeholder as soon as it is built.
            this.MainContent = @__ctrl;
            @__ctrl.ID = "MainContent";
            // When ContentTemplates is null the lookup is skipped, and __Template_MainContent
            // keeps whatever value it already held.
            if ((this.ContentTemplates != null)) {
                this.__Template_MainContent = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["MainContent"]));
            }
            // The content page's template is instantiated into the placeholder only when one was
            // found; otherwise the placeholder gets no children here.
            if ((this.__Template_MainContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_MainContent);
            }
            // Slot 1 is never set and stays null. Slot 4 is true for the literal controls in this
            // file and false for the placeholder, body and form.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 125737;
            @__traceData[3] = 58;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body tag's only parsed child is the server form.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlserverform();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            // Output for the body goes through __Render__control6 instead of the default child
            // rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control6));
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 16497;
            @__traceData[3] = 21;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Literal text made of a newline followed by four spaces.
            @__ctrl = new global::System.Web.UI.LiteralControl("\n    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 16492;
            @__traceData[3] = 5;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the div with id Maincontent that wraps the placeholder; the closing tag comes
            // from __BuildControl__control8.
            @__ctrl = new global::System.Web.UI.LiteralControl("\n      <div id=\"Maincontent\">\n    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 125703;
            @__traceData[3] = 34;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the Maincontent div, then writes a load div that holds empty arrow and ac
            // divs.
            @__ctrl = new global::System.Web.UI.LiteralControl("\n  </div>\n      <div id=\"load\">\n    <div id=\"arrow\"></div>\n    <div id=\"ac\"></div>\n  </div>\n    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 125795;
            @__traceData[3] = 96;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlserverform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Saved to the serverform field before its children are added.
            this.serverform = @__ctrl;
            @__ctrl.ID = "serverform";
            @__ctrl.Name = "serverform";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Children must be added in this order, opening markup then placeholder then closing
            // markup, or the div tags would not enclose the content.
            @__ctrl1 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl3;
            @__ctrl3 = this.@__BuildControlMainContent();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 125629;
            @__traceData[3] = 269;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
    }
}
