/*
 * Dispatches on action. An edit or delete first loads the key row by id, and stops with a plain
 * not-found text when no row matches. A delete removes that row and redirects. An add or edit
 * saves a posted non-blank key and redirects, inserting when no row was loaded and updating
 * otherwise; if the key is blank or nothing was posted, it writes the key form again. The loaded
 * row also sets the page title and the id in the post target, and any other action writes nothing.
 */
using System;
using System.Data;
using System.Web;

/// <summary>
/// ~/configuration/HelpdeskLicensesActions.aspx, the licence page's agent licence links:
/// action=addagentlicense and action=editagentlicense&amp;id= show the key form and store the key it
/// posts (tsysAgentLicenses), action=deletekey&amp;id= removes a key; each then returns to the licence
/// page. A stored key is not confirmed (no licence service is reached), so it licenses nothing.
/// </summary>
public class configuration_HelpdeskLicensesActions : LS.NoViewStatePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string action = Request["action"];
        // Every finished save or delete redirects here, and the form's Cancel link points to the
        // same page.
        string back = LS.General.PathPrefix() + "configuration/Default.aspx";
        DataTable key = null;
        if (action == "editagentlicense" || action == "deletekey")
        {
            // A missing id is bound as an empty string, so it matches no row and ends in the
            // not-found message.
            key = LS.DB.ExecuteDataset("SELECT LicenseID, Licensekey FROM tsysAgentLicenses WHERE LicenseID = @p1", LS.DB.NewDBParameter("@p1", Request["id"] ?? ""));
            if (key.Rows.Count == 0)
            {
                Response.Write("License not found.");
                return;
            }
        }
        if (action == "deletekey")
        {
            LS.DB.ExecuteNonQuery("DELETE FROM tsysAgentLicenses WHERE LicenseID = @p1", LS.DB.NewDBParameter("@p1", key.Rows[0]["LicenseID"]));
            // Redirect with false does not end the response, so the return below is what keeps the
            // form from being written after it.
            Response.Redirect(back, false);
            return;
        }
        if (action != "addagentlicense" && action != "editagentlicense") return;

        // Trimmed, so a key of only spaces counts as blank and gets the warning instead of being
        // stored.
        string licensekey = (Request.Form["licensekey"] ?? "").Trim();
        string message = "";
        if (Request.HttpMethod == "POST")
        {
            if (licensekey == "") message = "Please enter a license key.";
            else
            {
                // key is null only for addagentlicense, because editagentlicense has either loaded
                // its row or already returned.
                if (key == null) LS.DB.ExecuteNonQuery("INSERT INTO tsysAgentLicenses (Licensekey) VALUES (@p1)", LS.DB.NewDBParameter("@p1", licensekey));
                else LS.DB.ExecuteNonQuery("UPDATE tsysAgentLicenses SET Licensekey = @p1 WHERE LicenseID = @p2", LS.DB.NewDBParameter("@p1", licensekey), LS.DB.NewDBParameter("@p2", key.Rows[0]["LicenseID"]));
                Response.Redirect(back, false);
                return;
            }
        }
        else if (key != null) licensekey = key.Rows[0]["Licensekey"].ToString();

        string target = "HelpdeskLicensesActions.aspx?action=" + action + (key == null ? "" : "&id=" + key.Rows[0]["LicenseID"]);
        Response.Write("<!DOCTYPE html>\n<html><head><title>" + (key == null ? "Add license" : "Edit license") + "</title></head><body>\n");
        if (message != "") Response.Write("<div class=\"message-warning\">" + message + "</div>\n");
        Response.Write("<form method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(target) + "\">\n");
        Response.Write("License key: <input type=\"text\" name=\"licensekey\" maxlength=\"100\" style=\"width:285px;\" value=\"" + HttpUtility.HtmlAttributeEncode(licensekey) + "\" />\n");
        Response.Write("<input type=\"submit\" value=\"Save\" /> <a href=\"" + back + "\">Cancel</a>\n</form>\n</body></html>");
    }
}
