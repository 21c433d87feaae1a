/*
 * Builds the control tree of the license actions page. __BuildControlTree sets page-wide options,
 * calls InitializeCulture, then builds nine HtmlForm controls in a fixed order and attaches each
 * to the page through IParserAccessor.AddParsedSubObject before installing a render delegate.
 * Form7 holds one literal that writes a hidden input named "selected". Each builder passes the
 * control it made to __PageInspector_SetTraceData in a five-slot object array whose slot 1 is
 * never assigned and so stays null.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///software_licenses_licenseactions_aspx 的书签类。
    ///</summary>
    public partial class software_licenses_licenseactions_aspx : global::configuration_LicenseTracking_LicenseActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns static markup for a hidden input whose name and id are both "selected"; as a
        /// LiteralControl it is plain text with no server-side object behind the input. The trace
        /// array holds the control in slot 0, two integers in slots 2 and 3, and true in slot 4,
        /// where the form builder below passes false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\n    <input type=\"hidden\" name=\"selected\" id=\"selected\" />\n");
            object[] __pageinspectorTemporaryVarForLine96997Column59 = new object[5];
            __pageinspectorTemporaryVarForLine96997Column59[0] = @__ctrl;
            __pageinspectorTemporaryVarForLine96997Column59[2] = 96997;
            __pageinspectorTemporaryVarForLine96997Column59[3] = 59;
            __pageinspectorTemporaryVarForLine96997Column59[4] = true;
            __PageInspector_SetTraceData(__pageinspectorTemporaryVarForLine96997Column59);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm7() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The page's Form7 field is set to the new form here, so page code can reach it
            // through that field once this builder has run.
            this.Form7 = @__ctrl;
            @__ctrl.ID = "Form7";
            
            
            #line 1854 "C:\inetpub\wwwroot\software\LicenseActions.aspx"
            System.Web.UI.LiteralControl __ctrl1 = __BuildControl__control5();
            
            #line default
            #line hidden
            // The form is used through IParserAccessor so the literal is added as a parsed child,
            // making it the form's only child.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __pageinspectorTemporaryVarForLine96965Column98 = new object[5];
            __pageinspectorTemporaryVarForLine96965Column98[0] = @__ctrl;
            __pageinspectorTemporaryVarForLine96965Column98[2] = 96965;
            __pageinspectorTemporaryVarForLine96965Column98[3] = 98;
            __pageinspectorTemporaryVarForLine96965Column98[4] = false;
            __PageInspector_SetTraceData(__pageinspectorTemporaryVarForLine96965Column98);
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the page and attaches its top-level forms. The order of the
        /// AddParsedSubObject calls below fixes each form's position in the page's child controls,
        /// so reordering them changes their order among the page's children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(software_licenses_licenseactions_aspx __ctrl) {
            __ctrl.ResponseEncoding = "utf-8";
            // With view state off, control values are not kept in the page between postbacks.
            __ctrl.EnableViewState = false;
            // Postbacks are not checked against the values registered during rendering, so the
            // page accepts posted values it did not render.
            __ctrl.EnableEventValidation = false;
            // Culture is set before any form is built, so controls created below see the chosen
            // culture.
            this.InitializeCulture();
            
            
            #line 3 "C:\inetpub\wwwroot\software\LicenseActions.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = __BuildControlfrmlicense();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line 49 "C:\inetpub\wwwroot\software\LicenseActions.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = __BuildControlForm1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line 231 "C:\inetpub\wwwroot\software\LicenseActions.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl3 = __BuildControlForm2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line 433 "C:\inetpub\wwwroot\software\LicenseActions.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl4 = __BuildControlForm3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line 845 "C:\inetpub\wwwroot\software\LicenseActions.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl5 = __BuildControlForm4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line 1072 "C:\inetpub\wwwroot\software\LicenseActions.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl6 = __BuildControlfrmos();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl6);
            
            #line 1375 "C:\inetpub\wwwroot\software\LicenseActions.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl7 = __BuildControlForm5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl7);
            
            #line 1832 "C:\inetpub\wwwroot\software\LicenseActions.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl8 = __BuildControlForm6();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl8);
            
            #line 1847 "C:\inetpub\wwwroot\software\LicenseActions.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl9 = __BuildControlForm7();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl9);
            // Once a render method delegate is set, the page's children are rendered by
            // __Render__control1 rather than by the default child rendering.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        #pragma warning disable 1591
    }
    
    #pragma warning restore 1591
}
