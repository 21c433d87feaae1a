namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// ~/QueryBuilderReport.ascx as far as editreport.aspx needs it: the report's title field
    /// (txtreptitle, which the page's script keeps equal to its title), the SQL editor (#sql-code,
    /// posted as sqlcode) and the Save, SaveAs and Execute buttons that the script clicks once the
    /// SQL is refreshed. The editor page (editreport) handles what they post.
    /// </summary>
    public class querybuilderreport_ascx : global::System.Web.UI.UserControl {
        
        public TextBox txtreptitle;
        
        public Button Save;
        
        public Button SaveAs;
        
        public Button Execute;
        
        public Button Button1;
        
        /// <summary>The SQL the editor opens with.</summary>
        public string SQL = "";
        
        public querybuilderreport_ascx() {
            this.AppRelativeVirtualPath = "~/QueryBuilderReport.ascx";
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.txtreptitle = new TextBox();
            this.txtreptitle.ID = "txtreptitle";
            this.txtreptitle.Style["display"] = "none";
            this.Controls.Add(this.txtreptitle);
            this.Save = this.AddButton("Save");
            this.SaveAs = this.AddButton("SaveAs");
            this.Execute = this.AddButton("Execute");
            this.Button1 = this.AddButton("Button1");
        }
        
        private Button AddButton(string id) {
            Button button = new Button();
            button.ID = id;
            button.Text = id;
            button.Style["display"] = "none";
            this.Controls.Add(button);
            return button;
        }
        
        /// <summary>True when the request is the post of the given button.</summary>
        public bool Clicked(Button button) {
            return this.Request.HttpMethod == "POST" && this.Request.Form[button.UniqueID] != null;
        }
        
        protected override void Render(HtmlTextWriter writer) {
            writer.Write("<textarea id=\"sql-code\" name=\"sqlcode\" rows=\"20\" style=\"width: 100%;\">");
            writer.Write(HttpUtility.HtmlEncode(this.SQL));
            writer.Write("</textarea>");
            base.Render(writer);
        }
    }
}
