/*
 * Renders the head content of an asset master page. It writes script and stylesheet tags that
 * carry a version query string, then an inline script block of jQuery handlers. Server-side
 * branches on the request, the loaded asset row, the user's license and the current page decide
 * which JavaScript text is written, so the browser receives only the handlers that fit this asset.
 * Fixed stretches of text come from a UTF-8 resource by offset and length and are interleaved with
 * computed values. The first child of the parameter container is rendered last, after the script
 * block.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Data.Common;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class asset_master : global::assetmaster {
        
/// <summary>
/// Output order matters because each Write continues a string, tag or script statement left open by
/// the call before it, so moving or dropping one call breaks the emitted HTML or JavaScript.
/// </summary>
private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
__w.Write("\n        <script src=\"js/ConfigTable.js.aspx?");
// The web version is HTML-encoded into the query string so that each version yields a distinct
// script URL.
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
__w.Write("\" type=\"text/javascript\"></script>\n\t    <link href=\"images/");
__w.Write(assetimage);
this.WriteUTF8ResourceString(__w, 127177, 5473, true);
__w.Write(LS.General.PathPrefix());
__w.Write("js/JSON2.js?");
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
__w.Write("\" type=\"text/javascript\" language=\"javascript\"></script>\n        <script type=\"text/javascript\">\n            \n            ");

// The quick-response-code and location add/remove handlers are written only when the request has
// no "new" parameter.
if (this.Request["new"] == null) {
__w.Write("\n            $(document).on('click', '#qrcode', function (e) {\n                e.preventDefault();\n                var tmprow = new Array();\n                tmprow.push('");
__w.Write(System.Web.HttpUtility.HtmlEncode(this.Request["AssetID"]));
this.WriteUTF8ResourceString(__w, 132650, 336, true);
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w, 132986, 348, true);
__w.Write(System.Web.HttpUtility.HtmlEncode(this.Request["AssetID"]));
this.WriteUTF8ResourceString(__w, 133334, 332, true);
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w, 133666, 445, true);

// This counts other assets of type 66, excluding the current AssetID, which is passed as a
// parameter rather than joined into the SQL text.
string query = "SELECT count(AssetID) FROM tblAssets WHERE Assettype=66 AND AssetID <> @thisid"; System.Data.IDbDataParameter[] queryParameters = new System.Data.IDbDataParameter[1]; queryParameters[0] = LS.DB.NewDBParameter("@thisid", this.Request["assetid"]);
// A count of zero means no other type-66 asset exists. For example, if the only type-66 asset is
// this one, the count is 0 and the script redirects to Map.aspx with new=1 instead of opening the
// add-to-location dialog.
if ((int.Parse(LS.DB.ExecuteScalar(query, queryParameters).ToString())) == 0)
{
__w.Write("\n                window.location = '");
__w.Write(LS.General.PathPrefix());
__w.Write("Map.aspx?new=1&aid=");
// Reading Rows[0] requires DsAsset to hold at least one row at this point.
__w.Write(System.Web.HttpUtility.HtmlEncode(DsAsset.Rows[0]["Assetid"]));
__w.Write("';\n                ");
}
else
{
__w.Write("\n                StandardDialog('");
__w.Write(LS.General.PathPrefix());
__w.Write("AssetActions.aspx?action=addtolocation&assetid=");
__w.Write(System.Web.HttpUtility.HtmlEncode(DsAsset.Rows[0]["Assetid"]));
this.WriteUTF8ResourceString(__w, 134111, 280, true);
__w.Write(LS.General.PathPrefix());
__w.Write("location.aspx?AssetID=");
__w.Write(System.Web.HttpUtility.HtmlEncode(DsAsset.Rows[0]["Assetid"]));
__w.Write("';\n                    }  \n                });\n                ");
}
this.WriteUTF8ResourceString(__w, 134391, 308, true);
__w.Write(LS.General.PathPrefix());
__w.Write("AssetActions.aspx?action=removelocation&assetid=' + ");
__w.Write(DsAsset.Rows[0]["Assetid"]);
__w.Write(",'', function() {\n                            ");

// On the location page, removing the location sends the browser back to asset.aspx. On other
// pages, the script that follows updates the location cell in place.
if (Currentpage == "asp.location_aspx")
{
__w.Write("\n                                window.location = '");
__w.Write(LS.General.PathPrefix());
__w.Write("asset.aspx?AssetID=");
__w.Write(System.Web.HttpUtility.HtmlEncode(this.Request["AssetID"]));
__w.Write("';\n                            ");
}
// After removal, the script shows the add-to-location control again and replaces the location cell
// with an "Undefined" report link and an add link carrying the asset's id and 16-pixel icon.
__w.Write("\n                            $('#addtolocation').parent().parent().show();\n                            $('#assetlocation').html('<a href=\"");
__w.Write(LS.General.PathPrefix());
__w.Write("report.aspx?det=web50nolocation&title=Assets%20without%20a%20location\">Undefined</a>&nbsp;<a id=\"addtolocation\" href=\"");
__w.Write(LS.General.PathPrefix());
__w.Write("AssetActions.aspx?action=addtolocation&assetid=");
__w.Write(System.Web.HttpUtility.HtmlEncode(DsAsset.Rows[0]["Assetid"]));
__w.Write("&icon=");
__w.Write(System.Web.HttpUtility.HtmlEncode(DsAsset.Rows[0]["AssetTypeIcon16"]));
__w.Write("\"><img class=\"addlocation\" src=\"");
__w.Write(LS.General.PathPrefix());
this.WriteUTF8ResourceString(__w, 134699, 339, true);
}
__w.Write("\n\n            $('html').css({'background-color':'white'});\n\n            ");

// The resize handler is written only when not editing. It sizes the left menu to the window height
// minus 44 pixels for type 66 and minus 54 otherwise, so an 800-pixel window gives 756 or 746.
if (!Editing)
{
if (DsAsset.Rows[0]["assettype"].ToString() != "66")
{
__w.Write("\n            $(window).resize(function() {\n                $('#assetMenuLeft').css('height', $(window).height() - 54 + 'px');\n            });\n            ");
}
else
{
__w.Write("\n\n            $(window).resize(function() {\n                $('#assetMenuLeft').css('height', $(window).height() - 44 + 'px');\n            });\n            ");
}
}
this.WriteUTF8ResourceString(__w, 135038, 3534, true);

if (DsAsset.Rows.Count != 0)
{
__w.Write("\n\n            $(document).on('click', '.executeNow', function(event) {\n                event.preventDefault();\n                if(!$(this).is(\".disabledBtn\")) {\n                    ");

// A free edition, or a blocked or unknown license status, makes the handler emit a fixed resource
// message instead of the deployment dialog.
if (LS.User.Current().License.Edition == LS.LicenseType.Free || LS.User.Current().License.Status == LS.LicenseStatus.Blocked || LS.User.Current().License.Status == LS.LicenseStatus.Unknown) 
                    {
this.WriteUTF8ResourceString(__w, 138572, 302, true);
} else { 
__w.Write("\n                    if (\"");
// The share flag is written as text and compared in lowercase in the browser, so "True" matches
// "true" and the configuration dialog opens. Otherwise a warning links to the package shares page.
__w.Write(LS.CF.DeploymentActions.IsShareFilledIn());
__w.Write("\".toLowerCase() == \"true\") {\n                        StandardDialog(\"");
__w.Write(LS.General.PathPrefix());
__w.Write("deployment/ScheduleActions.aspx?action=addConfig&source=asset&AssetID=");
__w.Write(DsAsset.Rows[0]["Assetid"]);
this.WriteUTF8ResourceString(__w, 138874, 920, true);
__w.Write(LS.General.PathPrefix());
__w.Write("deployment/packageshares.aspx'>here</a> to enter the details.\", \"Warning\", \"warning\");\n                    }\n                    ");
}
__w.Write("\n                }\n            });\n\n            ");
}
__w.Write("\n\n\n            \n            $(document).on('click','.rescan',function(event){\n                event.preventDefault();\n                ");

// When the license is above the asset limit, the rescan handler shows a maximum-asset-count
// message linking to configuration. Otherwise it delegates to askrescan.
if (LS.User.Current().License.AboveAssetLimit(licensedAssets)) {  
this.WriteUTF8ResourceString(__w, 139794, 297, true);
__w.Write(LS.General.PathPrefix());
__w.Write("configuration/Default.aspx'> here </a></div>\" , 'Maximum asset count', '');    \n                ");
} else {
__w.Write("\n                    return askrescan($(this));\n                ");
}
this.WriteUTF8ResourceString(__w, 140091, 1483, true);
__w.Write(LS.General.PathPrefix());
__w.Write("AssetActions.aspx?action=removeDisconnected&assetid=");
__w.Write(System.Web.HttpUtility.HtmlEncode(this.Request["AssetID"]));
__w.Write("\", function() {\n                            location.reload();\n                        });\n                    }\n                });\n            });      \n            \n            ");

if (DsAsset.Rows.Count > 0)
            {
__w.Write("\n                $(document).on('click', '.printlocation', function(e)\n                {\n                    e.preventDefault();\n                    ");

// For a type-66 asset viewed outside the location page, the print window is titled with the
// asset's own name. Otherwise the title uses the first row of location, and if location is empty
// no window is opened.
if (DsAsset.Rows[0]["assettype"].ToString() == "66" && Currentpage != "asp.location_aspx") {
__w.Write("\n                        window.open($(this).attr('href'), 'Location&nbsp;-&nbsp;");
// The name is JavaScript-escaped, then its spaces become &nbsp;, then the result is HTML-encoded,
// since it ends up inside a quoted script string within the page.
__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.JavaScriptStringEncode(DsAsset.Rows[0]["AssetName"].ToString()).Replace(" ", "&nbsp;")));
__w.Write("', \"toolbar=yes, scrollbars=yes, resizable=yes,height=768,width=1024\");    \n                    ");
} else if (location.Rows.Count > 0) {
__w.Write("\n                        window.open($(this).attr('href'), 'Location&nbsp;-&nbsp;");
__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.JavaScriptStringEncode(location.Rows[0]["AssetName"].ToString()).Replace(" ", "&nbsp;")));
__w.Write("', \"toolbar=yes, scrollbars=yes, resizable=yes,height=768,width=1024\");\n                    ");
}
__w.Write("\n                });\n            ");
}
this.WriteUTF8ResourceString(__w, 141574, 684, true);

// The page content is rendered after the script block. This requires the container to have at
// least one child control.
parameterContainer.Controls[0].RenderControl(__w);

__w.Write("\n    ");
}
}
}
