/*
 * Renders the software license compliance page as two blocks placed into the HeadContent and
 * MainContent areas of the Software.master master page. FrameworkInitialize builds the control
 * tree, and the tree attaches the two render delegates. When the page renders, the head block
 * writes styles and expand/collapse script. The main block walks the inherited dscomputers table
 * once. For each license it writes a summary row, then one software detail row per data row, and
 * finally a totals row for missing licenses and cost.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LS;
    
    
    /// <summary>
    /// Page handler class that adds markup rendering to the licensecalc base class and reads its
    /// dscomputers table. The statics below are shared by all instances and filled once by the
    /// first instance constructed.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class software_licenses_licensecalc_aspx : licensecalc, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first construction so that later instances reuse the cached resource and
        /// dependency list instead of rebuilding them.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// String resource read once and handed to SetStringResourcePointer in FrameworkInitialize
        /// for every instance.
        /// </summary>
        static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the six source files the page depends on; every instance registers it in
        /// FrameworkInitialize.
        /// </summary>
        static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public software_licenses_licensecalc_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Software/licenses/licensecalc.aspx";
            if ((software_licenses_licensecalc_aspx.@__initialized == false)) {
                software_licenses_licensecalc_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[6];
                dependencies[0] = "~/Software/licenses/licensecalc.aspx";
                dependencies[1] = "~/main.master";
                dependencies[2] = "~/main.master.cs";
                dependencies[3] = "~/Software/Software.master";
                dependencies[4] = "~/Software/Software.master.cs";
                dependencies[5] = "~/Software/licenses/licensecalc.aspx.cs";
                software_licenses_licensecalc_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                software_licenses_licensecalc_aspx.@__initialized = true;
            }
            // Runs outside the one-time block, so every request handled by a new instance gets
            // this script timeout.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Attaches the head render method to the control created for the HeadContent placeholder,
        /// so nothing is built until render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the page title, stylesheet links and inline styles. It also writes the jQuery UI
        /// script and the row toggle handlers. Every relative URL is preceded by the value of
        /// LS.General.PathPrefix(), so links resolve from wherever the page is mounted.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\n    <title>Software license compliance | Software</title>\n    <link href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("css/jquery-ui.css\" type=\"text/css\" media=\"all\" />\n    <style>\n        .tablehead22, .tablehead22 a {\n            padding: 3px;\n            white-space: nowrap;\n            background-color: #E8F1F5;\n            font-weight: bold;\n        }\n        .tr2 {\n            padding: 1px;\n        }\n        .lef, .som, .ttxt, .result {\n            white-space: normal;\n        }\n        .rred {\n            color: Red;\n        }\n        tr.ne td.stippel, td, td.lef, td.som, td.result {\n            white-space:nowrap;\n        }\n        tr.ne td {\n            padding:2px;\n        }\n        input.refresh[type=\'button\']{\n            background: url(\'");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("images/maintenance.png\');\n            background-position: 4px 5px;\n            background-repeat: no-repeat;\n            background-color: #E8F1F5;\n            color: #111111;\n            border: 1px solid gray;\n            padding: 5px 10px 5px 34px;\n        }\n        input.refreshhover[type=\'button\']{\n            background: url(\'");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("images/maintenance.png\');\n            background-position: 4px 5px;\n            background-repeat: no-repeat;\n            background-color: #E8F1F5;\n            color: #111111;\n            border: 1px solid gray;\n            padding: 5px 10px 5px 34px;\n        }\n    </style>\n    <link href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("css/collapsetable.css\" rel=\"stylesheet\" type=\"text/css\" />\n    <script type=\"text/javascript\" src=\"");
            @__w.Write(LS.General.PathPrefix());
            // A click on an expand icon shows the following rows up to the next summary row
            // (tr.ne) or header/footer row (tr.tr2). It then turns the icon into a collapse icon,
            // so the next click hits the other handler.
            @__w.Write("scripts/jquery-ui.js\"></script>\n    <script type=\"text/javascript\">\n        $(document).on(\'click\', \'.expandrow\', function () {\n            $(this).closest(\'tr\').nextUntil(\'tr.ne, tr.tr2\').show();\n            $(this).attr(\'class\', \'collapserow\').attr(\'src\', \'");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("images/collapse.gif\');\n        });\n        $(document).on(\'click\', \'.collapserow\', function () {\n            $(this).closest(\'tr\').nextUntil(\'tr.ne, tr.tr2\').hide();\n            $(this).attr(\'class\', \'expandrow\').attr(\'src\', \'");
            @__w.Write(LS.General.PathPrefix());
            // Detail rows start out visible, so on load every expand icon is switched to the
            // collapse state to match what is shown.
            @__w.Write("images/expand.gif\');\n        });\n\n        $(document).ready(function () {\n            $(\'.expandrow\').attr(\'src\', \'");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("images/collapse.gif\').attr(\'class\', \'collapserow\');\n        });\n    </script>\n");
        }
        
        /// <summary>
        /// Attaches the main render method to the control created for the MainContent placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Builds the compliance table. Rows of dscomputers that share a licenseidid and sit next
        /// to each other form one group: the first row of a group writes the summary row, and every
        /// row writes a software detail row. For example, ids 5, 5, 7 give a summary for 5, two
        /// details, a summary for 7 and one detail. Grouping relies on the rows already being
        /// ordered by licenseidid.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            int _dummy;
            int _missingcount;
            decimal _totalprice;
            string _licenseid;
            bool _missing;

            @__w.Write("\n<div class=\"main\">\n    <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" bgcolor=\"#FFFFFF\" align=\"center\" width=\"950\">\n        <tr>            \n          <td class=\"hts heading\" align=\"center\" colspan=\"12\">Software license compliance</td>\n        </tr>\n        <!-- end main part -->\n        <tr>\n          <td colspan=\"12\" class=\"losetop\" height=\"6\" colspan=\"6\">&nbsp;</td>\n        </tr>  \n        <tr id=\"notovered\">\n            <td colspan=\"12\" class=\"result\"> <b>");
            // This count is the number of data rows, that is the detail rows, not the number of
            // licenses.
            @__w.Write(dscomputers.Rows.Count);
            @__w.Write("</b> rows <a href=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("exportlicenses.aspx?type=software\" title=\"Export to Excel\"><img src=\"");
            @__w.Write(LS.General.PathPrefix());
            @__w.Write("images/excel.gif\" width=\"17\" height=\"16\" hspace=\"7\" align=\"absbottom\" border=\"0\" /></a></td>\r\n          </tr>\r\n         <tr>\r\n               <td colspan=\"12\" align=\"center\">\r\n                  <table border=\"0\" cellpadding=\"3\" cellspacing=\"1\" bgcolor=\"#E8F1F5\" width=\"97%\">\r\n                      <tr align=\"left\" class=\"tr2\">\r\n                        <td class=\"tablehead22\">&nbsp;</td>\r\n                        <td class=\"tablehead22\">&nbsp;</td>\r\n                        <td class=\"tablehead22\" width=\"450\">Name</td>                          \r\n                        <td class=\"tablehead22\" width=\"200\">License type</td>\r\n                        <td class=\"tablehead22\" width=\"70\">Software installed</td>\r\n                        <td class=\"tablehead22\" width=\"70\">Licenses bought</td>\r\n                        <td class=\"tablehead22\" width=\"70\">Price per license</td>\r\n                        <td class=\"tablehead22\" width=\"70\">Licenses required</td>\r\n                        <td class=\"tablehead22\" width=\"70\">Cost</td> \r\n                        <td class=\"tablehead22\" width=\"200\">License owner</td> \r\n                        <td class=\"tablehead22\" width=\"200\">License contact</td>  \r\n                        <td class=\"tablehead22\" width=\"200\">License Owner Type</td>");
            @__w.Write("\r\n                      </tr> \r\n                        ");

            _dummy = 1;
            _missingcount = 0;
            // Running sums for the footer. Each license adds its positive missing count and its
            // non-empty price once, on its summary row.
            _totalprice = new decimal(0);
            // The previous group's id starts as "0". A first row whose licenseidid reads "0"
            // therefore gets no summary row.
            _licenseid = "0";

            foreach (DataRow row in dscomputers.Rows) {
                // A new group starts whenever the id differs from the last row's. Only this branch
                // writes the twelve summary cells, which line up with the twelve header columns.
                if (_licenseid != row["licenseidid"].ToString()){
                    @__w.Write("\n                        <tr class=\"ne\">\n                          <td><img class=\"expandrow\" alt=\"\" align=\"absbottom\" src=\"");
                    @__w.Write(LS.General.PathPrefix());
                    @__w.Write("images/expand.gif\"/></td>\n                          ");
                    _missing = false;
                    @__w.Write("\n                          <td width=\"10\" align=\"center\" valign=\"middle\" class=\"stippel\">\n                            ");
                    // An empty missing value, which includes DBNull because its string form is
                    // empty, or a value of zero or below shows the ok icon. Only a positive value
                    // sets _missing and shows the nok icon.
                    if(string.IsNullOrEmpty(row["missing"].ToString())){
                        @__w.Write("\n                                <img src=\"");
                        @__w.Write(LS.General.PathPrefix());
                        @__w.Write("images/ok.png\" width=\"10\" height=\"10\" hspace=\"1\"/>\n                            ");
                    } else if (Convert.ToInt32(row["missing"]) <= 0)
                    {
                        @__w.Write("\n                                    <img src=\"");
                        @__w.Write(LS.General.PathPrefix());
                        @__w.Write("images/ok.png\" width=\"10\" height=\"10\" hspace=\"1\"/>\n                                ");
                    } else {
                        _missing = true;
                        @__w.Write("\n                                    <img src=\"");
                        @__w.Write(LS.General.PathPrefix());
                        @__w.Write("images/nok.png\" width=\"10\" height=\"10\" hspace=\"1\"/>\n                                ");
                    }
                    @__w.Write("\n                          </td>\n                          <td class=\"stippel\" style=\"white-space: nowrap\"><strong>");
                    // A license with a positive missing count has its name wrapped in the red span
                    // as well as getting the nok icon.
                    if (_missing){
                        @__w.Write("<span class=\"rred\">");
                    }
                    @__w.Write(HttpUtility.HtmlEncode(row["license"]));
                    if (_missing){
                        @__w.Write("</span>");
                    }
                    @__w.Write("</strong></td>\n                          <td align=\"left\" class=\"lef\" style=\"white-space: nowrap\">");
                    @__w.Write(HttpUtility.HtmlEncode(row["licensetypename"]));
                    @__w.Write("</td>\n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">\n                            ");
                    // An empty installed count is shown as 0 instead of an empty cell.
                    if (row["number in use"].ToString() == ""){
                        @__w.Write("\n                            0\n                            ");
                    }else{
                        @__w.Write(HttpUtility.HtmlEncode(row["number in use"]));
                        @__w.Write("\n                            ");
                    }
                    @__w.Write("</td>\n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">");
                    @__w.Write(HttpUtility.HtmlEncode(row["nrlicenses"]));
                    @__w.Write("</td>\n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">");
                    // Parsed as a double and formatted as currency in the current culture. An
                    // empty or non-numeric value makes double.Parse throw.
                    @__w.Write(double.Parse(row["Priceperlicense"].ToString()).ToString("C"));
                    @__w.Write("</td>\n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">\n                            ");
                    // Three cases: empty shows 0, positive shows red, and zero or below shows
                    // green. For example, -2 is shown in green as -2 and means more licenses were
                    // bought than are needed.
                    if (row["missing"].ToString() == "")
                    {
                        @__w.Write("0\n                            ");
                    }
                    else if(Convert.ToInt32(row["missing"]) > 0)
                    {
                        @__w.Write("\n                            <font color=\"#FF0000\">");
                        @__w.Write(HttpUtility.HtmlEncode(row["missing"]));
                        @__w.Write("</font>\n                            ");
                    }else{
                        @__w.Write("\n                            <font color=\"#00CC00\">");
                        @__w.Write(HttpUtility.HtmlEncode(row["missing"]));
                        @__w.Write("</font>\n                            ");
                    }
                    @__w.Write("</td>\n                          ");
                    // Only positive values are summed. For example, missing values 3, -2 and empty
                    // across three licenses give a footer count of 3.
                    if (row["missing"] != DBNull.Value && Convert.ToInt32(row["missing"]) > 0){
                        _missingcount += Convert.ToInt32(row["missing"]);
                    }
                    @__w.Write("\n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">\n                            ");
                    // A non-empty price is shown in red as currency. An empty price is shown as
                    // zero currency in normal colour and adds nothing to the total.
                    if (row["price"].ToString() != ""){
                        @__w.Write("\n                            <font color=\"#FF0000\">");
                        @__w.Write(double.Parse(row["price"].ToString()).ToString("C"));
                        @__w.Write("</font>\n                            ");
                    }else{
                        @__w.Write(Convert.ToDecimal(0).ToString("C"));
                        @__w.Write("\n                            ");
                    }
                    @__w.Write("</td>\n                          <td align=\"left\" class=\"lef\" style=\"white-space: nowrap\">");
                    @__w.Write(HttpUtility.HtmlEncode(row["LicenseOwner"]));
                    @__w.Write("</td>\n                          <td align=\"left\" class=\"lef\" style=\"white-space: nowrap\">");
                    @__w.Write(HttpUtility.HtmlEncode(row["LicenseContact"]));
                    // The License Owner Type column is written as an empty cell in every summary
                    // row.
                    @__w.Write("</td>\n                          <td align=\"right\" class=\"lef\" style=\"white-space: nowrap\">&nbsp;</td>\n                          ");
                    if (row["price"].ToString() != "")
                    {
                        // Summed as a decimal, while the cell above parsed the same value as a
                        // double. For example, prices 100.50 and 20 give a footer total of 120.50.
                        _totalprice += Convert.ToDecimal(row["price"]);
                    }
                    @__w.Write("\n                        </tr>\n                        ");
                }
                // Detail row for every data row, including the first of a group. It spans all
                // columns with one nested table, so the toggle script hides or shows it as a
                // whole.
                @__w.Write(@"
                             <tr>
                          <td colspan=""20"">
                            <table width=""100%"" border=""0"" cellpadding=""0"" cellspacing=""0"" class="""">
                              <tr>
                                <td width=""6""><img src=""");
                @__w.Write(LS.General.PathPrefix());
                @__w.Write("images/softsm.gif\" width=\"10\" height=\"10\" /></td>\n                              <td>");
                // With a software name, it writes two report links: one by name and version, and
                // one by publisher, followed by the row's subtotal. Query values are URL-encoded,
                // and visible text is HTML-encoded.
                if (row["softwarename"].ToString() != ""){
                    @__w.Write("\n                                <a href=\"");
                    @__w.Write(LS.General.PathPrefix());
                    @__w.Write("report.aspx?det=Web50FindSoftwareFullVersion&amp;@soft=");
                    @__w.Write(System.Web.HttpUtility.UrlEncode(row["softwarename"].ToString()));
                    @__w.Write("&amp;@v=");
                    @__w.Write(System.Web.HttpUtility.UrlEncode(row["softwareversion"].ToString()));
                    @__w.Write("&amp;title=Software report for ");
                    @__w.Write(System.Web.HttpUtility.UrlEncode(row["softwarename"].ToString()));
                    @__w.Write("%20");
                    @__w.Write(System.Web.HttpUtility.HtmlEncode(row["softwareversion"]));
                    @__w.Write("\">");
                    @__w.Write(System.Web.HttpUtility.HtmlEncode(row["softwarename"]));
                    @__w.Write(" ");
                    @__w.Write(System.Web.HttpUtility.HtmlEncode(row["softwareversion"]));
                    @__w.Write("</a> - <a href=\"");
                    @__w.Write(LS.General.PathPrefix());
                    @__w.Write("report.aspx?det=Web50FindSoftwareByPublisher&amp;@publisher=");
                    @__w.Write(System.Web.HttpUtility.UrlEncode(row["softwarepublisher"].ToString()));
                    @__w.Write("&amp;title=Software by publisher ");
                    @__w.Write(System.Web.HttpUtility.UrlEncode(row["softwarepublisher"].ToString()));
                    @__w.Write("\">");
                    @__w.Write(System.Web.HttpUtility.HtmlEncode(row["softwarepublisher"]));
                    @__w.Write("</a> (");
                    @__w.Write(System.Web.HttpUtility.HtmlEncode(row["subtotal"]));
                    @__w.Write(")\n                                ");
                } else {
                    // A license row with no matching software still gets one detail row, carrying
                    // this message.
                    @__w.Write("\n                                <span class=\"lgr\">No installed software found</span>\n                                ");
                }
                @__w.Write("</td>\n                            </tr>\n                          </table></td>\n                        </tr>\n                        ");
                _dummy = _dummy + 1;
                // Remembered after writing, so the next row is compared against this group's id.
                _licenseid = row["licenseidid"].ToString();
            }
            // Footer row: seven empty cells, then the missing count under Licenses required and
            // the total under Cost, then three empty cells, twelve in all.
            @__w.Write(@"
                        <tr align=""left"" class=""tr2"">
                        <td class=""ttxt"">&nbsp;</td>
                        <td class=""ttxt"">&nbsp;</td>
                        <td class=""ttxt"">&nbsp;</td>
                        <td class=""ttxt"">&nbsp;</td>
                        <td class=""ttxt"">&nbsp;</td>
                        <td class=""ttxt"">&nbsp;</td>
                        <td class=""ttxt"">&nbsp;</td>
                        <td class=""ttxt"">");
            // A non-zero missing count is shown bold in red, and zero as a bold 0.
            if (_missingcount != 0){
                @__w.Write("\n                            <b><font color=\"#FF0000\">");
                @__w.Write(HttpUtility.HtmlEncode(_missingcount));
                @__w.Write("</font></b>\n                          ");
            }else{
                @__w.Write("<b>0</b>");
            }
            @__w.Write("\n                          </td>\n                          <td align=\"right\" class=\"som\" style=\"white-space: nowrap\">\n                            ");
            // A non-zero total is shown in red and a zero total in black. Both are converted to
            // double via their string form and formatted as currency in the current culture.
            if (_totalprice != new decimal(0)){
                @__w.Write("\n                            <b><font color=\"#FF0000\">");
                @__w.Write(double.Parse(_totalprice.ToString()).ToString("C"));
                @__w.Write("</font></b>\n                            ");
            }else{
                @__w.Write("<b>");
                @__w.Write(double.Parse(_totalprice.ToString()).ToString("C"));
                @__w.Write("</b>");
            }
            @__w.Write(@"
                          </td>
                          <td align=""right"" class=""som"" style=""white-space: nowrap"">&nbsp;</td>
                          <td align=""right"" class=""som"" style=""white-space: nowrap"">&nbsp;</td>
                          <td align=""right"" class=""som"" style=""white-space: nowrap"">&nbsp;</td>
                        </tr>
                  </table>
               </td>
          </tr>
    </table>
</div>");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(software_licenses_licensecalc_aspx @__ctrl) {
            // Configures the page before content is added: HTML in UTF-8 under the Software master
            // page. View state and event validation are turned off because the page only renders
            // output.
            @__ctrl.ContentType = "text/html";
            @__ctrl.MasterPageFile = "~/Software/Software.master";
            @__ctrl.ResponseEncoding = "utf-8"; 
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Applies the culture before the content templates are added. The currency formats
            // written during render follow the culture in effect at that time.
            this.InitializeCulture();
            // The names must match the content placeholder IDs in the master page, or the
            // templates have nowhere to render.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(software_licenses_licensecalc_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(software_licenses_licensecalc_aspx.@__fileDependencies);
            // Marks the request collections for validation, so reading them later throws on input
            // that ASP.NET request validation rejects.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value returned for every instance of this page type.
            return -1417894470;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
