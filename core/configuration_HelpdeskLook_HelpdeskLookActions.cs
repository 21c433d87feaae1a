/*
 * Serves the helpdesk look page after a role check. A GET writes the logo upload form only for
 * action=hdlogo and then ends. A POST dispatches on action to replace the logo file, remove it, or
 * store the look fields. DeleteLogo is shared by upload and delete, so an upload leaves the upload
 * as the folder's one file. An unknown posted action returns with no output.
 */
using System;
using System.IO;
using System.Linq;
using LS;
using LS.Enums;

/// <summary>
/// ~/configuration/HelpdeskLook/HelpdeskLookActions.aspx, the posts of the helpdesk look page:
/// the logo's upload form (action=hdlogo, GET) and its upload (POST, file logo, kept as the
/// one file of ~/helpdesk/logo/ that the header shows), the look's fields (save) and the logo's
/// delete (deletelogo). A post answers {Emsg, AddedRows}.
/// </summary>
public class configuration_HelpdeskLook_HelpdeskLookActions : NoViewStatePage
{
    /// <summary>
    /// Each name is a column of htblhelpdesklook, the posted form field and the SQL parameter at
    /// once, so a new colour needs all three.
    /// </summary>
    private static readonly string[] Colors = { "colorbg", "colorgradient1", "colorgradient2", "colortext", "selectedtabcolor", "selectedtabtext", "tabcolor", "tabtext" };

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(Permission.Roles);
        string folder = Server.MapPath("~/helpdesk/logo/");
        string emsg = "";
        if (Request.HttpMethod != "POST")
        {
            if (Request["action"] == "hdlogo")
                Response.Write("<form id=\"hdlogofrm\" method=\"post\" enctype=\"multipart/form-data\" action=\"HelpdeskLookActions.aspx?action=hdlogo\"><input type=\"file\" name=\"logo\" accept=\"image/*\"/></form>");
            // Response.End stops every GET here, so the switch below only handles POSTs.
            Response.End();
        }
        switch (Request["action"])
        {
            case "hdlogo":
                if (Request.Files["logo"] == null || Request.Files["logo"].ContentLength == 0)
                {
                    emsg = "Select an image file.";
                    break;
                }
                DeleteLogo(folder);
                Directory.CreateDirectory(folder);
                // The stored name is logo plus the lowercased extension, e.g. Photo.PNG becomes
                // logo.png; the old file was deleted first because its extension may differ.
                Request.Files["logo"].SaveAs(Path.Combine(folder, "logo" + Path.GetExtension(Request.Files["logo"].FileName).ToLowerInvariant()));
                break;
            case "deletelogo":
                DeleteLogo(folder);
                break;
            case "save":
                // The UPDATE has no WHERE, so every row of htblhelpdesklook gets these values;
                // flags are on only for the exact text true, and headertype 1 sets singlebg.
                DB.ExecuteNonQuery("UPDATE htblhelpdesklook SET customheader = @p1, name = @p2, singlebg = @p3, showname = @p4, font = @p5, nameshadow = @p6, " + string.Join(", ", Colors.Select(c => c + " = @" + c)),
                    new[] { DB.NewDBParameter("@p1", Request.Form["customheader"] == "true"), DB.NewDBParameter("@p2", Request.Form["name"] ?? ""), DB.NewDBParameter("@p3", Request.Form["headertype"] == "1"),
                        DB.NewDBParameter("@p4", Request.Form["showname"] == "true"), DB.NewDBParameter("@p5", Request.Form["font"] ?? ""), DB.NewDBParameter("@p6", Request.Form["nameshadow"] == "true") }
                    .Concat(Colors.Select(c => DB.NewDBParameter("@" + c, Request.Form[c] ?? ""))).ToArray());
                break;
            default:
                return;
        }
        // AddedRows holds 1 on success and 0 when Emsg is set, e.g. a missing file answers
        // [["","0"]].
        Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(new { Emsg = emsg, AddedRows = new[] { new[] { "", emsg == "" ? "1" : "0" } } }));
        Response.End();
    }

    private static void DeleteLogo(string folder)
    {
        if (Directory.Exists(folder))
            foreach (string file in Directory.GetFiles(folder)) File.Delete(file);
    }
}
