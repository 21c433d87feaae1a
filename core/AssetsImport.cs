using System;
using System.IO;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;

/// <summary>
/// Code-behind of ~/AssetsImport.aspx (ASP.assetsimport_aspx): a GET shows the upload
/// form; the page's script posts the chosen CSV file (FileImportAssets) back here, which keeps its
/// text in the session for Configuration/DatabaseOptions/Options.aspx?action=assetimports to
/// validate and import.
/// </summary>
public class AssetsImport : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected TextBox TextbrowseOverlap;
    protected HtmlInputFile FileImportAssets;
    protected HtmlGenericControl assetImportResults;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        HttpPostedFile file = Request.Files[FileImportAssets.UniqueID];
        if (Request.HttpMethod != "POST" || file == null || file.ContentLength == 0) return;
        using (StreamReader reader = new StreamReader(file.InputStream))
            Session["assetimport"] = reader.ReadToEnd();
        Response.Write("ok");
        Response.End();
    }
}
