/*
 * Builds the add-account form of the helpdesk email actions page. The constructor sets up the
 * type's shared string resource once. __BuildControladdemailaccountfrm creates the form and its
 * fifteen controls, stores each in its page field and adds them as the form's children.
 * FrameworkInitialize attaches the resource before building the page tree. The incoming and
 * outgoing server sections have the same shape: a server, a port, an authentication box and
 * credentials that start disabled.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The members of ~/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx that none of its seven
    /// files holds: the constructor, the add-account form with its 15 controls (in the order of
    /// helpdeskemailactions.aspx, which __Renderaddemailaccountfrm renders by index),
    /// FrameworkInitialize, the hash, ProcessRequest and the Page Inspector helpers.
    /// </summary>
    public partial class configuration_helpdeskemail_helpdeskemailactions_aspx {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configuration_helpdeskemail_helpdeskemailactions_aspx() {
            this.AppRelativeVirtualPath = "~/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx";
            // Only the first instance reads the string resource; later ones reuse the static.
            if ((global::ASP.configuration_helpdeskemail_helpdeskemailactions_aspx.@__initialized == false)) {
                global::ASP.configuration_helpdeskemail_helpdeskemailactions_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.configuration_helpdeskemail_helpdeskemailactions_aspx.@__initialized = true;
            }
            // ScriptTimeout is set on every construction, outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// An empty cssClass or style leaves that property unset, rather than writing an empty
        /// class or style attribute. The text is always assigned, so passing "" gives an empty box.
        /// </summary>
        private static TextBox @__BuildTextBox(string id, string cssClass, string text, string style) {
            TextBox @__ctrl = new TextBox();
            @__ctrl.ID = id;
            if (cssClass != "") @__ctrl.CssClass = cssClass;
            @__ctrl.Text = text;
            if (style != "") @__ctrl.Attributes["style"] = style;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlForm @__BuildControladdemailaccountfrm() {
            HtmlForm @__ctrl = new HtmlForm();
            // The form is stored in its field so that other members of the page can reach it as
            // addemailaccountfrm.
            this.addemailaccountfrm = @__ctrl;
            @__ctrl.ID = "addemailaccountfrm";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            @__ctrl.Attributes["style"] = "width:500px; min-height: 450px;";
            this.displayname = @__BuildTextBox("displayname", "required", "", "width:260px");
            this.address = @__BuildTextBox("address", "required email", "", "width:260px");
            this.mailserver = @__BuildTextBox("mailserver", "required", "", "width:260px");
            // The port boxes take their width from the Width property rather than from a style
            // string, so the helper gets "" and writes no style attribute.
            this.serverport = @__BuildTextBox("serverport", "digits required", "143", "");
            this.serverport.Width = Unit.Pixel(60);
            this.authentication = new CheckBox();
            this.authentication.ID = "authentication";
            this.authentication.Text = "Server requires authentication";
            this.username = @__BuildTextBox("username", "required", "", "");
            // A disabled input's value is not posted with the form, so these credentials arrive
            // only if the disabled attribute is removed on the client.
            this.username.Attributes["disabled"] = "disabled";
            this.password = @__BuildTextBox("password", "required", "", "");
            // In Password mode the TextBox does not render its Text back into the page, so the
            // value has to be typed again after every post.
            this.password.TextMode = TextBoxMode.Password;
            this.password.Attributes["autocomplete"] = "off";
            this.password.Attributes["disabled"] = "disabled";
            this.inboxfolders = @__BuildTextBox("inboxfolders", "required", "Inbox", "width:260px");
            this.archivefolder = @__BuildTextBox("archivefolder", "required", "Helpdesk_archive", "width:260px");
            this.ignoredfolder = @__BuildTextBox("ignoredfolder", "required", "Helpdesk_ignore", "width:260px");
            this.SMTPserver = @__BuildTextBox("SMTPserver", "required", "", "width:260px");
            this.SMTPport = @__BuildTextBox("SMTPport", "digits required", "25", "");
            this.SMTPport.Width = Unit.Pixel(60);
            this.authentication2 = new CheckBox();
            this.authentication2.ID = "authentication2";
            this.authentication2.Text = "Server requires authentication";
            this.username2 = @__BuildTextBox("username2", "required", "", "");
            this.username2.Attributes["disabled"] = "disabled";
            this.password2 = @__BuildTextBox("password2", "required", "", "");
            this.password2.TextMode = TextBoxMode.Password;
            this.password2.Attributes["autocomplete"] = "off";
            this.password2.Attributes["disabled"] = "disabled";
            // The children are added in the order the render method reads them by index, from 0
            // for displayname to 14 for password2. Moving or inserting a control shifts every
            // later index.
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(this.displayname);
            @__parser.AddParsedSubObject(this.address);
            @__parser.AddParsedSubObject(this.mailserver);
            @__parser.AddParsedSubObject(this.serverport);
            @__parser.AddParsedSubObject(this.authentication);
            @__parser.AddParsedSubObject(this.username);
            @__parser.AddParsedSubObject(this.password);
            @__parser.AddParsedSubObject(this.inboxfolders);
            @__parser.AddParsedSubObject(this.archivefolder);
            @__parser.AddParsedSubObject(this.ignoredfolder);
            @__parser.AddParsedSubObject(this.SMTPserver);
            @__parser.AddParsedSubObject(this.SMTPport);
            @__parser.AddParsedSubObject(this.authentication2);
            @__parser.AddParsedSubObject(this.username2);
            @__parser.AddParsedSubObject(this.password2);
            // The render delegate replaces the form's default child rendering, so
            // __Renderaddemailaccountfrm alone decides where each child appears.
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.@__Renderaddemailaccountfrm));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer is attached before __BuildControlTree, so anything the tree
            // renders from the resource can find it.
            this.SetStringResourcePointer(global::ASP.configuration_helpdeskemail_helpdeskemailactions_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// These tracing hooks accept any arguments and do nothing.
        /// </summary>
        private void @__PageInspector_SetTraceData(params object[] parameters) {
        }
        
        private void @__PageInspector_BeginRenderTracing(params object[] parameters) {
        }
        
        private void @__PageInspector_EndRenderTracing(params object[] parameters) {
        }
    }
}
