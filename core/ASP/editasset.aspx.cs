/*
 * Renders the edit-asset page's scripts as one continuous stream, mixing fixed text blocks from
 * the page's UTF-8 resource with values known only at request time. These values are the path
 * prefix, web version, current asset ID, form client ID, the user's date settings and the
 * suggestion lists. The `new` request flag chooses between the existing-asset and new-asset script
 * branches. Every asset-dependent value comes from the first row of the master page's `DsAsset`
 * table.
 */
using System.Web;
using System.Web.UI;

namespace ASP
{
    public partial class editasset_aspx : global::editasset, System.Web.IHttpHandler
    {
        /// <summary>
        /// Reads `AssetID` from the first row of the master page's `DsAsset`. It throws if `Master`
        /// is not an `assetmaster` or the table has no rows, so callers on a new asset either skip
        /// it or guard it.
        /// </summary>
        private object CurrentAssetId()
        {
            return ((global::assetmaster)Master).DsAsset.Rows[0]["AssetID"];
        }

        /// <summary>
        /// Each write continues the text of the one before, often in the middle of a JavaScript
        /// string or attribute. Reordering or dropping a single call leaves the emitted script
        /// syntactically broken.
        /// </summary>
        private void __RenderContent1(HtmlTextWriter writer, Control parameterContainer)
        {
            writer.Write("\n    ");

            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;

            var pathPrefix = LS.General.PathPrefix();
            // The version is appended as a query string to each script and stylesheet URL, so a
            // new version forces fresh downloads. It is HTML-encoded because it lands inside an
            // attribute.
            string webVersion = HttpUtility.HtmlEncode(LS.General.GetWebversion(false));
            // Only the exact value "1" counts as new. A missing parameter, "true" or "0" all take
            // the existing-asset branches.
            bool isNew = Request["new"] == "1";

            #region javascript

            writer.Write("\n    <script src=\"");
            writer.Write(pathPrefix);
            writer.Write("js/jquery.smooth-scroll.min.js?");
            writer.Write(webVersion);
            writer.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
            writer.Write(pathPrefix);
            writer.Write("js/lightbox.js?");
            writer.Write(webVersion);
            writer.Write("\" type=\"text/javascript\"></script>\n    <link href=\"");
            writer.Write(pathPrefix);
            writer.Write("css/lightbox.css?");
            writer.Write(webVersion);
            writer.Write("\" rel=\"stylesheet\" />\n    <script src=\"");
            writer.Write(pathPrefix);
            writer.Write("js/globalize.js?");
            writer.Write(webVersion);
            WriteUTF8ResourceString(writer, 317, 926, true);

            // For an existing asset, the script's `tempid` is set to the real asset ID. For a new
            // asset no value is written here.
            if (!isNew)
            {
                writer.Write(" tempid = '");
                writer.Write(HttpUtility.HtmlEncode(CurrentAssetId()));
                writer.Write("';");
            }

            WriteUTF8ResourceString(writer, 1243, 322, true);

            // The scan server row is hidden only when exactly one scan server exists. With zero or
            // several, the row stays visible.
            if (DsScanservers.Rows.Count == 1)
            {
                writer.Write("\n            $(\"#scanserver\").closest(\"tr\").hide();\n            ");
            }

            // Only existing assets get the remove-from-database script, which shows the loading
            // image while it posts the removal request. New assets instead append `tempid` to the
            // upload link's href.
            if (!isNew)
            {
                WriteUTF8ResourceString(writer, 1565, 558, true);
                writer.Write(HttpUtility.HtmlEncode(CurrentAssetId()));
                WriteUTF8ResourceString(writer, 2123, 584, true);
                writer.Write(pathPrefix);
                writer.Write("images/loading.gif' /><div style='float:left;'>Removing asset from database...</div></div>\");\n                        $.post(\"");
                writer.Write(pathPrefix);
                WriteUTF8ResourceString(writer, 2707, 541, true);
                writer.Write(pathPrefix);
                WriteUTF8ResourceString(writer, 3248, 442, true);
            }
            else
            {
                writer.Write("\n            $('#imgUpload').attr('href', $('#imgUpload').attr('href') + tempid);   \n       ");
            }

            WriteUTF8ResourceString(writer, 3690, 278, true);
            // The rendered form's client ID is emitted so the script can select the form by the ID
            // ASP.NET actually generates.
            writer.Write(this.Page.Form.ClientID);
            WriteUTF8ResourceString(writer, 3968, 1247, true);

            //-----Check asset database validity-------
            if (!isNew)
            {
                // For an existing asset, the validity check posts the asset type, unique value and
                // this asset's ID to `checkAssetValidity`. The asset ID is passed so the server
                // can tell the asset apart from the others.
                WriteUTF8ResourceString(writer, 5215, 649, true);
                writer.Write(pathPrefix);
                writer.Write("AssetActions.aspx?action=checkAssetValidity\", {assettype: assetType, assetunique: assetunique, assetid: ");
                writer.Write(HttpUtility.HtmlEncode(CurrentAssetId()));
                WriteUTF8ResourceString(writer, 5864, 761, true);
                writer.Write(pathPrefix);
                writer.Write("asset.aspx?assetid=");
                writer.Write(CurrentAssetId());
                WriteUTF8ResourceString(writer, 6625, 298, true);
            }
            else
            {
                // New assets have no ID yet, so this branch writes a different server validation
                // call with no asset ID.
                writer.Write("\n                             //Validate on server\n                $.post(\"");
                writer.Write(pathPrefix);
                WriteUTF8ResourceString(writer, 6923, 1173, true);
            }

            WriteUTF8ResourceString(writer, 8096, 1790, true);
            writer.Write(this.Page.Form.ClientID);
            WriteUTF8ResourceString(writer, 9886, 418, true);
            writer.Write(this.Page.Form.ClientID);
            WriteUTF8ResourceString(writer, 10304, 301, true);
            writer.Write(this.Page.Form.ClientID);
            // Each text input and textarea records its value on focus in `data-lastval`, giving
            // later handlers the value from before the edit.
            writer.Write("\").find(\"input:text, textarea\").on(\"focus\", function (event) {\n                $(this).attr('data-lastval', $(this).val());\n            });\n\n            //set datepickers\n            $(\".datepicker\").datepicker({ dateFormat: '");
            // The date format and first day of week come from the current user, so every
            // datepicker on the page follows that user's settings. `Current()` is called again at
            // each write.
            writer.Write(LS.User.Current().JDateFormat);
            writer.Write("', firstDay: '");
            writer.Write(LS.User.Current().Firstdayofweek);
            // Choosing a date ticks the input that sits beside the datepicker in the same parent
            // element.
            writer.Write("' });\n            $(\".datepicker\").on(\"change\", function(event) {\n                $(this).parent().find(\"input\").prop(\"checked\", true);\n            });\n            \n\n              $(\".startdateinput\").datepicker({ \n                  dateFormat: '");
            writer.Write(LS.User.Current().JDateFormat);
            writer.Write("',\n                  firstDay: '");
            writer.Write(LS.User.Current().Firstdayofweek);
            WriteUTF8ResourceString(writer, 10605, 4204, true);
            writer.Write(LS.User.Current().JDateFormat);
            WriteUTF8ResourceString(writer, 14809, 296, true);
            writer.Write(LS.User.Current().JDateFormat);
            writer.Write("',\n                  firstDay: '");
            writer.Write(LS.User.Current().Firstdayofweek);
            WriteUTF8ResourceString(writer, 15105, 1044, true);
            writer.Write(LS.User.Current().JDateFormat);
            writer.Write("',\n                  firstDay: '");
            writer.Write(LS.User.Current().Firstdayofweek);
            WriteUTF8ResourceString(writer, 16149, 1605, true);

            #endregion

            #region relations

            writer.Write(pathPrefix);
            writer.Write("images/hand-point.png\"/>' : ('<img width=\"16\" height=\"16\" valign=\"top\" style=\"margin-top:2px\" src=\"");
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 17754, 539, true);
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 18293, 486, true);
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 18779, 598, true);
            writer.Write(pathPrefix);
            writer.Write("images/' + $('#addAssetRelationHiddenIcon').val() + '\"/>') : '<img width=\"16\" height=\"16\" valign=\"top\" style=\"margin-top:2px\" src=\"");
            writer.Write(pathPrefix);
            writer.Write("images/hand-point.png\"/>') + '<\\/td>';\n                tr += '<td class=\"lef\">' + (child ? ('<a style=\"white-space: normal;\" class=\"popup\" rel=\"' + $('#addAssetRelationParentSelect').val() + '\" href=\"");
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 19377, 664, true);
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 20041, 1356, true);
            writer.Write(LS.User.Current().JDateFormat);
            WriteUTF8ResourceString(writer, 21397, 560, true);
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 21957, 897, true);
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 22854, 468, true);
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 23322, 887, true);
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 24209, 1084, true);
            writer.Write(pathPrefix);
            writer.Write("AssetActions.aspx?action=selectasset&type=relation', 'Select asset', function(data) {\n                            var dat = JSON.parse(data);\n                            if(dat[0] == '");
            // The asset ID is written inside a JavaScript comparison against the selected asset.
            // If reading the ID throws, for example when `DsAsset` has no rows, nothing is written
            // and the comparison is against an empty string.
            try
            {
                writer.Write(CurrentAssetId());
            }
            catch
            {
            }
            WriteUTF8ResourceString(writer, 25293, 1111, true);
            writer.Write(pathPrefix);
            writer.Write("AssetActions.aspx?action=selectasset&type=relation', 'Select asset', function(data) {\n                            var dat = JSON.parse(data);\n                            if(dat[0] == '");
            // Same guarded ID write for the second select-asset dialog.
            try
            {
                writer.Write(CurrentAssetId());
            }
            catch
            {
            }
            WriteUTF8ResourceString(writer, 26404, 927, true);
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 27331, 4715, true);

            #endregion

            #region suggestions

            // Each manufacturer becomes a `list.push` call. `JavaScriptStringEncode` escapes
            // quotes and control characters, so names such as O'Brien stay inside the
            // single-quoted literal.
            foreach (string manufacturer in DsManufacturers)
            {
                writer.Write("\n                list.push('");
                writer.Write(HttpUtility.JavaScriptStringEncode(manufacturer));
                writer.Write("');\n            ");
            }
            // This text closes the manufacturer function, attaching the list as the autocomplete
            // source for `#manufacturer`, and opens `setModelSuggestions`.
            writer.Write("\n            $( \"#manufacturer\" ).autocomplete({\n              source: list\n            });\n        }\n        \n        function setModelSuggestions() {\n            var list = new Array();\n            ");
            // Models are encoded the same way as manufacturers. An empty `DsModels` yields an
            // empty list.
            foreach (string model in DsModels)
            {
                writer.Write("\n                list.push('");
                writer.Write(HttpUtility.JavaScriptStringEncode(model));
                writer.Write("');\n            ");
            }
            WriteUTF8ResourceString(writer, 32046, 306, true);
            writer.Write(LS.User.Current().JDateFormat);
            WriteUTF8ResourceString(writer, 32352, 3907, true);

            #endregion

            #region picture

            writer.Write(pathPrefix);
            writer.Write("images/delete.png\"/></a>');\n                $('#assetPicture').attr('src', '");
            writer.Write(pathPrefix);
            // The thumbnail is requested at size 100 with `temp=1` for the current `tempid`. The
            // random value from 0 to 10000 changes the URL so the browser fetches the new picture
            // instead of a cached one.
            writer.Write("images/loading.gif');\n                $('#assetPicture').attr('src', 'Thumbnail.aspx?assetid=' + tempid + '&size=100&temp=1&ddd=' + Math.round(Math.random()*10000));\n                $('#assetPicture').parent().attr('href', '");
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 36259, 580, true);
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 36839, 1440, true);
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 38279, 296, true);
            writer.Write(pathPrefix);
            WriteUTF8ResourceString(writer, 38575, 2879, true);

            #endregion
        }
    }
}
