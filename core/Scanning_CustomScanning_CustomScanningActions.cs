/*
 * Dispatches on the action value: two actions write HTML add forms, two save a file or registry
 * scan definition, two delete one by posted id, and one streams the enabled file scans as TSV. A
 * save updates when the row's id is posted and answers nothing, otherwise it inserts and redirects
 * to Default.aspx. A missing or unknown action writes no body. Rootkeys both builds the registry
 * form's list and checks the posted Rootkey, so a hive offered is a hive accepted.
 */
using System;
using System.Data;
using LS;

/// <summary>
/// ~/Scanning/CustomScanning/CustomScanningActions.aspx, where the custom scanning page's links
/// (site/Scanning/CustomScanning/Default.aspx) go: the add forms of a file scan (frmaddTsysfiles) and a registry scan
/// (frmaddTsysregistry), which post back here under their link's rel (editTsysfiles,
/// editTsysregistry) and return to the page; the lists' inline edit posts a row's fields with its id
/// (VersionID, RegID) under the same actions and its delete link under its rel (delTsysfiles,
/// delTsysregistry); and files.tsv (exportfilesTSV), the enabled file scans for the push agent
/// (VersionID and file, tab-separated).
/// </summary>
public class Scanning_CustomScanning_CustomScanningActions : NoViewStatePage
{
    /// <summary>
    /// Also the list that editTsysregistry checks Rootkey against, so adding a hive here both
    /// offers and accepts it.
    /// </summary>
    private static readonly string[] Rootkeys = { "HKEY_LOCAL_MACHINE", "HKEY_CURRENT_USER", "HKEY_USERS", "HKEY_CURRENT_CONFIG", "HKEY_CLASSES_ROOT" };

    protected void Page_Load(object sender, EventArgs e)
    {
        // Every answer, forms and export included, is marked no-cache, so the browser asks again
        // instead of reusing a stored copy.
        Response.CacheControl = "no-cache";
        switch (Request["action"])
        {
            case "frmaddTsysfiles":
                // This form posts no VersionID, so its save takes the insert branch. Enabled
                // starts checked.
                Response.Write("<form method=\"post\" action=\"CustomScanningActions.aspx?action=editTsysfiles\"><table>"
                    + "<tr><td>" + Tr.Do("File") + ":</td><td><input type=\"text\" name=\"Searchfile\" class=\"required\" style=\"width: 350px\" /></td></tr>"
                    + "<tr><td>" + Tr.Do("Enabled") + ":</td><td><input type=\"checkbox\" name=\"Enabled\" checked=\"checked\" /></td></tr>"
                    + "</table><input type=\"submit\" value=\"" + Tr.Do("Save") + "\" /></form>");
                break;
            case "frmaddTsysregistry":
                string options = "";
                // One option per hive in array order, so HKEY_LOCAL_MACHINE is preselected.
                foreach (string rootkey in Rootkeys) options += "<option value=\"" + rootkey + "\">" + rootkey + "</option>";
                Response.Write("<form method=\"post\" action=\"CustomScanningActions.aspx?action=editTsysregistry\"><table>"
                    + "<tr><td>" + Tr.Do("Root") + ":</td><td><select name=\"Rootkey\">" + options + "</select></td></tr>"
                    + "<tr><td>" + Tr.Do("Path") + ":</td><td><input type=\"text\" name=\"RegPath\" class=\"required\" style=\"width: 350px\" /></td></tr>"
                    + "<tr><td>" + Tr.Do("Value") + ":</td><td><input type=\"text\" name=\"Regvalue\" style=\"width: 200px\" /></td></tr>"
                    + "<tr><td>" + Tr.Do("Enabled") + ":</td><td><input type=\"checkbox\" name=\"Enabled\" checked=\"checked\" /></td></tr>"
                    + "</table><input type=\"submit\" value=\"" + Tr.Do("Save") + "\" /></form>");
                break;
            case "editTsysfiles":
                // A missing or blank file is refused before any write. The message is the whole
                // response, with no redirect.
                if ((Request.Form["Searchfile"] ?? "").Trim() == "")
                {
                    Response.Write(Tr.Do("Please enter a file to scan."));
                    return;
                }
                // Only the inline edit posts VersionID, so its presence chooses update. Returning
                // here skips the redirect, and the edit call gets an empty body.
                if (Request.Form["VersionID"] != null)
                {
                    // The trimmed file goes into both Searchfile and decodedname. Enabled is true
                    // whenever the check box is posted at all, because a browser leaves out an
                    // unchecked box.
                    DB.ExecuteNonQuery("UPDATE tsysFiles SET Searchfile = @p1, decodedname = @p1, Enabled = @p2 WHERE VersionID = @p3",
                        DB.NewDBParameter("@p1", Request.Form["Searchfile"].Trim()), DB.NewDBParameter("@p2", Request.Form["Enabled"] != null), DB.NewDBParameter("@p3", Request.Form["VersionID"]));
                    return;
                }
                DB.ExecuteNonQuery("INSERT INTO tsysFiles (Searchfile, decodedname, Enabled) VALUES (@p1, @p1, @p2)",
                    DB.NewDBParameter("@p1", Request.Form["Searchfile"].Trim()), DB.NewDBParameter("@p2", Request.Form["Enabled"] != null));
                // With endResponse false, no ThreadAbortException is raised; the switch breaks and
                // the page ends normally with the redirect.
                Response.Redirect("Default.aspx", false);
                break;
            case "editTsysregistry":
                // Array.IndexOf compares exactly and case-sensitively, so "hkey_users" or a
                // missing Rootkey is refused like a blank path.
                if ((Request.Form["RegPath"] ?? "").Trim() == "" || Array.IndexOf(Rootkeys, Request.Form["Rootkey"]) < 0)
                {
                    Response.Write(Tr.Do("Please enter a registry key to scan."));
                    return;
                }
                // As with files: a posted RegID means an inline edit, which updates and answers
                // nothing.
                if (Request.Form["RegID"] != null)
                {
                    // A missing Regvalue is stored as "", so a key with no value name can be
                    // saved.
                    DB.ExecuteNonQuery("UPDATE tsysRegistry SET Rootkey = @p1, RegPath = @p2, Regvalue = @p3, Enabled = @p4 WHERE RegID = @p5",
                        DB.NewDBParameter("@p1", Request.Form["Rootkey"]), DB.NewDBParameter("@p2", Request.Form["RegPath"].Trim()),
                        DB.NewDBParameter("@p3", Request.Form["Regvalue"] ?? ""), DB.NewDBParameter("@p4", Request.Form["Enabled"] != null), DB.NewDBParameter("@p5", Request.Form["RegID"]));
                    return;
                }
                DB.ExecuteNonQuery("INSERT INTO tsysRegistry (Rootkey, RegPath, Regvalue, Enabled) VALUES (@p1, @p2, @p3, @p4)",
                    DB.NewDBParameter("@p1", Request.Form["Rootkey"]), DB.NewDBParameter("@p2", Request.Form["RegPath"].Trim()),
                    DB.NewDBParameter("@p3", Request.Form["Regvalue"] ?? ""), DB.NewDBParameter("@p4", Request.Form["Enabled"] != null));
                Response.Redirect("Default.aspx", false);
                break;
            case "delTsysfiles":
                // Deletes by the posted id. Nothing is written back, so the delete link gets an
                // empty body.
                DB.ExecuteNonQuery("DELETE FROM tsysFiles WHERE VersionID = @p1", DB.NewDBParameter("@p1", Request.Form["VersionID"]));
                break;
            case "delTsysregistry":
                DB.ExecuteNonQuery("DELETE FROM tsysRegistry WHERE RegID = @p1", DB.NewDBParameter("@p1", Request.Form["RegID"]));
                break;
            case "exportfilesTSV":
                // The Content-Disposition header makes the browser save the answer as files.tsv.
                Response.ContentType = "text/tab-separated-values";
                Response.AddHeader("Content-Disposition", "attachment; filename=files.tsv");
                // Only rows with Enabled = 1, by VersionID. Each becomes one CRLF-ended line of
                // id, tab and path; for example, VersionID 7 with C:\a.exe gives "7", a tab,
                // "C:\a.exe".
                foreach (DataRow row in DB.ExecuteDataset("SELECT VersionID, Searchfile FROM tsysFiles WHERE Enabled = 1 ORDER BY VersionID").Rows)
                    Response.Write(row["VersionID"] + "\t" + row["Searchfile"] + "\r\n");
                break;
        }
    }
}
