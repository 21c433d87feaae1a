/*
 * Serves the fragments of the asset-group configuration popups, choosing one by the "action"
 * request value. FrameworkInitialize builds five server forms into Controls in a fixed order, and
 * RenderPage replaces normal rendering by writing hand-built HTML and jQuery script text and then
 * rendering one of those forms by its index. Data such as Filters, CurrentFilter, IPLocations,
 * CurrentIPLocation, FilterTypes, CustomNames and CustomFields is read from the base page class.
 * The emitted scripts post their form back to this same page. They close and reload the popup when
 * the trimmed reply is "SUCCESS". Most branches render nothing on a postback.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// The base class supplies every data member used here, such as Filters, CurrentFilter,
    /// IPLocations and count, as well as the form and control fields this class assigns. This class
    /// only builds the control tree and writes the markup.
    /// </summary>
    public class configuration_assetgroups_assetgroupsactions_aspx : global::configuration_AssetGroups_AssetgroupsActions, IHttpHandler
    {
        /// <summary>
        /// Relative page path that is appended after LS.General.PathPrefix() in generated URLs.
        /// Example: prefix "/x/" gives
        /// "/x/configuration/Assetgroups/AssetgroupsActions.aspx?action=...".
        /// </summary>
        private const string PagePath = "configuration/Assetgroups/AssetgroupsActions.aspx";

        /// <summary>
        /// Tail of the script that RenderIPLocationEditor opens. The submit handler disables the
        /// first greenish button so a second click is ignored while the post is pending. It
        /// validates the form, posts it serialized, reloads the popup on "SUCCESS" and re-enables
        /// the button otherwise. It returns false so the browser never does a normal submit. The
        /// text also closes the ready callback and the script tag, so it must follow the opening
        /// written by RenderIPLocationEditor.
        /// </summary>
        private const string IPLocationFormScript =
            "\n                $(\"#Form1\").submit(function() {\n" +
            "                    if ($('.button-greenish:first').is(':disabled') == false) {\n" +
            "                        $('.button-greenish:first').attr('disabled', true);\n" +
            "                        if ($(this).valid()) {\n" +
            "                            $.post(\"AssetgroupsActions.aspx\", $(this).serialize(), function(data) {\n" +
            "                                data = $.trim(data);\n" +
            "                                if (data == \"SUCCESS\") {\n" +
            "                                    LSModalPopup_closeAndReload();\n" +
            "                                } else {\n" +
            "                                    $('.button-greenish:first').attr('disabled', false);\n" +
            "                                }\n" +
            "                            });\n" +
            "                        } else {\n" +
            "                            $('.button-greenish:first').attr('disabled', false);\n" +
            "                        }\n" +
            "                    }\n" +
            "                    return false;\n" +
            "                });\n" +
            "            });\n" +
            "        </script>\n";

        /// <summary>
        /// Starts with "&gt; &lt;/input&gt;" to close the previous input tag, which was left open
        /// so an optional value attribute could be written into it. It ends open in the same way
        /// for the Start IP input.
        /// </summary>
        private const string StartIPFieldStart =
            "> </input>\n            <br class=\"clear\" />\n            <label style=\"width: 110px;\">\n                Start IP Address:\n            </label>\n            <input type=\"text\" id=\"txtstartip\" name=\"RealStart\" class=\"required ipv4 stylish\" style=\"width: 240px;\" ";

        /// <summary>
        /// Closes the open Package share input and leaves the Share Username input tag open for an
        /// optional value attribute.
        /// </summary>
        private const string ShareUsernameFieldStart =
            "> </input>\n            <br class=\"clear\" />\n            <label style=\"width: 110px;\">\n                Share Username:\n            </label>\n            <input type=\"text\" id=\"txtshareusername\" name=\"ShareUsername\" class=\"stylish\" style=\"width: 240px;\" ";

        /// <summary>
        /// The password input is written whole, with no value attribute, so the stored password is
        /// never placed in the form, even in edit mode.
        /// </summary>
        private const string SharePasswordField =
            "<input type=\"password\" id=\"txtsharepassword\" name=\"SharePassword\" class=\"stylish\" style=\"width: 100px;\" />\n            <span id=\"sharepasswordHelpPopup\" style=\"color:#CCCCCC\">/</span>\n";

        /// <summary>
        /// Ends inside an img src attribute, so the caller must write the path prefix next.
        /// </summary>
        private const string FiltersHeaderStart =
            "\n                Here is a list of all filters.\n<div id=\"filtermenutop\">\n<a class=\"button-mblue\" style=\"float:left;\" href=\"javascript:void(0)\" id=\"addFilterBtn\">\n  <img src=\"";

        /// <summary>
        /// Ends inside the value of the hidden addFilterUrl input, and RenderFilters writes the
        /// edit-filter URL into it next.
        /// </summary>
        private const string FiltersAddButtonEnd =
            "images/header-add.png\" />\n  <span>Add</span>\n</a>\n<input type=\"hidden\" id=\"addFilterUrl\" value=\"";

        /// <summary>
        /// Closes addFilterUrl and opens the value of reloadFiltersUrl for the load-filters URL.
        /// </summary>
        private const string FiltersEditUrlEnd =
            "\" />\n<input type=\"hidden\" id=\"reloadFiltersUrl\" value=\"";

        /// <summary>
        /// Ends inside the value of the hidden assetGroupInput2 header input, where the encoded
        /// group ID is written.
        /// </summary>
        private const string FiltersReloadUrlEnd =
            "\" />\n</div>\n<div>\n<table class=\"filters-table\">\n            <thead style=\"width: 100%\">\n                <tr>\n                    <th height=\"16\" width=\"16\"></th>\n                    <th width=\"30px\"></th>\n                    <th>Compare value</th>\n                    <th>Operator</th>\n                    <th>Filter</th>\n                    <th width=\"16\"><input type=\"hidden\" id=\"assetGroupInput2\" value=\"";

        /// <summary>
        /// Closes the header row and opens tbody, so filter rows can follow.
        /// </summary>
        private const string FiltersTableHeaderEnd =
            "\" /> </th>\n                    <th width=\"16\"></th>\n                </tr>\n            </thead>\n            <tbody>\n            ";

        /// <summary>
        /// Body of the trailing placeholder row, marked class "dummy", that reads "This is a
        /// dynamic group.". It ends inside a src attribute that takes the path prefix.
        /// </summary>
        private const string FiltersDummyRow =
            "images/filter.png\" width=\"16\" height=\"16\" class=\"assetgrimg\" />\n                </td>\n                <td axis=\"filterID\" class=\"dummy\" style=\"border-right: 0px;\">\n                    This is a\n                </td>\n                <td class=\"lock addFirstFilter\" axis=\"filterTypeID\" style=\"border-right: 0px;\">\n                    <a href=\"#\" style=\"text-decoration:underline;\">dynamic group.</a>\n                </td>\n                <td class=\"lock\">\n                </td>\n                <td class=\"lock\">\n                </td>\n                <td class=\"lock\">\n                </td>\n                <td class=\"lock\">\n                    <a class=\"table-action-deletelink\" href=\"#\" rel=\"delFilter\">\n                        <img src=\"";

        /// <summary>
        /// Opens the script block and the document-ready callback. The initial swapFilterType call
        /// is written straight after it.
        /// </summary>
        private const string FilterScriptStart =
            "\n<script type=\"text/javascript\">\n      $(document).ready(function () {\n          ";

        /// <summary>
        /// Closes the ready callback, binds the type dropdown and the form submit, and starts
        /// swapFilterType. Types below 19 are built-in and handled by a client-side switch. Other
        /// types are custom fields, resolved by a post. The text ends inside the value of the case
        /// "1" input, and RenderFilterEditor continues the switch from there.
        /// </summary>
        private const string FilterScriptSwapStart =
            "\n          $(\"#filterTypeDrp\").change(function () {\n" +
            "              swapFilterType($(this).val());\n" +
            "          });\n\n" +
            "          $(\"#filterTypeDrp\").closest(\"form\").submit(function () {\n" +
            "              if ($(this).valid()) {\n" +
            "                  $.post(\"AssetgroupsActions.aspx\", $(this).serialize(), function (data) {\n" +
            "                      data = $.trim(data);\n" +
            "                      if (data == \"SUCCESS\") {\n" +
            "                          LSModalPopup_closeAndReload();\n" +
            "                      }\n" +
            "                  });\n" +
            "              }\n" +
            "              return false;\n" +
            "          });\n" +
            "      });\n\n" +
            "      function swapFilterType(type) {\n" +
            "          var input;\n" +
            "          var option;\n" +
            "          $(\"#versionRow\").remove();\n" +
            "          if (parseInt(type) < 19) {\n" +
            "              switch (type) {\n" +
            "              case \"1\":\n" +
            "                  input = $(\"<input/>\", { type: \"text\", name: \"filter\", id: \"filterInput\", value:\"";

        /// <summary>
        /// Finishes the type "3" version row, which is added as a third cell to the filter table,
        /// and opens case "5" as an empty select that the IP-location options fill.
        /// </summary>
        private const string SoftwareVersionEnd =
            "\"}).addClass(\"stylish\");\n" +
            "                  td.append(versionInput);\n" +
            "                  tr.append($(\"<td/>\")).append($(\"<td/>\")).append(td);\n" +
            "                  $(\"#filterSection\").closest(\"table\").append(tr);\n" +
            "                  break;\n" +
            "              case \"5\":\n" +
            "                  input = $(\"<select/>\", { name: \"filter\", id: \"filterInput\"}).addClass(\"stylish\");\n" +
            "                  ";

        /// <summary>
        /// Closes the previous select case and opens case "11", a required text input, ready for an
        /// optional input.val statement.
        /// </summary>
        private const string HostnameCaseStart =
            "\n                  break;\n" +
            "              case \"11\":\n" +
            "                  input = $(\"<input/>\", { type: \"text\", name: \"filter\", id: \"filterInput\"}).addClass(\"stylish required\");\n" +
            "                  ";

        /// <summary>
        /// Follows the path prefix in a $.post URL. It asks this page for action getCustomField
        /// with the chosen type, parses the JSON reply and switches on custom.type. Case "1" builds
        /// a textarea.
        /// </summary>
        private const string CustomFieldRequest =
            PagePath + "\", { action: \"getCustomField\", filterType: type }, function (custom) {\n" +
            "                  custom = $.parseJSON($.trim(custom));\n" +
            "                  var input;\n" +
            "                  switch (custom.type) {\n" +
            "                  case \"1\":\n" +
            "                      input = $(\"<textarea/>\", { name: \"filter\", id: \"filterInput\"}).addClass(\"stylish\");\n" +
            "                      ";

        /// <summary>
        /// Custom type "3" is a checkbox whose submitted value is always "Yes". The edit-mode check
        /// is written after this text.
        /// </summary>
        private const string CustomCheckboxCase =
            "\n                      break;\n" +
            "                  case \"3\":\n" +
            "                      input = $(\"<input/>\", { type: \"checkbox\", name: \"filter\", id: \"filterInput\", value: \"Yes\"});\n" +
            "                      ";

        /// <summary>
        /// Custom type "2" is a required datepicker text input.
        /// </summary>
        private const string CustomDateCase =
            "\n                      break;\n" +
            "                  case \"2\":\n" +
            "                      input = $(\"<input/>\", { type: \"text\", name: \"filter\", id: \"filterInput\"}).addClass(\"datepicker stylish required\");\n" +
            "                      ";

        /// <summary>
        /// Custom type "4" builds one radio button per entry of custom.values inside a span. The
        /// edit-mode check is written inside the $.each callback.
        /// </summary>
        private const string CustomRadioCase =
            "\n                      break;\n" +
            "                  case \"4\":\n" +
            "                      input = $(\"<span/>\");\n" +
            "                      $.each(custom.values, function () {\n" +
            "                          var rbtn = $(\"<input/>\", { type: \"radio\", name: \"filter\", value: this });\n" +
            "                          ";

        /// <summary>
        /// Custom type "5" wraps a required numeric field and a currency label in a span. The text
        /// ends inside the label's text value, where the culture's currency symbol goes.
        /// </summary>
        private const string CustomCurrencyCase =
            "\n                          input.append(rbtn).append(document.createTextNode(this));\n" +
            "                      });\n" +
            "                      break;\n" +
            "                  case \"5\":\n" +
            "                      input = $(\"<span/>\");\n" +
            "                      var field = $(\"<input/>\", { type: \"text\", name: \"filter\", id: \"filterInput\"}).addClass(\"stylish numeric number required\");\n" +
            "                      input.append(field);\n" +
            "                      var currency = $(\"<span/>\", { text: \"";

        /// <summary>
        /// Closes the style block, defines dlgClose, and opens the location menu. It ends inside
        /// the Add button's img src attribute.
        /// </summary>
        private const string IPLocationsStyleEnd =
            "\n            .LSModalPopup_Box{outline:none}      \n </style>\n<script type=\"text/javascript\">\n    var dlgClose = function()\n    {\n        LSModalPopup_close();\n    };\n</script>\n    <div>\n        <div id=\"iplocationsmenutop\">\n            <a class=\"button-mblue\" style=\"float:left;\" href=\"javascript:void(0)\" id=\"addIPLocationBtn\">\n                <img src=\"";

        /// <summary>
        /// Add button tail and CSV import button head. The text ends at an img src that needs the
        /// path prefix.
        /// </summary>
        private const string IPLocationsAddButtonEnd =
            "images/header-add.png\" />\n                <span>Add</span>\n            </a>\n            <a class=\"button-mblue\" style=\"float:left;\" href=\"javascript:void(0)\" id=\"importIPLocationsBtn\">\n                <img src=\"";

        /// <summary>
        /// CSV import button tail and Active Directory import button head, again ending at a src
        /// attribute.
        /// </summary>
        private const string IPLocationsImportButtonEnd =
            "images/import.png\" />\n                <span>Import from CSV</span>\n            </a>\n            <a class=\"button-mblue\" style=\"float:left;\" href=\"javascript:void(0)\" id=\"importIPLocationsADBtn\">\n                <img src=\"";

        /// <summary>
        /// Active Directory button tail. It ends at the help icon's src attribute.
        /// </summary>
        private const string IPLocationsImportADButtonEnd =
            "images/import.png\" />\n                <span>Import from Active Directory</span>\n            </a>\n            <img id=\"iplocationsHelp\" style=\"float:right\" src=\"";

        /// <summary>
        /// Opens the locations table header. It ends inside the value of the first column filter
        /// box, iplocfilter1.
        /// </summary>
        private const string IPLocationsTableStart =
            "images/help.png\" />\n        </div>\n        <table id=\"iprangelocations\" class=\"filters-table\">\n            <thead>\n                <tr>\n                    <th height=\"16\" width=\"16\"></th>\n                    <th width=\"25%\"><input type=\"text\" id=\"iplocfilter1\" value=\"";

        /// <summary>
        /// Body of the trailing placeholder row that asks the user to update the location. It ends
        /// inside the delete icon's src attribute.
        /// </summary>
        private const string IPLocationsDummyRow =
            "images/network.gif\" width=\"16\" height=\"16\" /></td>\n                    <td colspan=\"9\" axis=\"IPLocation\" class=\"addFirstIpRangeLocation\"> <a href=\"#\" style=\"text-decoration:underline;\">This is not a site (Tenant). Please update it.</a></td>\n                    <td style=\"text-align: center;\"><a href=\"#\" class=\"deliplocation\" rel=\"deliplocation\" class=\"table-action-deletelink\"><img src=\"";

        /// <summary>
        /// Follows the path prefix inside the importForm action attribute. On submit, an empty file
        /// box cancels the submit. Otherwise a one-time load handler is attached to the hidden
        /// iframe, and the popup reloads when the iframe's text trims to "SUCCESS". Returning true
        /// lets the multipart post go to the iframe.
        /// </summary>
        private const string ImportRangesScript =
            PagePath + "?action=importiplocation');\n\n" +
            "                $('#importForm').submit(function () {\n" +
            "                    if ($('#FileText').val() == '') {\n" +
            "                        return false;\n" +
            "                    }\n" +
            "                    $('#upload_target').one('load', function () {\n" +
            "                        var output = $.trim($(this).contents().text());\n" +
            "                        if (output == 'SUCCESS') {\n" +
            "                            LSModalPopup_closeAndReload();\n" +
            "                        }\n" +
            "                    });\n" +
            "                    return true;\n" +
            "                });\n\n" +
            "                $('#importHelp').attr('src', '";

        /// <summary>
        /// Sets the help icon source, closes the ready callback and the script, and adds the
        /// importHelp img.
        /// </summary>
        private const string ImportRangesScriptEnd =
            "images/help.png');\n            });\n        </script>\n        <img id=\"importHelp\" style=\"float:right\" alt=\"\" />\n    ";

        /// <summary>
        /// Follows the path prefix inside the ImportRangesAD action attribute. An empty
        /// tempSelectedOptions blocks the submit with an alert. After the hidden iframe loads, the
        /// top window reloads. The text ends by opening a $.post URL string.
        /// </summary>
        private const string ImportRangesADScript =
            PagePath + "?action=importiplocationAD');\n\n" +
            "        $('#ImportRangesAD').submit(function () {\n" +
            "            if ($('#tempSelectedOptions').val() == '') {\n" +
            "                alert('Please select IP range.');\n" +
            "                return false;\n" +
            "            }\n" +
            "            $('#upload_target2').one('load', function () {\n" +
            "                top.window.location.reload();\n" +
            "                LSModalPopup_close();\n" +
            "            });\n" +
            "            return true;\n" +
            "        });\n\n" +
            "        $.post('";

        /// <summary>
        /// The posted reply, trimmed, replaces the options table body. The text closes the ready
        /// callback and the script.
        /// </summary>
        private const string ImportRangesADScriptEnd =
            "', function (data) {\n" +
            "            $('#addImportOptions > tbody').html($.trim(data));\n" +
            "        });\n" +
            "     });\n" +
            "     </script>\n";

        /// <summary>
        /// Paired with TextFilterClasses, it must have exactly one more entry. The loop in
        /// RenderFilterEditor writes the value and class for entry i and then opens the case for
        /// entry i+1, so "1" gets "stylish", "9" and "13" get the numeric classes, and the last
        /// entry "3" is finished by the code after the loop with its version row. "3" therefore has
        /// to stay last.
        /// </summary>
        private static readonly string[] TextFilterTypes = { "1", "2", "6", "9", "13", "15", "16", "17", "3" };

        /// <summary>
        /// Class list for TextFilterTypes entries 0 to 7, matched by position.
        /// </summary>
        private static readonly string[] TextFilterClasses = { "stylish", "stylish", "stylish", "stylish numeric number required", "stylish numeric number required", "stylish", "stylish", "stylish" };

        public configuration_assetgroups_assetgroupsactions_aspx()
        {
            // Sets the application-relative path of this page.
            AppRelativeVirtualPath = "~/configuration/Assetgroups/AssetgroupsActions.aspx";
        }

        /// <summary>
        /// The order of the Controls.Add calls fixes the indexes the render methods use: 0 is the
        /// IP-location form, 1 the group form, 2 the filter form, 3 the CSV import form, 4 the
        /// Active Directory import form. Adding, removing or reordering a form shifts those
        /// indexes.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ResponseEncoding = "utf-8";
            // View state and event validation are turned off here, so these forms carry no
            // view-state field and their posts are not checked against registered values.
            EnableViewState = false;
            EnableEventValidation = false;
            // Culture is set before any controls are built. The currency symbol written later
            // comes from CultureInfo.CurrentCulture.
            InitializeCulture();
            Controls.Add(BuildIPLocationForm());
            Controls.Add(BuildGroupForm());
            Controls.Add(BuildFilterForm());
            Controls.Add(BuildImportForm());
            Controls.Add(BuildImportRangesADForm());
            // The page's output comes only from RenderPage, so each form appears only when a
            // renderer calls RenderControl on it.
            SetRenderMethodDelegate(RenderPage);
        }

        /// <summary>
        /// Builds the IP-location form. Its ID "Form1" is the selector the IPLocationFormScript
        /// submit handler binds to. Its inner markup comes from RenderIPLocationForm, because the
        /// form has no child controls.
        /// </summary>
        private HtmlForm BuildIPLocationForm()
        {
            HtmlForm form = new HtmlForm();
            Form1 = form;
            form.ID = "Form1";
            form.Attributes["class"] = "frmConfigPopup";
            form.Attributes["autocomplete"] = "off";
            form.SetRenderMethodDelegate(RenderIPLocationForm);
            return form;
        }

        /// <summary>
        /// Builds the group-name form with a single TextBox. The "required" class is what the
        /// jQuery validation in the popup checks.
        /// </summary>
        private HtmlForm BuildGroupForm()
        {
            HtmlForm form = new HtmlForm();
            Form2 = form;
            form.ID = "Form2";
            form.Attributes["class"] = "frmConfigPopup";
            form.Controls.Add(new LiteralControl("\n<label style=\"width: 90px; margin-top: 10px\">\n    Group name:\n</label>\n"));

            TextBox textBox = new TextBox();
            groupname = textBox;
            // Applies the page's style-sheet skin to a control that is created in code rather than
            // in markup.
            textBox.ApplyStyleSheetSkin(this);
            textBox.Attributes["type"] = "text";
            textBox.Attributes["class"] = "required stylish";
            textBox.ID = "groupname";
            textBox.Attributes["style"] = "width: 256px; max-width: none; margin-top: 10px";
            form.Controls.Add(textBox);

            form.Controls.Add(new LiteralControl("\n"));
            return form;
        }

        /// <summary>
        /// The filter form has no ID. The client script finds it through closest("form") from
        /// #filterTypeDrp, and RenderFilterForm supplies its content.
        /// </summary>
        private HtmlForm BuildFilterForm()
        {
            HtmlForm form = new HtmlForm();
            form.SetRenderMethodDelegate(RenderFilterForm);
            return form;
        }

        /// <summary>
        /// The CSV upload form posts multipart data to the importiplocation action. It targets the
        /// hidden upload_target iframe, so the popup does not navigate. ImportRangesScript later
        /// replaces the action with a prefixed absolute path.
        /// </summary>
        private HtmlForm BuildImportForm()
        {
            HtmlForm form = new HtmlForm();
            importForm = form;
            form.ID = "importForm";
            form.Method = "post";
            form.Action = "AssetgroupsActions.aspx?action=importiplocation";
            form.Enctype = "multipart/form-data";
            form.Target = "upload_target";
            form.Controls.Add(new LiteralControl("\n       <div>\n           <table>\n               <tr>\n                   <td style=\"padding-right:10px;\"><label>Import File (CSV) </label></td>\n                   <td>"));

            FileUpload fileUpload = new FileUpload();
            FileText = fileUpload;
            fileUpload.ApplyStyleSheetSkin(this);
            fileUpload.ID = "FileText";
            fileUpload.Attributes["size"] = "35";
            fileUpload.Attributes["accept"] = ".csv";
            // The accept attribute only guides the browser's file picker toward .csv files.
            form.Controls.Add(fileUpload);

            form.Controls.Add(new LiteralControl("</td>\n               </tr>\n               <iframe id=\"upload_target\" name=\"upload_target\" style=\"width:0;height:0;border:0px solid #fff;\"></iframe>\n           </table>\n       </div>  \n   "));
            return form;
        }

        /// <summary>
        /// The Active Directory import form posts to importiplocationAD through the hidden iframe
        /// upload_target2. Its table body starts empty and is filled by the $.post in
        /// RenderImportRangesAD.
        /// </summary>
        private HtmlForm BuildImportRangesADForm()
        {
            HtmlForm form = new HtmlForm();
            ImportRangesAD = form;
            form.ID = "ImportRangesAD";
            form.Method = "post";
            form.Action = "AssetgroupsActions.aspx?action=importiplocationAD";
            form.Enctype = "multipart/form-data";
            form.Target = "upload_target2";
            form.Controls.Add(new LiteralControl("\n    <div id=\"tblImportOptionswrap\" style=\"height: 376px; width: 341px;max-width: 341px;\">\n        "));

            // Hidden field that holds the selected ranges. The submit script refuses to submit
            // while its value is empty.
            HtmlInputHidden hidden = new HtmlInputHidden();
            tempSelectedOptions = hidden;
            hidden.ID = "tempSelectedOptions";
            form.Controls.Add(hidden);

            form.Controls.Add(new LiteralControl("\n        <table id=\"addImportOptions\" class=\"selecttable\" style=\"width: 100%\">\n            \n            <thead>\n                <tr>\n                    <th class=\"focusedElement\" width=\"20px;\"></th>\n                    <th>Active directory IP Ranges</th>\n                </tr>\n                <tr>\n                    <th width=\"20px;\"></th>\n                    <th style=\"padding-right: 4px\"><input type=\"text\" id=\"search_1\" class=\"colsearch\" style=\"width: 100%\" /></th>\n                </tr>\n            </thead>\n            <iframe id=\"upload_target2\" name=\"upload_target2\" style=\"width:0;height:0;border:0px solid #fff;\"></iframe>\n            <tbody></tbody>\n       </table>\n    </div>\n"));
            return form;
        }

        /// <summary>
        /// Marks every response as not cacheable, so a reopened popup always fetches fresh data. It
        /// then chooses a fragment by action. A missing or unknown action writes no body, and only
        /// loadFilters also renders on a postback.
        /// </summary>
        private void RenderPage(HtmlTextWriter writer, Control container)
        {
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;

            switch (Request["action"])
            {
                case "frmaddiprangelocation":
                case "editIPLocation":
                    if (!IsPostBack)
                    {
                        RenderIPLocationEditor(writer, container);
                    }
                    break;
                case "frmAddGroup":
                case "addDynamicGroup":
                    if (!IsPostBack)
                    {
                        // Index 1 is the group form built by BuildGroupForm.
                        container.Controls[1].RenderControl(writer);
                        writer.Write("\n");
                    }
                    break;
                case "loadFilters":
                    RenderFilters(writer);
                    break;
                case "addFilter":
                case "editFilter":
                    if (!IsPostBack)
                    {
                        RenderFilterEditor(writer, container);
                    }
                    break;
                case "loadiplocations":
                    if (!IsPostBack)
                    {
                        RenderIPLocations(writer);
                    }
                    break;
                case "importipranges":
                    if (!IsPostBack)
                    {
                        RenderImportRanges(writer, container);
                    }
                    break;
                case "loadimportrangesADScreen":
                    if (!IsPostBack)
                    {
                        RenderImportRangesAD(writer, container);
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens a script and a ready callback. When editing a location that has a package share,
        /// it makes the share username and password required. IPLocationFormScript then closes the
        /// script, and form 0 is rendered after it.
        /// </summary>
        private void RenderIPLocationEditor(HtmlTextWriter writer, Control container)
        {
            writer.Write("\n        <script>\n            $(document).ready(function() {\n                ");
            // The PackageShare check runs only for editIPLocation, so CurrentIPLocation is read
            // only in edit mode.
            if (Request["action"] == "editIPLocation" && CurrentIPLocation["PackageShare"].ToString() != "")
            {
                writer.Write("\n                $(\"#txtshareusername\").prop(\"required\", true);\n                $(\"#txtsharepassword\").prop(\"required\", true);\n                ");
            }
            writer.Write(IPLocationFormScript);
            container.Controls[0].RenderControl(writer);
            writer.Write("\n");
        }

        /// <summary>
        /// Writes the location fields inside Form1. Each input tag is left open, and in edit mode a
        /// single-quoted value attribute, HTML-attribute-encoded from CurrentIPLocation, is added
        /// before the tag is closed. For a new location, every field renders empty.
        /// </summary>
        private void RenderIPLocationForm(HtmlTextWriter writer, Control container)
        {
            writer.Write("\n            ");
            bool isEdit = Request["action"] == "editIPLocation";
            writer.Write("\n            <input type=\"hidden\" ");
            // OldStartIP, OldEndIP and LocationID carry the values as stored before editing,
            // posted alongside the edited RealStart and Realend fields.
            if (isEdit)
            {
                Response.Write("value='" + Server.HtmlAttributeEncode(CurrentIPLocation["RealStart"].ToString()) + "'");
            }
            writer.Write(" name=\"OldStartIP\"/>\n            <input type=\"hidden\" ");
            if (isEdit)
            {
                Response.Write("value='" + Server.HtmlAttributeEncode(CurrentIPLocation["RealEnd"].ToString()) + "'");
            }
            writer.Write(" name=\"OldEndIP\"/>\n            <input type=\"hidden\" ");
            if (isEdit)
            {
                Response.Write("value='" + Server.HtmlAttributeEncode(CurrentIPLocation["LocationID"].ToString()) + "'");
            }
            writer.Write(" name=\"LocationID\"/>\n\n            <label style=\"width: 110px;\">Location name:</label>\n            <input type=\"text\" id=\"txtlocationname\" name=\"IPLocation\" class=\"required stylish\" style=\"width: 240px;\" ");
            if (isEdit)
            {
                Response.Write("value='" + Server.HtmlAttributeEncode(CurrentIPLocation["IPLocation"].ToString()) + "'");
            }
            writer.Write(StartIPFieldStart);
            if (isEdit)
            {
                Response.Write("value='" + Server.HtmlAttributeEncode(CurrentIPLocation["RealStart"].ToString()) + "'");
            }
            writer.Write("> </input>\n            <br class=\"clear\" />\n            <label style=\"width: 110px;\">\n                End IP Address:\n            </label>\n            <input type=\"text\" id=\"txtendip\" name=\"Realend\" class=\"required ipv4 stylish\" style=\"width: 240px;\" ");
            if (isEdit)
            {
                Response.Write("value='" + Server.HtmlAttributeEncode(CurrentIPLocation["RealEnd"].ToString()) + "'");
            }
            writer.Write("> </input>\n            <br class=\"clear\" />\n            <label style=\"width: 110px;\">\n                Package share:\n            </label>\n            <input type=\"text\" id=\"txtpackageshare\" name=\"PackageShare\" class=\"stylish\" style=\"width: 240px;\" ");
            if (isEdit)
            {
                Response.Write("value='" + Server.HtmlAttributeEncode(CurrentIPLocation["PackageShare"].ToString()) + "'");
            }
            writer.Write(ShareUsernameFieldStart);
            if (isEdit)
            {
                Response.Write("value='" + Server.HtmlAttributeEncode(CurrentIPLocation["ShareUsername"].ToString()) + "'");
            }
            writer.Write("> </input>\n            <br class=\"clear\" />\n            <label style=\"width: 110px;\">\n                Share Password:\n            </label>\n            ");
            writer.Write(SharePasswordField);
        }

        /// <summary>
        /// Writes the filter list of one asset group: a toolbar with URLs for adding and reloading,
        /// one row per Filters row, and a trailing placeholder row. The group ID is HTML-encoded
        /// once and reused in both URLs and in the hidden header input.
        /// </summary>
        private void RenderFilters(HtmlTextWriter writer)
        {
            string assetGroupID = HttpUtility.HtmlEncode(Request["assetGroupID"]);

            writer.Write(FiltersHeaderStart);
            writer.Write(LS.General.PathPrefix());
            writer.Write(FiltersAddButtonEnd);
            writer.Write(LS.General.PathPrefix());
            writer.Write(PagePath + "?action=editFilter&assetGroupID=");
            writer.Write(assetGroupID);
            writer.Write(FiltersEditUrlEnd);
            writer.Write(LS.General.PathPrefix());
            writer.Write(PagePath + "?action=loadFilters&assetGroupID=");
            writer.Write(assetGroupID);
            writer.Write(FiltersReloadUrlEnd);
            writer.Write(assetGroupID);
            writer.Write(FiltersTableHeaderEnd);

            // Each row shows FilterID, the raw Compare number, the type name, the operator label
            // and the display value.
            foreach (DataRow row in Filters.Rows)
            {
                writer.Write("\n            <tr>\n                <td><img src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/filter.png\" width=\"16\" height=\"16\" class=\"assetgrimg\" /></td>\n                <td class=\"dummy\" axis=\"filterID\">");
                writer.Write(HttpUtility.HtmlEncode(row["FilterID"]));
                writer.Write("</td>\n                <td class=\"lock dummy\" axis=\"filterTypeID\">");
                writer.Write(row["Compare"]);
                writer.Write("</td>\n                <td class=\"lock\">\n                    ");

                // Compare values below 19 are keys of FilterTypes. Higher values are custom
                // fields: CustomNames maps the number to a Customname, and the first CustomFields
                // row with that name gives Displayname. Example: Compare 20 gives CustomNames[20],
                // then that row's Displayname. If no row matches, [0] throws.
                int paramter = int.Parse(row["Compare"].ToString());
                string filterType;
                if (paramter < 19)
                {
                    filterType = FilterTypes[paramter];
                }
                else
                {
                    filterType = CustomFields.Select("Customname = '" + CustomNames[paramter] + "'")[0]["Displayname"].ToString();
                }
                Response.Write(HttpUtility.HtmlEncode(filterType));

                writer.Write("\n                </td>\n                <td class=\"lock centeredText\">\n                    ");

                // Operators 1 to 6 map to the labels used in RenderFilterForm, and any other
                // number renders as empty text.
                int paramopera = int.Parse(row["Operator"].ToString());
                string paramoperao;
                switch (paramopera)
                {
                    case 1: paramoperao = "Equal To"; break;
                    case 2: paramoperao = "Not Equal To"; break;
                    case 3: paramoperao = "Like"; break;
                    case 4: paramoperao = "Not Like"; break;
                    case 5: paramoperao = ">="; break;
                    case 6: paramoperao = "<="; break;
                    default: paramoperao = ""; break;
                }
                Response.Write(paramoperao);

                writer.Write("\n                </td>\n                <td class=\"lock\">\n                    ");

                // Builds the shown value. Type 3 appends the version value after a space. Types 7,
                // 12, 14 and 18 store an integer ID that is turned into a name by the
                // LS.CF.AssetgroupsActions lookups, so int.Parse fails on a non-numeric stored
                // value.
                string filterValue = row["Comparevalue"].ToString();
                switch (paramter)
                {
                    case 3:
                        filterValue = row["Comparevalue"] + " " + row["VersionCompareValue"];
                        break;
                    case 7:
                        filterValue = LS.CF.AssetgroupsActions.GetAssetTypeByID(int.Parse(filterValue));
                        break;
                    case 12:
                        filterValue = LS.CF.AssetgroupsActions.GetStateByID(int.Parse(filterValue));
                        break;
                    case 14:
                        filterValue = LS.CF.AssetgroupsActions.GetDomainRoleByID(int.Parse(filterValue));
                        break;
                    case 18:
                        filterValue = LS.CF.AssetgroupsActions.GetChassisByID(int.Parse(filterValue));
                        break;
                }
                // For a custom field whose type is 2 (date), the stored text is parsed and
                // reformatted in the current user's date format. Only the part before the first
                // space is kept, which drops any time portion the format adds.
                if (paramter > 18)
                {
                    int fieldType = LS.CF.AssetgroupsActions.GetCustomType(paramter);
                    if (fieldType == 2)
                    { // datepicker
                        filterValue = DateTime.Parse(filterValue).ToString(LS.User.Current().DateFormat).Split(' ')[0];
                    }
                }
                Response.Write(HttpUtility.HtmlAttributeEncode(filterValue));

                writer.Write("\n                </td>\n                <td class=\"lock\">\n                </td>\n                <td class=\"lock\">\n                    <a class=\"table-action-deletelink\" href=\"#\" rel=\"delFilter\">\n                        <img src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/delete16.png\" /></a>\n                </td>\n            </tr>\n            ");
            }

            // The placeholder row is written even when Filters is empty, so the table always has
            // at least this row.
            writer.Write("\n            <tr class=\"dummy\">\n                <td>\n                    <img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write(FiltersDummyRow);
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/delete16.png\" /></a>\n                </td>\n            </tr>\n        </tbody>\n    </table>\n</div>\n");
        }

        /// <summary>
        /// Writes the script that defines swapFilterType, whose switch cases are stitched together
        /// from the constants above and from data tables, then renders form 2 below it. In edit
        /// mode, the case matching the saved Compare value gets the saved value. A new filter
        /// starts on type "11".
        /// </summary>
        private void RenderFilterEditor(HtmlTextWriter writer, Control container)
        {
            bool isEdit = Request["action"] == "editFilter";

            writer.Write(FilterScriptStart);
            if (isEdit)
            {
                // Compare is written raw between quotes as the initial type, so the form opens on
                // the saved filter's input.
                writer.Write("\n          swapFilterType(\"");
                writer.Write(CurrentFilter["Compare"]);
                writer.Write("\");\n          ");
            }
            else
            {
                writer.Write("\n          swapFilterType(\"11\");    \n          ");
            }
            writer.Write(FilterScriptSwapStart);

            // Worked trace: with i = 0, the value for type "1" is written, its class "stylish" is
            // added, and case "2" opens. With i = 7, type "17" is closed and case "3" opens, which
            // the lines below finish.
            for (int i = 0; i < TextFilterClasses.Length; i++)
            {
                WriteFilterValue(isEdit, TextFilterTypes[i]);
                writer.Write("\"}).addClass(\"" + TextFilterClasses[i] + "\");\n                      break;\n              case \"" + TextFilterTypes[i + 1] + "\":\n                  input = $(\"<input/>\", { type: \"text\", name: \"filter\", id: \"filterInput\", value:\"");
            }
            // Type "3" also gets a version row. Its version input is prefilled from
            // VersionComparevalue only when the saved filter's Compare is 3.
            WriteFilterValue(isEdit, "3");
            writer.Write("\"}).addClass(\"stylish\");\n                      var tr = $(\"<tr/>\",{id:\"versionRow\"});\n                  var td = $(\"<td/>\").css(\"padding-left\",\"8px\");\n                  var versionInput = $(\"<input/>\",{name:\"version\", value:\"");
            if (isEdit && HttpUtility.JavaScriptStringEncode(CurrentFilter["Compare"].ToString()) == "3")
            {
                Response.Write(HttpUtility.JavaScriptStringEncode(CurrentFilter["VersionComparevalue"].ToString()));
            }
            writer.Write(SoftwareVersionEnd);

            // Case "5" lists the IP locations, with the location name as both option value and
            // text.
            foreach (DataRow row in IPLocations.Rows)
            {
                WriteQuotedOption(writer, HttpUtility.JavaScriptStringEncode(row["IPLocation"].ToString()), HttpUtility.JavaScriptStringEncode(row["IPLocation"].ToString()));
            }
            WriteSelectedFilterValue(writer, isEdit, "5");

            // Each SelectCaseStart closes the previous case and opens a select. Options are
            // appended, and then, in edit mode only, an input.val statement selects the saved
            // value.
            writer.Write(SelectCaseStart("7"));
            foreach (DataRow row in AssetTypes.Rows)
            {
                WriteQuotedOption(writer, HttpUtility.JavaScriptStringEncode(row["AssetType"].ToString()), HttpUtility.JavaScriptStringEncode(row["AssetTypeName"].ToString()));
            }
            WriteSelectedFilterValue(writer, isEdit, "7");

            writer.Write(SelectCaseStart("8"));
            foreach (DataRow row in Oss.Rows)
            {
                WriteObjectOption(writer, HttpUtility.JavaScriptStringEncode(row["OSname"].ToString()), HttpUtility.JavaScriptStringEncode(row["OSname"].ToString()));
            }
            WriteSelectedFilterValue(writer, isEdit, "8");

            writer.Write(SelectCaseStart("10"));
            foreach (DataRow row in ScanServers.Rows)
            {
                WriteObjectOption(writer, HttpUtility.JavaScriptStringEncode(row["Servername"].ToString()), HttpUtility.JavaScriptStringEncode(row["Servername"].ToString()));
            }
            WriteSelectedFilterValue(writer, isEdit, "10");

            writer.Write(HostnameCaseStart);
            WriteSelectedFilterValue(writer, isEdit, "11");

            writer.Write(SelectCaseStart("12"));
            foreach (DataRow row in States.Rows)
            {
                WriteObjectOption(writer, HttpUtility.JavaScriptStringEncode(row["State"].ToString()), HttpUtility.JavaScriptStringEncode(row["StateName"].ToString()));
            }
            WriteSelectedFilterValue(writer, isEdit, "12");

            writer.Write(SelectCaseStart("14"));
            foreach (DataRow row in DomainRoles.Rows)
            {
                WriteObjectOption(writer, HttpUtility.JavaScriptStringEncode(row["Domainrole"].ToString()), HttpUtility.JavaScriptStringEncode(row["Domainrolename"].ToString()));
            }
            WriteSelectedFilterValue(writer, isEdit, "14");

            // Case "18" lists chassis types. Their names are JavaScript-string-encoded and then
            // HTML-encoded.
            writer.Write("\n                  break;  \n              case \"18\":\n                  input = $(\"<select/>\", { name: \"filter\", id: \"filterInput\"}).addClass(\"stylish\");\n                  ");
            foreach (DataRow row in Chassiss.Rows)
            {
                WriteQuotedOption(writer, HttpUtility.JavaScriptStringEncode(row["ChassisType"].ToString()), HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(row["ChassisName"].ToString())));
            }
            WriteSelectedFilterValue(writer, isEdit, "18");

            // Any other built-in type falls back to a plain text input, prefilled with the saved
            // value in edit mode regardless of type.
            writer.Write("\n                  break;\n              default:\n                  input = $(\"<input/>\", { type: \"text\",  name: \"filter\", id: \"filterInput\" }).addClass(\"stylish\");\n                  input.val(\"");
            if (isEdit)
            {
                Response.Write(HttpUtility.JavaScriptStringEncode(CurrentFilter["Comparevalue"].ToString()));
            }
            // After the switch, the new input replaces the contents of #filterSection. Datepickers
            // use the user's script date format and first day of week.
            writer.Write("\");\n              }\n              $(\"#filterSection\").empty();\n              $(\"#filterSection\").append(input);\n              $(\".datepicker\").datepicker({ dateFormat: '");
            writer.Write(LS.User.Current().JDateFormat);
            writer.Write("', firstDay: '");
            writer.Write(LS.User.Current().Firstdayofweek);
            // Types 19 and up are custom fields. Their input kind is only known after the
            // getCustomField reply, so the edit-mode checks below are emitted as runtime
            // comparisons against type.
            writer.Write("' });\n              $(\".timepicker\").LSTimePicker();\n              $(\".numeric\").numeric();\n          }else {\n              $.post(\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write(CustomFieldRequest);

            // The textarea is prefilled only when the chosen type equals the saved Compare, so
            // switching to another custom field starts empty.
            if (isEdit)
            {
                writer.Write("\n                      if(type == ");
                writer.Write(CurrentFilter["Compare"]);
                writer.Write("){\n                          input.text(\"");
                writer.Write(HttpUtility.JavaScriptStringEncode(CurrentFilter["Comparevalue"].ToString()));
                writer.Write("\");\n                      }\n                      ");
            }
            writer.Write(CustomCheckboxCase);

            // The saved checkbox state is restored by comparing the saved value with "Yes".
            if (isEdit)
            {
                writer.Write("\n                      if(type == ");
                writer.Write(CurrentFilter["Compare"]);
                writer.Write(") {\n                          if (\"");
                writer.Write(HttpUtility.JavaScriptStringEncode(CurrentFilter["Comparevalue"].ToString()));
                writer.Write("\" == \"Yes\") {\n                              input.prop(\"checked\", true);\n                          } else {\n                              input.prop(\"checked\", false);\n                          }\n                      }\n                      ");
            }
            writer.Write(CustomDateCase);

            WriteCustomFieldValue(writer, isEdit, "input");
            writer.Write(CustomRadioCase);

            // Inside the $.each, each radio button is checked when its value equals the saved
            // value.
            if (isEdit)
            {
                writer.Write("\n                          if(type == ");
                writer.Write(CurrentFilter["Compare"]);
                writer.Write(") {\n                              if (\"");
                writer.Write(HttpUtility.JavaScriptStringEncode(CurrentFilter["Comparevalue"].ToString()));
                writer.Write("\" == this) {\n                                  rbtn.prop(\"checked\", true);\n                              }\n                          }\n                          ");
            }
            writer.Write(CustomCurrencyCase);
            // The label shows the current culture's currency symbol, HTML-encoded.
            writer.Write(HttpUtility.HtmlEncode(Server.HtmlEncode(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol)));
            writer.Write("\"});\n                      input.append(currency);\n                      ");

            // For currency, the value goes on the inner numeric field and not on the wrapping
            // span.
            WriteCustomFieldValue(writer, isEdit, "field");
            writer.Write("\n                      break;\n                  case \"8\":\n                      input = $(\"<input/>\", { type: \"text\",  name: \"filter\", id: \"filterInput\"}).addClass(\"stylish numeric number required\");\n                      ");

            WriteCustomFieldValue(writer, isEdit, "input");
            writer.Write("\n                      break;\n                  case \"9\":\n                      input = $(\"<input/>\", { type: \"text\",  name: \"filter\", id: \"filterInput\"}).addClass(\"timepicker\").addClass(\"stylish time required\");\n                      ");

            WriteCustomFieldValue(writer, isEdit, "input");
            writer.Write("\n                      break; \n                  default:\n                      input = $(\"<input/>\", { type: \"text\",  name: \"filter\", id: \"filterInput\" }).addClass(\"stylish\");\n                      ");

            WriteCustomFieldValue(writer, isEdit, "input");
            writer.Write("\n                  }\n                  $(\"#filterSection\").empty();\n                  $(\"#filterSection\").append(input);\n                  if(custom.type == \"2\"){\n                      $(\".datepicker\").datepicker({ dateFormat: '");
            writer.Write(LS.User.Current().JDateFormat);
            writer.Write("', firstDay: '");
            writer.Write(LS.User.Current().Firstdayofweek);
            writer.Write("' });\n                      ");

            // A saved date is rewritten as yyyy/MM/dd with the invariant culture before the script
            // builds a Date from it, so the text does not depend on the server culture. Example:
            // day 5 of month 3 becomes "YYYY/03/05". If parsing fails, no date is set.
            DateTime date;
            if (isEdit && DateTime.TryParse(HttpUtility.JavaScriptStringEncode(CurrentFilter["Comparevalue"].ToString()), out date))
            {
                writer.Write("\n                      $('.datepicker').datepicker('setDate', new Date(\"");
                writer.Write(date.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
                writer.Write("\"));\n                      ");
            }
            writer.Write("\n                  }\n                  if(custom.type == \"9\") {\n                      $(\".timepicker\").LSTimePicker();\n                  }\n                  $(\".numeric\").numeric();\n              }); \n          }\n      }\n  </script>\n<div>\n    ");
            // Index 2 is the filter form, whose content comes from RenderFilterForm.
            container.Controls[2].RenderControl(writer);
            writer.Write("\n</div>\n");
        }

        /// <summary>
        /// Writes the filter form body: the hidden group ID, the type select, the operator select,
        /// and the empty #filterSection cell that swapFilterType fills.
        /// </summary>
        private void RenderFilterForm(HtmlTextWriter writer, Control container)
        {
            writer.Write("\n        <input type=\"hidden\" value=\"");
            writer.Write(HttpUtility.HtmlEncode(Request["assetGroupID"]));
            writer.Write("\" name=\"assetGroupID\"/>\n        <table id=\"filterTable\">\n            <tr>\n                <td>\n                    <select name=\"filterType\" id=\"filterTypeDrp\" class=\"stylish\">\n                        ");

            // Built-in types come first, with their numeric key as value. In edit mode, the one
            // equal to the saved Compare is marked selected.
            foreach (int key in FilterTypes.Keys)
            {
                writer.Write("\n                        <option value=\"");
                writer.Write(key);
                writer.Write("\" ");
                if (Request["action"] == "editFilter" && CurrentFilter["Compare"].ToString() == key.ToString())
                {
                    Response.Write("selected");
                }
                writer.Write(">");
                writer.Write(FilterTypes[key]);
                writer.Write("</option>\n                        ");
            }

            // Each custom field option carries its Values in the data attribute and its Customname
            // as id. The option value is the number that CustomNames maps to that name.
            foreach (DataRow row in CustomFields.Rows)
            {
                writer.Write("\n                        <option data=\"");
                writer.Write(HttpUtility.HtmlAttributeEncode(row["Values"].ToString()));
                writer.Write("\" value=\"");
                // Single throws unless exactly one CustomNames entry has this row's Customname.
                writer.Write(HttpUtility.HtmlAttributeEncode(CustomNames.Single(x => x.Value == row["Customname"].ToString()).Key.ToString()));
                writer.Write("\" id=\"");
                writer.Write(HttpUtility.HtmlAttributeEncode(row["Customname"].ToString()));
                writer.Write("\" ");
                // A custom option is selected only when editing, the saved Compare is above 18,
                // and its CustomNames entry equals this row's name.
                if (Request["action"] == "editFilter" && int.Parse(CurrentFilter["Compare"].ToString()) > 18 && CustomNames[int.Parse(CurrentFilter["Compare"].ToString())] == row["Customname"].ToString())
                {
                    Response.Write("selected");
                }
                writer.Write(">");
                writer.Write(HttpUtility.HtmlEncode(row["Displayname"].ToString()));
                writer.Write("</option>\n                        ");
            }

            // Operator options 1 to 6 each get "selected" from WriteOperatorSelected when they
            // match the saved operator.
            writer.Write("\n                    </select>\n                </td>\n                <td>\n                    <select name=\"operator\" id=\"operatorDrp\" class=\"stylish\">\n                        <option value=\"1\" ");
            WriteOperatorSelected(1);
            writer.Write(">Equal To</option>\n                        <option value=\"2\"");
            WriteOperatorSelected(2);
            writer.Write(">Not Equal To</option>\n                        <option value=\"3\" ");
            WriteOperatorSelected(3);
            writer.Write(">Like</option>\n                        <option value=\"4\" ");
            WriteOperatorSelected(4);
            writer.Write(">Not Like</option>\n                        <option value=\"5\" ");
            WriteOperatorSelected(5);
            writer.Write(">Greater Than or Equal To</option>\n                        <option value=\"6\" ");
            WriteOperatorSelected(6);
            writer.Write(">Less Than or Equal To</option>\n                    </select>\n                </td>\n                <td id=\"filterSection\">\n                </td>\n            </tr>\n        </table>\n    ");
        }

        /// <summary>
        /// Writes the IP-location list: the style, the toolbar, a header with filter boxes, one row
        /// per location, a placeholder row and the hidden count.
        /// </summary>
        private void RenderIPLocations(HtmlTextWriter writer)
        {
            writer.Write("\n <style type=\"text/css\">\n     ");
            // Unless hasherror is set, the password-hash column is hidden through CSS. It is still
            // rendered in every row.
            if (!hasherror)
            {
                writer.Write("\n        #iprangelocations .iprangelocationsPasswordHash {\n            display: none;\n        } \n      ");
            }
            writer.Write(IPLocationsStyleEnd);
            writer.Write(LS.General.PathPrefix());
            writer.Write(IPLocationsAddButtonEnd);
            writer.Write(LS.General.PathPrefix());
            writer.Write(IPLocationsImportButtonEnd);
            writer.Write(LS.General.PathPrefix());
            writer.Write(IPLocationsImportADButtonEnd);
            writer.Write(LS.General.PathPrefix());
            writer.Write(IPLocationsTableStart);
            // The header filter boxes are prefilled from the name, start, end, share and sharename
            // request values, HTML-attribute-encoded.
            writer.Write(HttpUtility.HtmlAttributeEncode(Request["name"]));

            // Each pass first closes the previous box and then opens iplocfilter2 to iplocfilter5.
            // Example: i = 0 writes the "start" value into iplocfilter2.
            string[] filterParameters = { "start", "end", "share", "sharename" };
            for (int i = 0; i < filterParameters.Length; i++)
            {
                writer.Write("\"/></th>\n                    <th><input type=\"text\" id=\"iplocfilter" + (i + 2) + "\" value=\"");
                writer.Write(HttpUtility.HtmlAttributeEncode(Request[filterParameters[i]]));
            }
            writer.Write("\"/></th>\n                    <th class=\"iprangelocationsPasswordHash\"></th>\n                    <th width=\"16\"></th>\n                    <th width=\"16\"></th>\n                </tr>\n            </thead>\n            <tbody>\n                ");

            foreach (DataRow row in IPLocations.Rows)
            {
                // Rows whose LocationID is -1 are left out. The cast requires that column to hold
                // an int.
                if ((int)row["LocationID"] != -1)
                {
                    writer.Write("\n                <tr>\n                    <td><img src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("images/network.gif\" width=\"16\" height=\"16\" /></td>\n                    <td axis=\"IPLocation\">");
                    writer.Write(HttpUtility.HtmlEncode(row["IPLocation"].ToString()));
                    writer.Write("</td>\n                    <td axis=\"Realstart\" class=\"ipv4 required startip lock\">");
                    writer.Write(HttpUtility.HtmlEncode(row["Realstart"].ToString()));
                    writer.Write("</td>\n                    <td axis=\"Realend\" class=\"ipv4 required endip lock\">");
                    writer.Write(HttpUtility.HtmlEncode(row["Realend"].ToString()));
                    writer.Write("</td>\n                    <td axis=\"PackageShare\"class=\"lock\">");
                    writer.Write(HttpUtility.HtmlEncode(row["PackageShare"].ToString()));
                    writer.Write("</td>\n                    <td axis=\"ShareUsername\" class=\"lock\">");
                    writer.Write(HttpUtility.HtmlEncode(row["ShareUsername"].ToString()));
                    writer.Write("</td>\n                    <td class=\"lock iprangelocationsPasswordHash\" style=\"text-align: center\">");
                    // An empty SharePassword shows the online icon. Any other value shows the bug
                    // icon, with a title about the share password and website hashes not matching.
                    if (row["SharePassword"].ToString() == "")
                    {
                        writer.Write("<img src=\"");
                        writer.Write(LS.General.PathPrefix());
                        writer.Write("images/online.png\" style=\"margin: 0 auto;\"/>");
                    }
                    else
                    {
                        writer.Write("<img src=\"");
                        writer.Write(LS.General.PathPrefix());
                        writer.Write("images/bugsmall.gif\" style=\"margin: 0 auto;\" title=\"Packet share password and website hashes don't match.\"/>");
                    }
                    writer.Write("</td>\n                    <td style=\"text-align: center;\" class=\"lock\"><a href=\"#\" class=\"editLocation\"><img alt=\"\" src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("images/edit.png\" width=\"16\" height=\"16\"/></a></td>\n                    <td style=\"text-align: center;\"><a href=\"#\" class=\"deliplocation\" rel=\"deliplocation\" class=\"table-action-deletelink\"><img src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("images/delete16.png\" /></a></td>\n                </tr>\n                    ");
                }
            }

            // The placeholder row is written whether or not any location rows were shown.
            writer.Write("\n                <tr class=\"dummy\">\n                    <td><img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write(IPLocationsDummyRow);
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/delete16.png\" /></a></td>\n                </tr>\n            </tbody>\n        </table>\n        <input type=\"hidden\" id=\"iplocationscount\" value=\"");
            // The hidden count value comes from the base page.
            writer.Write(count);
            writer.Write("\"/>\n    </div>\n");
        }

        /// <summary>
        /// At page load, the script points importForm at the prefixed import URL and wires the
        /// iframe-based submit. Form 3 is rendered afterward.
        /// </summary>
        private void RenderImportRanges(HtmlTextWriter writer, Control container)
        {
            writer.Write("\n    \n        <script type=\"text/javascript\">\n            $(document).ready(function () {\n                $('#importForm').attr('action', '");
            writer.Write(LS.General.PathPrefix());
            writer.Write(ImportRangesScript);
            writer.Write(LS.General.PathPrefix());
            writer.Write(ImportRangesScriptEnd);
            container.Controls[3].RenderControl(writer);
            writer.Write("   \n    \n    ");
        }

        /// <summary>
        /// At page load, the script points ImportRangesAD at the prefixed import URL, then loads
        /// the available ranges from loadimportrangesAD for the requested server into the table
        /// body. Form 4 is rendered afterward.
        /// </summary>
        private void RenderImportRangesAD(HtmlTextWriter writer, Control container)
        {
            writer.Write("\n   \n     <script type=\"text/javascript\">\n     \n     $(document).ready(function () {\n\n        $('#ImportRangesAD').attr('action', '");
            writer.Write(LS.General.PathPrefix());
            writer.Write(ImportRangesADScript);
            writer.Write(LS.General.PathPrefix());
            writer.Write("configuration/AssetGroups/AssetgroupsActions.aspx?action=loadimportrangesAD&servername=");
            // The server name is HTML-encoded before being written into the single-quoted script
            // URL.
            writer.Write(HttpUtility.HtmlEncode(Request["servername"]));
            writer.Write(ImportRangesADScriptEnd);
            container.Controls[4].RenderControl(writer);
            writer.Write("\n       \n  ");
        }

        /// <summary>
        /// In edit mode, writes the saved value as a JavaScript string body, and only when the
        /// saved Compare equals filterType. Otherwise it writes nothing, which leaves an empty
        /// value.
        /// </summary>
        private void WriteFilterValue(bool isEdit, string filterType)
        {
            if (isEdit && CurrentFilter["Compare"].ToString() == filterType)
            {
                Response.Write(HttpUtility.JavaScriptStringEncode(CurrentFilter["Comparevalue"].ToString()));
            }
        }

        /// <summary>
        /// Emits an input.val statement with the saved value when editing a filter of this type. It
        /// writes nothing for new filters or other types.
        /// </summary>
        private void WriteSelectedFilterValue(HtmlTextWriter writer, bool isEdit, string filterType)
        {
            if (isEdit && CurrentFilter["Compare"].ToString() == filterType)
            {
                writer.Write("input.val(\"");
                writer.Write(HttpUtility.JavaScriptStringEncode(CurrentFilter["Comparevalue"].ToString()));
                writer.Write("\");");
            }
        }

        /// <summary>
        /// Emits a client-side if that sets target's value only when the runtime type equals the
        /// saved Compare. target names the script variable ("input" or "field") that holds the
        /// element.
        /// </summary>
        private void WriteCustomFieldValue(HtmlTextWriter writer, bool isEdit, string target)
        {
            if (isEdit)
            {
                writer.Write("\n                      if(type == ");
                writer.Write(CurrentFilter["Compare"]);
                writer.Write(") {\n                          " + target + ".val(\"");
                writer.Write(HttpUtility.JavaScriptStringEncode(CurrentFilter["Comparevalue"].ToString()));
                writer.Write("\");\n                      }\n                      ");
            }
        }

        /// <summary>
        /// Marks the operator option selected when editing and the saved Operator parses to
        /// filterOperator. int.Parse fails on a non-numeric Operator.
        /// </summary>
        private void WriteOperatorSelected(int filterOperator)
        {
            if (Request["action"] == "editFilter" && int.Parse(CurrentFilter["Operator"].ToString()) == filterOperator)
            {
                Response.Write("selected");
            }
        }

        /// <summary>
        /// Emits script that appends an option to the current input. The value goes in single
        /// quotes and the text is set with option.text. Callers pass JavaScript-string-encoded
        /// text.
        /// </summary>
        private static void WriteQuotedOption(HtmlTextWriter writer, string value, string text)
        {
            writer.Write("\n                  option = $(\"<option/>\", { value: '");
            writer.Write(value);
            writer.Write("' });\n                  option.text(\"");
            writer.Write(text);
            writer.Write("\");\n                  option.appendTo(input);\n                  ");
        }

        /// <summary>
        /// Same as WriteQuotedOption, except that value and text are passed in a double-quoted
        /// options object.
        /// </summary>
        private static void WriteObjectOption(HtmlTextWriter writer, string value, string text)
        {
            writer.Write("\n                  option = $(\"<option/>\",{value:\"");
            writer.Write(value);
            writer.Write("\", text:\"");
            writer.Write(text);
            writer.Write("\"});\n                  option.appendTo(input);\n                  ");
        }

        /// <summary>
        /// Closes the previous switch case and opens case filterType with an empty select named
        /// "filter", ready for option statements.
        /// </summary>
        private static string SelectCaseStart(string filterType)
        {
            return "\n                  break;\n              case \"" + filterType + "\":\n                  input = $(\"<select/>\", { name: \"filter\", id: \"filterInput\"}).addClass(\"stylish\");\n                  ";
        }
    }
}
