/*
 * Renders an asset's Mac software list as an HTML table inside the asset master page.
 * FrameworkInitialize binds two content regions: the head gets a fixed style block and the detail
 * region gets a render delegate. At render time RenderDetail checks the view permission, runs a
 * stored query for the requested asset and writes either a "No information found" note or a header
 * row of export links followed by one row per software entry.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class softmac : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Ends inside an open href attribute, so RenderDetail must write the encoded asset id and the
    /// closing quote right after it.
    /// </summary>
    private const string SoftwareTableHeader = "\n  <table id=\"softtbl\" width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"2\">\n    <tr>\n      <td colspan=\"7\" class=\"lef\" align=\"right\"><a href=\"export.aspx?export=xls&amp;det=web50softwaremac&amp;@assetid=";

    /// <summary>
    /// Link colours are scoped to the softtbl id, so they apply only to this page's table.
    /// </summary>
    private const string HeadStyle = "\n    <style>\n        #softtbl a \n        {\n            color: #0084b4;\n        }\n        #softtbl a:hover \n        {\n            color: #ff6600;   \n        }\n    </style>\n";

    /// <summary>
    /// The master page and both content templates are set here, before the page builds its control
    /// tree, so the two named regions are filled from the builder methods below.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        MasterPageFile = "~/asset.master";
        ResponseEncoding = "utf-8";
        EnableViewState = false;
        EnableEventValidation = false;
        AddContentTemplate("assethead", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHeadContent)));
        AddContentTemplate("assetdetail", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildDetailContent)));
    }

    private void BuildHeadContent(Control container)
    {
        LiteralControl style = new LiteralControl(HeadStyle);
        style.TemplateControl = this;
        container.Controls.Add(style);
    }

    /// <summary>
    /// No child controls are created here; the container's output comes entirely from RenderDetail
    /// when the page renders.
    /// </summary>
    private void BuildDetailContent(Control container)
    {
        container.SetRenderMethodDelegate(new RenderMethod(RenderDetail));
    }

    private void RenderDetail(HtmlTextWriter writer, Control container)
    {
        writer.Write("\n    ");
        // The permission check runs before the query, so a user without ViewAssets never reaches
        // the database call.
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.ViewAssets);
        // The asset id goes in as a database parameter and is not spliced into SQL text. The
        // request lookup is case-insensitive, so "AssetID" here and "assetid" below read the same
        // value.
        DataTable table = LS.DB.ExecuteObject("web50softwaremac", true, new IDbDataParameter[] { LS.DB.NewDBParameter("@assetid", Request["AssetID"]) });
        // An empty result writes only the note, with no table and no export links.
        if (table.Rows.Count == 0)
        {
            writer.Write("\n <div style=\"padding:8px\">No information found</div>\n ");
            return;
        }

        // The three export links differ only in the export format (xls, csv, xml); each carries
        // the same HTML-encoded asset id.
        writer.Write(SoftwareTableHeader);
        writer.Write(HttpUtility.HtmlEncode(Request["assetid"]));
        writer.Write("\"><img src=\"");
        writer.Write(LS.General.PathPrefix());
        writer.Write("images/excel.png\" border=\"0\" align=\"absbottom\" title=\"Export to Excel\" /></a>&nbsp;<a href=\"export.aspx?export=csv&amp;det=web50softwaremac&amp;@assetid=");
        writer.Write(HttpUtility.HtmlEncode(Request["assetid"]));
        writer.Write("\"><img src=\"");
        writer.Write(LS.General.PathPrefix());
        writer.Write("images/csv.png\" border=\"0\" align=\"absbottom\" title=\"Export to CSV\" /></a>&nbsp;<a href=\"export.aspx?export=xml&amp;det=web50softwaremac&amp;@assetid=");
        writer.Write(HttpUtility.HtmlEncode(Request["assetid"]));
        writer.Write("\" ><img src=\"");
        writer.Write(LS.General.PathPrefix());
        writer.Write("images/xml.png\" border=\"0\" align=\"absbottom\" title=\"Export to XML\" /></a>&nbsp;&nbsp;</td>\n    </tr>\n      ");

        // Counting starts at 1, so the 2nd, 4th, 6th… rows get the "ne" class, and the first data
        // row is unstyled.
        int rowIndex = 1;
        foreach (DataRow row in table.Rows)
        {
            writer.Write("\n      <tr ");
            if (rowIndex % 2 == 0)
            {
                writer.Write("class=\"ne\"");
            }
            writer.Write(">\n        <td width=\"10\" align=\"center\" valign=\"middle\" class=\"stippel\">");
            // Values are compared as text: "0" is unrated, "1" approved, and anything else,
            // including a null value that becomes an empty string, shows as not approved.
            if (row["approved"].ToString() == "0")
            {
                writer.Write("\n          <img src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/neutral.png\" title=\"Unrated\" hspace=\"1\" vspace=\"2\" />\n          ");
            }
            else if (row["approved"].ToString() == "1")
            {
                writer.Write("\n          <img src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/ok.png\" title=\"Approved\" hspace=\"1\" vspace=\"2\" />\n          ");
            }
            else
            {
                writer.Write("\n          <img src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/nok.png\" title=\"Not approved\"  hspace=\"1\" vspace=\"2\"/>\n          ");
            }
            writer.Write("\n        </td>\n        <td width=\"10\" align=\"center\" valign=\"middle\" class=\"stippel\"><img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/disc-blue.png\" hspace=\"1\" /></td>\n        <td class=\"stippel\" style=\"white-space: nowrap\"><a href=\"report.aspx?det=Web50FindsoftwareFullMac&amp;@soft=");
            writer.Write(HttpUtility.UrlEncode(row["software"].ToString()));
            writer.Write("&amp;title=Software report for ");
            writer.Write(HttpUtility.UrlEncode(row["software"].ToString()));
            writer.Write("\" class=\"clicklink\">");
            writer.Write(HttpUtility.HtmlEncode(row["Software"]));
            writer.Write("</a></td>\n        <td class=\"lef\" style=\"white-space: nowrap\"><a href=\"report.aspx?det=Web50FindsoftwareFullMacVersion&amp;@soft=");
            writer.Write(HttpUtility.UrlEncode(row["software"].ToString()));
            writer.Write("&amp;@v=");
            writer.Write(HttpUtility.UrlEncode(row["version"].ToString()));
            writer.Write("&amp;title=Software report for ");
            writer.Write(HttpUtility.UrlEncode(row["software"].ToString()));
            writer.Write(" ");
            writer.Write(HttpUtility.UrlEncode(row["Version"].ToString()));
            writer.Write("\" class=\"clicklink\">");
            writer.Write(HttpUtility.HtmlEncode(row["Version"]));
            writer.Write("</a></td>\n        <td class=\"lef\" style=\"white-space: nowrap\">");
            // If the install date is not a DateTime or the user's format fails, the exception is
            // swallowed and the date cell stays empty instead of aborting the whole table.
            try
            {
                if (row["installdate"] != DBNull.Value)
                {
                    writer.Write(((DateTime)row["installdate"]).ToString(LS.User.Current().DateFormat));
                }
            }
            catch
            {
            }
            // Opens a web search for the software name in a new window.
            writer.Write("</td>\n        <td width=\"10\" align=\"center\" valign=\"middle\" class=\"stippel\"><a href=\"http://www.google.com/search?q=");
            writer.Write(HttpUtility.UrlEncode(row["software"].ToString()));
            writer.Write("\" target=\"_blank\"><img src=\"");
            writer.Write(LS.General.PathPrefix());
            writer.Write("images/google10.png\" title=\"Google software\" border=\"0\" /></a></td>\n        <td class=\"lef\" width=\"100%\">&nbsp;</td>\n      </tr>\n      ");
            rowIndex++;
        }
        // The table is closed only on the non-empty path; the early return above never opened it.
        writer.Write("\n  </table>");
    }
}
