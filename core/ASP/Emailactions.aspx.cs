/*
 * Builds and renders the HTML fragments of an e-mail alert configuration page, picking one
 * fragment per request from the "action" query value. BuildControlTree creates the forms and two
 * ListViews once, during framework initialization, and installs RenderPage as the render delegate,
 * so a child control appears in the output only where RenderPage calls RenderControl on it. The
 * ListView item templates fill their markup in DataBinding handlers that read fields of the
 * current row through Eval, so those rows appear only after the lists are data-bound. RenderPage
 * sets no-cache headers and then writes static strings, HTML-encoded request values and rows of
 * Result for the chosen action.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class configuration_emailalerts_emailactions_aspx : global::Configuration_Emailalerts_Emailactions
    {
        /// <summary>
        /// First half of one extra table row that BuildAlertDetailsLayout places after all bound
        /// rows. Its selects mark no option as selected, so a browser shows the first option, and
        /// its FilterID cell is empty. The Filter cell is left open for AlertDetailsLayoutRowEnd to
        /// close.
        /// </summary>
        private const string AlertDetailsLayoutRowStart = "\n               <tr class=\"dummy\">\n               \n                <td>\n                    <select title=\"Compare\">\n                        <option value=\"1\" >computer</option>\n                        <option value=\"2\">EventID</option>\n                        <option value=\"3\">Eventtype</option>\n                        <option value=\"4\">Logfile</option>\n                        <option value=\"5\">Source</option>\n                        <option value=\"6\" >User</option>\n                        <option value=\"7\" >Domain</option>\n                        <option value=\"8\">Message</option>\n                    </select>\n                </td>\n                <td><select title=\"Operator\">\n                        <option value=\"1\" >Equal</option>\n                        <option value=\"2\">Not Equal</option>\n                        <option value=\"3\">Like</option>\n                        <option value=\"4\">Not Like</option>\n                    </select>\n                </td>\n                    <td axis=\"FilterID\" class=\"dummy\"></td>\n\n                <td >";
        /// <summary>
        /// Closes the Filter cell and the extra row, adds the delete link, and then closes the
        /// tbody and table that BuildAlertDetailsLayout opened. This is why the layout adds no
        /// closing tags of its own after the placeholder.
        /// </summary>
        private const string AlertDetailsLayoutRowEnd = "</td>\n                <td style=\"text-align: center;\"><a href=\"Emailactions.aspx\" rel=\"delalertdetails\" class=\"table-action-deletelink\"><img src=\"../../images/delete16.png\" /></a></td>\n            </tr>\n                </tbody>\n               \n            </table>\n        ";

        /// <summary>
        /// The entry at index i becomes option value i+1 in AppendOptions, so "Logfile" at index 3
        /// becomes value "4". This matches the numbering of the Compare select in frmAddfilter.
        /// </summary>
        private static readonly string[] CompareNames = { "Computer", "EventID", "Eventtype", "Logfile", "Source", "User", "Domain", "Message" };
        /// <summary>
        /// Mapped the same way as CompareNames: "Like" at index 2 becomes value "3", which matches
        /// the Operator select in frmAddfilter.
        /// </summary>
        private static readonly string[] OperatorNames = { "Equal", "Not Equal", "Like", "Not Like" };

        private HtmlForm frmaddmailgroup;

        /// <summary>
        /// The base initialization runs first, and the control tree is built afterwards, so every
        /// field RenderPage uses is assigned before any rendering happens.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            // View state and event validation are both turned off, so postbacks from these forms
            // are not checked against the rendered controls.
            ResponseEncoding = "utf-8";
            EnableViewState = false;
            EnableEventValidation = false;

            // This form gets no ID, so ASP.NET generates one for it. Its two text boxes are still
            // reachable through the Mailgroup and Members fields.
            frmaddmailgroup = new HtmlForm();
            frmaddmailgroup.Attributes["class"] = "frmConfigPopup";
            frmaddmailgroup.Controls.Add(new LiteralControl("\n    <label style=\"width:90px;\">Group name:</label>\n    "));
            Mailgroup = CreateTextBox("Mailgroup", "required", "width:350px;");
            frmaddmailgroup.Controls.Add(Mailgroup);
            frmaddmailgroup.Controls.Add(new LiteralControl("\n    <br class=\"clear\"/>\n    <label style=\"width:90px;\">Members:</label>\n    "));
            Members = CreateTextBox("Members", "required emailgroup", "width:350px;");
            frmaddmailgroup.Controls.Add(Members);
            frmaddmailgroup.Controls.Add(new LiteralControl("\n"));
            Controls.Add(frmaddmailgroup);

            frmaddmailreport = new HtmlForm();
            frmaddmailreport.ID = "frmaddmailreport";
            frmaddmailreport.Attributes["class"] = "frmConfigPopup";
            frmaddmailreport.Controls.Add(new LiteralControl("\n    <div>\n    <input type=\"hidden\" name=\"Reportquery\" id=\"Reportquery\"/>\n    <input type=\"hidden\" name=\"Reporttitle\" id=\"Reporttitle\"/>\n</div>\n"));
            Controls.Add(frmaddmailreport);

            // Reports are listed through BuildReportsLayout and BuildReportsItem. Each bound row
            // turns into one table row whose id and title hold its report query and title.
            lstreports = new ListView();
            lstreports.ApplyStyleSheetSkin(this);
            lstreports.LayoutTemplate = new CompiledTemplateBuilder(BuildReportsLayout);
            lstreports.ItemTemplate = new CompiledBindableTemplateBuilder(BuildReportsItem, null);
            lstreports.ID = "lstreports";
            Controls.Add(lstreports);

            frmAddeventlogalert = new HtmlForm();
            frmAddeventlogalert.ID = "frmAddeventlogalert";
            frmAddeventlogalert.Attributes["class"] = "frmConfigPopup";
            frmAddeventlogalert.Controls.Add(new LiteralControl("\n        <input type=\"hidden\" id=\"EventID\"  name=\"EventID\"/>\n        <input type=\"hidden\" id=\"Sourcename\" name=\"Sourcename\"/>\n        <input type=\"hidden\" id=\"SourcenameID\" name=\"SourcenameID\"/>\n    "));
            Controls.Add(frmAddeventlogalert);

            // Alert filter rows are rendered through BuildAlertDetailsLayout and
            // BuildAlertDetailsItem, followed by the extra row built from the two layout
            // constants.
            lstAlertDetails = new ListView();
            lstAlertDetails.ApplyStyleSheetSkin(this);
            lstAlertDetails.LayoutTemplate = new CompiledTemplateBuilder(BuildAlertDetailsLayout);
            lstAlertDetails.ItemTemplate = new CompiledBindableTemplateBuilder(BuildAlertDetailsItem, null);
            lstAlertDetails.ID = "lstAlertDetails";
            Controls.Add(lstAlertDetails);

            frmAddfilter = new HtmlForm();
            frmAddfilter.ID = "frmAddfilter";
            frmAddfilter.Attributes["class"] = "frmConfigPopup";
            frmAddfilter.Controls.Add(new LiteralControl("\n    <label>Compare:</label>\n                 <select id=\"Compare\" name=\"compare\" title=\"Compare\" style=\"width:120px;\">\n                        <option value=\"1\">Computer</option>\n                        <option value=\"2\">EventID</option>\n                        <option value=\"3\">Eventtype</option>\n                        <option value=\"4\">Logfile</option>\n                        <option value=\"5\">Source</option>\n                        <option value=\"6\">User</option>\n                        <option value=\"7\">Domain</option>\n                        <option value=\"8\">Message</option>\n                    </select>\n    \n    \n\n    <br class=\"clear\"/>\n    <label>Operator:</label>\n    <select title=\"Operator\" id=\"Operator\" name=\"Operator\" style=\"width:120px;\">\n        <option value=\"1\">Equal</option>\n        <option value=\"2\">Not Equal</option>\n        <option value=\"3\">Like</option>\n        <option value=\"4\">Not Like</option>\n    </select>\n\n    <br class=\"clear\"/>\n    <label>Filter:</label>\n    "));
            Filter = CreateTextBox("Filter", "required", "border:1px solid #CCCCCC;width:120;");
            frmAddfilter.Controls.Add(Filter);
            frmAddfilter.Controls.Add(new LiteralControl("\n    \n\n"));
            Controls.Add(frmAddfilter);

            // Contains only static markup for a time-schedule table with an empty tbody. The
            // server writes no rows into it.
            Form1 = new HtmlForm();
            Form1.ID = "Form1";
            Form1.Controls.Add(new LiteralControl("\n    <div id=\"tblTimeSchedulewrap\" style=\"height: 376px; width: 370px;max-width: 390px; overflow-x:hidden;\">\n        <input type=\"hidden\" id=\"tempSelectedTimeSchedules\"/>\n        <table id=\"addTimeScheduletable\" class=\"selecttable\" style=\"width: 320px;\">\n            <thead>\n                <tr>\n                    <th class=\"focusedElement\"></th>\n                    <th>Time schedules</th>\n                </tr>\n                <tr>\n                    <th></th>\n                    <th style=\"padding-right: 4px\"><input type=\"text\" id=\"search_1\" class=\"colsearch\" style=\"width: 320px\" /></th>\n                </tr>\n                \n            </thead>\n            <tbody></tbody>\n       </table>\n        \n    </div>\n\n      "));
            Controls.Add(Form1);

            // Once a render delegate is set, ASP.NET calls RenderPage in place of rendering the
            // child controls itself. The controls added above therefore reach the output only
            // through RenderPage.
            SetRenderMethodDelegate(RenderPage);
        }

        /// <summary>
        /// Applies the stylesheet theme skin before the CSS class, ID and inline style are set. The
        /// given class and style then decide the final look, whatever the skin sets.
        /// </summary>
        private TextBox CreateTextBox(string id, string cssClass, string style)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = cssClass;
            textBox.ID = id;
            textBox.Attributes["style"] = style;
            return textBox;
        }

        private string EvalString(string expression)
        {
            // Convert.ToString gives an empty string for both null and DBNull, so a missing field
            // renders as empty text and does not throw.
            return Convert.ToString(Eval(expression), CultureInfo.CurrentCulture);
        }

        private void BuildReportsLayout(Control container)
        {
            container.Controls.Add(new LiteralControl("\n            <table id=\"reportstable\" class=\"selecttable configtable\">\n                <tbody>\n                     "));
            // A ListView puts its items in place of the layout control whose ID is
            // "Itemplaceholder", its default, so this ID must stay as it is.
            PlaceHolder itemPlaceholder = new PlaceHolder();
            itemPlaceholder.ID = "Itemplaceholder";
            container.Controls.Add(itemPlaceholder);
            container.Controls.Add(new LiteralControl("\n                </tbody>\n               \n            </table>\n        "));
        }

        private void BuildReportsItem(Control container)
        {
            LiteralControl row = new LiteralControl();
            // The text is filled in when the row is data-bound. A literal that is never bound
            // stays empty.
            row.DataBinding += ReportsItem_DataBinding;
            container.Controls.Add(row);
        }

        private void ReportsItem_DataBinding(object sender, EventArgs e)
        {
            ((LiteralControl)sender).Text =
                "\n            <tr id=\"" + HttpUtility.HtmlEncode(EvalString("Reportquery")) +
                "\" title=\"" + HttpUtility.HtmlEncode(EvalString("Reporttitle")) +
                "\" >\n                <td><img src=\"../../images/rep.png\" /></td>\n                <td>" + HttpUtility.HtmlEncode(EvalString("Reporttitle")) +
                "</td>\n                <td style=\"text-align: center;\"><a href=\"Emailactions.aspx\" rel=\"edittsysreports\" class=\"table-action-push\"><img src=\"../../images/add.png\" /></a></td>\n            </tr>\n        ";
        }

        private void BuildAlertDetailsLayout(Control container)
        {
            container.Controls.Add(new LiteralControl("\n            <table  id=\"tblAlertDetails\" class=\"configtable\"> \n                <thead>\n                    <tr>\n                        <th class=\"dummy\">FilterID</th>\n                        <th>Compare</th>\n                        <th>Operator</th>\n                        <th>Filter</th>\n                        <th></th>\n                    </tr>\n                </thead>\n                <tbody>\n                     "));
            PlaceHolder itemPlaceholder = new PlaceHolder();
            itemPlaceholder.ID = "Itemplaceholder";
            container.Controls.Add(itemPlaceholder);
            // The literal is added after the placeholder, so the extra row always comes after
            // every bound row, including when the list has no rows.
            container.Controls.Add(new LiteralControl(AlertDetailsLayoutRowStart + AlertDetailsLayoutRowEnd));
        }

        private void BuildAlertDetailsItem(Control container)
        {
            LiteralControl row = new LiteralControl();
            row.DataBinding += AlertDetailsItem_DataBinding;
            container.Controls.Add(row);
        }

        private void AlertDetailsItem_DataBinding(object sender, EventArgs e)
        {
            StringBuilder row = new StringBuilder();
            row.Append("\n            <tr>\n              \n                <td>\n                    <select title=\"Compare\">");
            // Eval("Compare").ToString() throws if the field is null. A DBNull value gives an
            // empty string.
            AppendOptions(row, Eval("Compare").ToString(), CompareNames);
            row.Append("\n                    </select>\n                </td>\n                <td>\n                    <select title=\"Operator\">");
            AppendOptions(row, Eval("Operator").ToString(), OperatorNames);
            row.Append("\n                    </select>\n                </td>\n                  <td axis=\"FilterID\" class=\"dummy\">");
            // FilterID goes into a hidden "dummy" cell marked with axis="FilterID", and it is
            // written without encoding.
            row.Append(EvalString("FilterID"));
            row.Append("</td>\n                <td>");
            // The cell shows what Selectortext returns for the pair (Comparevalue, Compare),
            // converted to a string and HTML-encoded.
            row.Append(HttpUtility.HtmlEncode(Convert.ToString(LS.CF.Emailactions.Selectortext(Eval("Comparevalue").ToString(), Eval("Compare").ToString()), CultureInfo.CurrentCulture)));
            row.Append("</td>\n               \n                <td style=\"text-align: center;\"><a href=\"Emailactions.aspx\" rel=\"delalertdetails\" class=\"table-action-deletelink\"><img src=\"../../images/delete16.png\" /></a></td>\n            </tr>\n        ");
            ((LiteralControl)sender).Text = row.ToString();
        }

        /// <summary>
        /// Writes one option for each name, with values numbered from 1 upward. Whatever
        /// CompareSelected returns for the pair (selected, value) is written verbatim between the
        /// value attribute and the closing bracket. For example, OperatorNames with selected "2"
        /// produces options "1" to "4", and CompareSelected is asked about each one.
        /// </summary>
        private static void AppendOptions(StringBuilder row, string selected, string[] names)
        {
            for (int i = 0; i < names.Length; i++)
            {
                string value = (i + 1).ToString(CultureInfo.InvariantCulture);
                row.Append("\n                        <option value=\"").Append(value).Append("\" ");
                row.Append(Convert.ToString(LS.CF.Emailactions.CompareSelected(selected, value), CultureInfo.CurrentCulture));
                row.Append('>').Append(names[i]).Append("</option>");
            }
        }

        private void RenderPage(HtmlTextWriter writer, Control container)
        {
            // All three headers tell the browser and proxies not to cache, so every request builds
            // the fragment again.
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;
            // The first five action checks form one else-if chain, so at most one of them writes
            // output. They compare case-sensitively against the raw value, and a missing action
            // matches none of them. On a postback nothing is written at all.
            if ((!IsPostBack) && (Request["action"] == "addmailgroup"))
            {

                frmaddmailgroup.RenderControl(writer);

                writer.Write("\n\n<br class=\"clear\"/><br />\nIf you need to assign multiple e-mail addresses to a group use \";\" as a separator.<br />\n<strong>Example:</strong>\nmail@domain.com;mail2@domain.com\n");

            }

            else if ((!IsPostBack) && (Request["action"] == "addmailreport"))
            {
                writer.Write(AddEmailalerts);
                frmaddmailreport.RenderControl(writer);
                writer.Write("\n ");
                lstreports.RenderControl(writer);
                writer.Write("\n    <div id=\"reportdetails\"></div>\n\n");
            }
            else if ((!IsPostBack) && (Request["action"] == "addeventalert"))
            {
                writer.Write(AddEventalertalert);
                // The path prefix is written between two static strings, so the markup is split
                // around it.
                writer.Write(LS.General.PathPrefix());
                writer.Write(AddEventalertalert2);
                frmAddeventlogalert.RenderControl(writer);
                writer.Write(AddEventalertalert3);

                // One table row is written for each row of Result, and an empty Result gives an
                // empty body. Sourcename and Eventcode are encoded, while total and SourcenameID
                // are written as they are. The row's title and id hold the source and the event
                // code.
                foreach (DataRow EventAlertDetails in Result.Rows)
                {
                    writer.Write("\n    \n        <tr title=\"");
                    writer.Write(HttpUtility.HtmlEncode(EventAlertDetails["Sourcename"]));
                    writer.Write("\" id=\"");
                    writer.Write(HttpUtility.HtmlEncode(EventAlertDetails["Eventcode"]));
                    writer.Write("\">\n            <td><img src=\"../../images/");
                    // getEventIcon turns the Eventtype value into an image file name under
                    // images/.
                    writer.Write(LS.General.getEventIcon(EventAlertDetails["Eventtype"]));
                    writer.Write("\" /></td>\n            <td>");
                    writer.Write(HttpUtility.HtmlEncode(EventAlertDetails["Sourcename"]));
                    writer.Write("</td>\n            <td>");
                    writer.Write(HttpUtility.HtmlEncode(EventAlertDetails["Eventcode"]));
                    writer.Write("</td>\n            <td style=\"text-align:right\">");
                    writer.Write(EventAlertDetails["total"]);
                    writer.Write("</td>\n              <td class=\"dummy\">");
                    writer.Write(EventAlertDetails["SourcenameID"]);
                    writer.Write("</td>\n        </tr>\n  ");
                }

                writer.Write("\n         </tbody>\n            </table>\n            \n    </div>\n    \n   \n    \n    \n  ");


            }
            else if ((!IsPostBack) && (Request["action"] == "getalertdetails"))
            {
                writer.Write(AddEventalert);
                writer.Write(LS.General.PathPrefix());

                writer.Write("Configuration/Emailalerts/Emailactions.aspx?action=addneweventfilter&alertid=");
                // int.Parse throws ArgumentNullException when AlertID is missing and
                // FormatException when it is not numeric, so neither case writes anything past
                // this point. For example, "42" is written as 42.
                writer.Write(HttpUtility.HtmlEncode(int.Parse(Request["AlertID"])));

                writer.Write(AddEventalert2);
                // The AlertID member is turned into a string, parsed back to an integer and
                // encoded, so it must hold a value that parses as an int.
                writer.Write(HttpUtility.HtmlEncode(int.Parse(AlertID.ToString())));

                writer.Write("\" class=\"btn\"><img src=\"../../images/plus.png\" width=\"11\" height=\"11\" style=\"padding-top:2px\"/>&nbsp;Add Filter</a>\n     \n     <br class=\"clear\"/> <br/>\n     ");
                lstAlertDetails.RenderControl(writer);
                writer.Write("\n    \n    <br class=\"clear\"/> <br />\n\n");


            }
            else if ((!IsPostBack) && (Request["action"] == "addFilter"))
            {

                frmAddfilter.RenderControl(writer);
                writer.Write("\n");

            }

            // This check stands outside the chain above and compares the lowercased action, so
            // "AddTimeSchedules" also matches. The ?? "" keeps ToLower from being called on null.
            if ((((Request["action"] ?? "").ToLower() == "addtimeschedules") && (!IsPostBack)))
            {
                writer.Write(AddTimeSchedules);
                // The reportquery request value is HTML-encoded before it is inserted between the
                // two static strings.
                writer.Write(HttpUtility.HtmlEncode(Request["reportquery"]));
                writer.Write(AddTimeSchedules2);
                writer.Write(LS.Tr.Do("Add Event"));
                writer.Write("\" href=\"");
                // The prefix is written twice, once for the schedules link and once for the icon
                // source that AddTimeSchedules3 continues.
                writer.Write(LS.General.PathPrefix());
                writer.Write("deployment/deploymentSchedules.aspx\"> <img class=\"icon\" src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write(AddTimeSchedules3);


                // The time-schedule table from Form1 follows the toolbar markup. Its rows are not
                // filled on the server.
                Form1.RenderControl(writer);

                writer.Write("\n");
            }

        }

    }
}
