#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The members of ~/Scanning/ScanningMethods/ScanningServerActions.aspx that none of its four
    /// files holds: the constructor and its statics, the Page Inspector helper and wrappers, the
    /// builders of the upload, add-exclusion, import and exclusion forms and of the add-target
    /// form's 26 children (in the order __Render__control6 reads them), and the renderers of the
    /// upload, add-exclusion and import forms (their markup as in ScanningServerActions.aspx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class scanning_scanningmethods_scanningserveractions_aspx {
        
        /// <summary>
        /// False until the first instance has filled the two statics below.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public scanning_scanningmethods_scanningserveractions_aspx() {
            this.AppRelativeVirtualPath = "~/Scanning/ScanningMethods/ScanningServerActions.aspx";
            // Only the first instance after the type loads reads the resource and builds the
            // dependency list; later instances reuse both.
            if ((global::ASP.scanning_scanningmethods_scanningserveractions_aspx.@__initialized == false)) {
                global::ASP.scanning_scanningmethods_scanningserveractions_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Two dependencies: the page markup and its code file, in that order.
                dependencies = new string[2];
                dependencies[0] = "~/Scanning/ScanningMethods/ScanningServerActions.aspx";
                dependencies[1] = "~/Scanning/ScanningMethods/ScanningServerActions.aspx.cs";
                global::ASP.scanning_scanningmethods_scanningserveractions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.scanning_scanningmethods_scanningserveractions_aspx.@__initialized = true;
            }
            // Set on each construction, including the later ones that skip the block above.
            this.Server.ScriptTimeout = 30000000;
        }
        
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // throwOnError and ignoreCase are both false, so a missing assembly or type gives null
            // instead of an exception, and the type name must match exactly.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod gives null for an unknown helper name, which the wrappers treat the
                // same as a missing type.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // The helper is static, so the target is null; the array is passed through unchanged,
            // and the call is skipped when the helper was not found.
            if ((global::ASP.scanning_scanningmethods_scanningserveractions_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.scanning_scanningmethods_scanningserveractions_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Takes the helper's arguments as one prebuilt array, so callers must pack them in the
        /// helper's parameter order.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.scanning_scanningmethods_scanningserveractions_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.scanning_scanningmethods_scanningserveractions_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.scanning_scanningmethods_scanningserveractions_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.scanning_scanningmethods_scanningserveractions_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileText() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileText = @__ctrl;
            // The skin is applied before the ID and attributes are set, so the values set here
            // take precedence over the theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileText";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("size", "35");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnOK() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnOK";
            @__ctrl.Text = "Upload";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn");
            // Removing the handler first leaves exactly one btnOK_Click subscription even if this
            // builder runs again on the same page; removing a handler that is not attached does
            // nothing.
            @__ctrl.Click -= new System.EventHandler(this.btnOK_Click);
            @__ctrl.Click += new System.EventHandler(this.btnOK_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlfrmUploadScanningText() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Stored in frmUploadScanningText so page code can reach the form.
            this.frmUploadScanningText = @__ctrl;
            @__ctrl.ID = "frmUploadScanningText";
            @__ctrl.Method = "post";
            @__ctrl.Name = "frmUploadScanningText";
            // The browser sends FileText's file content with the post only under
            // multipart/form-data.
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Added in this order, FileText becomes Controls[0] and btnOK Controls[1] for
            // __RenderfrmUploadScanningText.
            @__parser.AddParsedSubObject(this.@__BuildControlFileText());
            @__parser.AddParsedSubObject(this.@__BuildControlbtnOK());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderfrmUploadScanningText));
            return @__ctrl;
        }
        
        private void @__RenderfrmUploadScanningText(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\n        <table>\n            <tr>\n                <td>\n      ");
            // Child 0, the file picker, goes in the table cell.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("</td>\n           \n             </tr>\n        </table>\n        \n        <span style=\"color: red;\">");
            // The error value from the query string or form is HTML-encoded, and nothing is
            // written when it is absent.
            @__w.Write(Server.HtmlEncode(Request["error"]));
            @__w.Write("</span>\n   \n        <div style=\"visibility: hidden\">\n            ");
            // Child 1, the Upload button, is rendered inside a div with visibility hidden, so it
            // stays in the page and keeps its layout space but is not shown.
            parameterContainer.Controls[1].RenderControl(@__w);
            // The loading block also starts hidden, and its image path is built from the
            // application path prefix.
            @__w.Write("\n        </div>\n\n        <div style=\"visibility:hidden; text-align: center; vertical-align: central\" id=\"loading\" >\n            <img src=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("images/loading.gif\" />\n            <br class=\"clear\"/>\n            <span>Processing File ...</span>\n        </div>\n    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlexclude() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Each builder stores its control in the matching page field before returning it,
            // which is how event code reaches the posted value.
            this.exclude = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "exclude";
            @__ctrl.CssClass = "required netbios";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 200px");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm4() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form4 = @__ctrl;
            // No Method is set, so HtmlForm's default of post applies.
            @__ctrl.ID = "Form4";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // exclude is the only server control, so it is Controls[0] for __RenderForm4.
            @__parser.AddParsedSubObject(this.@__BuildControlexclude());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderForm4));
            return @__ctrl;
        }
        
        private void @__RenderForm4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\n      \n    <table>\n        <tr>\n            <td><label for=\"exclude\">Computer Netbios Name :</label></td>\n            <td>");
            parameterContainer.Controls[0].RenderControl(@__w);
            // The comment textarea and isGlobal checkbox are plain HTML, not server controls, so
            // their values arrive only as posted fields named comment and isGlobal. isGlobal is
            // sent as "true" when ticked and left out when not, and the box starts ticked.
            @__w.Write("</td>\n        </tr>\n        <tr>\n            <td><label for=\"comment\">Comment :</label></td>\n            <td><textarea id=\"comment\" name=\"comment\" rows=\"3\" cols=\"17\" style=\"width: 200px\"></textarea></td>\n        </tr>\n        <tr>\n            <td><label for=\"comment\">Add to all scanservers</label></td>\n            <td><input type=\"checkbox\" name=\"isGlobal\" value=\"true\" checked></td>\n        </tr>\n    </table>\n\n  ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("size", "35");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("accept", ".csv");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlimportForm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.importForm = @__ctrl;
            @__ctrl.ID = "importForm";
            @__ctrl.Method = "post";
            // FileUpload's content is posted only under multipart encoding.
            @__ctrl.Enctype = "multipart/form-data";
            // Posting into the upload_target frame keeps the page itself from navigating.
            @__ctrl.Target = "upload_target";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlFileUpload());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderimportForm));
            return @__ctrl;
        }
        
        private void @__RenderimportForm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\n       <div>\n           <table>\n               <tr>\n                   <td style=\"padding-right:10px;\"><label>Import File (CSV) </label></td>\n                   <td>");
            parameterContainer.Controls[0].RenderControl(@__w);
            // The zero-sized iframe written inside the table is the upload_target that the form
            // posts into.
            @__w.Write("</td>\n               </tr>\n               <iframe id=\"upload_target\" name=\"upload_target\" style=\"width:0;height:0;border:0px solid #fff;\"></iframe>\n           </table>\n       </div>  \n   ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlexcludewindows() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.excludewindows = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "excludewindows";
            @__ctrl.CssClass = "required targetadd";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 254px");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm6() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form6 = @__ctrl;
            @__ctrl.ID = "Form6";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // excludewindows is the form's only child, at Controls[0].
            @__parser.AddParsedSubObject(this.@__BuildControlexcludewindows());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderForm6));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlDay(string id, string text) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            // Text is the label shown beside the box, for example "Monday" for chMon.
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtRecurr() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            this.txtRecurr = @__ctrl;
            @__ctrl.ID = "txtRecurr";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "number");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-left: 10px; width: 35px;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");
            return @__ctrl;
        }
        
        /// <summary>The add-target form: its 26 children in the order __Render__control6 reads them.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control6() {
            // The form gets no ID, so no page field holds it; it is reached only through this
            // return value.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Indexes follow call order: Target 0, DomDNS 1, Adsi 2, DomNetbios 3, WorkgroupTxt 4,
            // txtIpStart 5, txtIpend 6, txtPingTimeout 7, chPing 8, chWindows 9, chNoSSH 10,
            // chNewWindowsOnly 11, savePingedId 12, SSHPort 13, SIPPort 14.
            @__parser.AddParsedSubObject(this.@__BuildControlTarget());
            @__parser.AddParsedSubObject(this.@__BuildControlDomDNS());
            @__parser.AddParsedSubObject(this.@__BuildControlAdsi());
            @__parser.AddParsedSubObject(this.@__BuildControlDomNetbios());
            @__parser.AddParsedSubObject(this.@__BuildControlWorkgroupTxt());
            @__parser.AddParsedSubObject(this.@__BuildControltxtIpStart());
            @__parser.AddParsedSubObject(this.@__BuildControltxtIpend());
            @__parser.AddParsedSubObject(this.@__BuildControltxtPingTimeout());
            @__parser.AddParsedSubObject(this.@__BuildControlchPing());
            @__parser.AddParsedSubObject(this.@__BuildControlchWindows());
            @__parser.AddParsedSubObject(this.@__BuildControlchNoSSH());
            @__parser.AddParsedSubObject(this.@__BuildControlchNewWindowsOnly());
            @__parser.AddParsedSubObject(this.@__BuildControlsavePingedId());
            @__parser.AddParsedSubObject(this.@__BuildControlSSHPort());
            @__parser.AddParsedSubObject(this.@__BuildControlSIPPort());
            // The assignment inside the call stores each box in its field and adds it in one step;
            // chMon through chSun take indexes 15 to 21, and chRecur takes 22.
            @__parser.AddParsedSubObject(this.chMon = this.@__BuildControlDay("chMon", "Monday"));
            @__parser.AddParsedSubObject(this.chTue = this.@__BuildControlDay("chTue", "Tuesday"));
            @__parser.AddParsedSubObject(this.chWed = this.@__BuildControlDay("chWed", "Wednesday"));
            @__parser.AddParsedSubObject(this.chThu = this.@__BuildControlDay("chThu", "Thursday"));
            @__parser.AddParsedSubObject(this.chFri = this.@__BuildControlDay("chFri", "Friday"));
            @__parser.AddParsedSubObject(this.chSat = this.@__BuildControlDay("chSat", "Saturday"));
            @__parser.AddParsedSubObject(this.chSun = this.@__BuildControlDay("chSun", "Sunday"));
            @__parser.AddParsedSubObject(this.chRecur = this.@__BuildControlDay("chRecur", "Recurring every"));
            // txtRecurr sits at 23, right after chRecur; inserting any child above it shifts every
            // later index that __Render__control6 reads.
            @__parser.AddParsedSubObject(this.@__BuildControltxtRecurr());
            // DNSCheck and enabledcheck close the list at 24 and 25, for 26 children in all.
            @__parser.AddParsedSubObject(this.DNSCheck = this.@__BuildControlDay("DNSCheck", "Use DNS name"));
            @__parser.AddParsedSubObject(this.enabledcheck = this.@__BuildControlDay("enabledcheck", "Enable"));
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control6));
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
