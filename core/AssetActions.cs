using System;
using System.Data;
using System.IO;
using System.Web;

/// <summary>
/// ~/AssetActions.aspx: the actions that the asset pages post to, as far as their own links and
/// scripts name them: the asset's documents (AssetDocs.aspx: addDoc, getDoc, delDoc), its location
/// (asset.master: addtolocation, removelocation), a location's map (location.aspx: imgupload,
/// savemap2, selectasset; Map.aspx: deletemap). A location is an asset of type 66; an asset placed
/// on it has LocationID set and a relation of type 14 holding its pin (posX, posY).
/// </summary>
public class AssetActions : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;
        LS.User.Current().CheckUserWebsiteAccess();
        string assetid = Request["assetid"] ?? "";
        switch ((Request["action"] ?? "").ToLowerInvariant())
        {
            case "adddoc":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetsEdit);
                if (Request.Files.Count == 0) { UploadForm("Document"); break; }
                try
                {
                    string guid = Guid.NewGuid().ToString();
                    Directory.CreateDirectory(Server.MapPath("~/assetdocs/"));
                    Request.Files[0].SaveAs(Server.MapPath("~/assetdocs/") + guid);
                    LS.DB.ExecuteNonQuery("INSERT INTO tblAssetDocs (AssetID, Docname, Docguid, Added, AddedBy) VALUES (@p1, @p2, @p3, GETDATE(), @p4)",
                        LS.DB.NewDBParameter("@p1", int.Parse(assetid)), LS.DB.NewDBParameter("@p2", Path.GetFileName(Request.Files[0].FileName)), LS.DB.NewDBParameter("@p3", guid),
                        LS.DB.NewDBParameter("@p4", LS.User.Current().UserDomain + "\\" + LS.User.Current().UserName));
                    TopLocation("AssetDocs.aspx?AssetID=" + HttpUtility.UrlEncode(assetid));
                }
                catch (Exception)
                {
                    TopLocation("AssetDocs.aspx?AssetID=" + HttpUtility.UrlEncode(assetid) + "&error=true");
                }
                break;
            case "getdoc":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetAccessDocs);
                DataTable doc = Doc(assetid);
                if (doc.Rows.Count == 0 || !File.Exists(Server.MapPath("~/assetdocs/") + doc.Rows[0]["Docguid"])) { Response.StatusCode = 404; break; }
                Response.ContentType = "application/octet-stream";
                Response.AddHeader("Content-Disposition", "attachment; filename=\"" + doc.Rows[0]["Docname"].ToString().Replace("\"", "") + "\"");
                Response.WriteFile(Server.MapPath("~/assetdocs/") + doc.Rows[0]["Docguid"]);
                break;
            case "deldoc":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetsEdit);
                foreach (DataRow r in Doc(assetid).Rows)
                {
                    LS.DB.ExecuteNonQuery("DELETE FROM tblAssetDocs WHERE DocID = @p1", LS.DB.NewDBParameter("@p1", r["DocID"]));
                    if (File.Exists(Server.MapPath("~/assetdocs/") + r["Docguid"])) File.Delete(Server.MapPath("~/assetdocs/") + r["Docguid"]);
                }
                break;
            case "addtolocation":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetWriter);
                if (Request.Form["locationid"] == null) { LocationForm(assetid); break; }
                RemoveLocation(assetid);
                LS.DB.ExecuteNonQuery("UPDATE tblAssets SET LocationID = @p1 WHERE AssetID = @p2 AND AssetID <> @p1", LS.DB.NewDBParameter("@p1", int.Parse(Request.Form["locationid"])), LS.DB.NewDBParameter("@p2", int.Parse(assetid)));
                LS.DB.ExecuteNonQuery("INSERT INTO tblAssetRelations (ParentAssetID, ChildAssetID, Type, posX, posY) SELECT LocationID, AssetID, 14, 0, 0 FROM tblAssets WHERE AssetID = @p1 AND LocationID IS NOT NULL", LS.DB.NewDBParameter("@p1", int.Parse(assetid)));
                break;
            case "removelocation":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetWriter);
                RemoveLocation(assetid);
                break;
            case "deletemap":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.M4DeleteMapAssets);
                LS.DB.ExecuteNonQuery("UPDATE tblAssets SET LocationID = NULL WHERE LocationID = @p1", LS.DB.NewDBParameter("@p1", int.Parse(assetid)));
                LS.DB.ExecuteNonQuery("DELETE FROM tblAssetRelations WHERE Type = 14 AND ParentAssetID = @p1", LS.DB.NewDBParameter("@p1", int.Parse(assetid)));
                LS.DB.ExecuteNonQuery("DELETE FROM tblAssets WHERE AssetID = @p1 AND Assettype = 66", LS.DB.NewDBParameter("@p1", int.Parse(assetid)));
                if (File.Exists(Server.MapPath("~/assetpictures/") + int.Parse(assetid) + ".jpg")) File.Delete(Server.MapPath("~/assetpictures/") + int.Parse(assetid) + ".jpg");
                break;
            case "imgupload":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetWriter);
                if (Request.Files.Count == 0) { UploadForm("Floor image"); break; }
                using (System.Drawing.Image img = System.Drawing.Image.FromStream(Request.Files[0].InputStream))
                {
                    Directory.CreateDirectory(Server.MapPath("~/assetpictures/"));
                    img.Save(Server.MapPath("~/assetpictures/") + int.Parse(assetid) + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                Response.Write("<script type=\"text/javascript\">window.parent.uploadDone();</script>");
                break;
            case "savemap2":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetWriter);
                // pins: RelationID;x;y|RelationID;x;y ... of the pins on the map; deleted: RelationIDs
                // taken off; added: AssetIDs placed on it.
                foreach (string pin in (Request.Form["pins"] ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] p = pin.Split(';');
                    LS.DB.ExecuteNonQuery("UPDATE tblAssetRelations SET posX = @p1, posY = @p2 WHERE RelationID = @p3 AND ParentAssetID = @p4 AND Type = 14",
                        LS.DB.NewDBParameter("@p1", int.Parse(p[1])), LS.DB.NewDBParameter("@p2", int.Parse(p[2])), LS.DB.NewDBParameter("@p3", int.Parse(p[0])), LS.DB.NewDBParameter("@p4", int.Parse(assetid)));
                }
                foreach (string rel in (Request.Form["deleted"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    LS.DB.ExecuteNonQuery("UPDATE tblAssets SET LocationID = NULL WHERE LocationID = @p2 AND AssetID IN (SELECT ChildAssetID FROM tblAssetRelations WHERE RelationID = @p1)", LS.DB.NewDBParameter("@p1", int.Parse(rel)), LS.DB.NewDBParameter("@p2", int.Parse(assetid)));
                    LS.DB.ExecuteNonQuery("DELETE FROM tblAssetRelations WHERE RelationID = @p1 AND ParentAssetID = @p2 AND Type = 14", LS.DB.NewDBParameter("@p1", int.Parse(rel)), LS.DB.NewDBParameter("@p2", int.Parse(assetid)));
                }
                foreach (string child in (Request.Form["added"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (int.Parse(child) == int.Parse(assetid)) continue;
                    RemoveLocation(child);
                    LS.DB.ExecuteNonQuery("UPDATE tblAssets SET LocationID = @p1 WHERE AssetID = @p2", LS.DB.NewDBParameter("@p1", int.Parse(assetid)), LS.DB.NewDBParameter("@p2", int.Parse(child)));
                    LS.DB.ExecuteNonQuery("INSERT INTO tblAssetRelations (ParentAssetID, ChildAssetID, Type, posX, posY) VALUES (@p1, @p2, 14, 0, 0)", LS.DB.NewDBParameter("@p1", int.Parse(assetid)), LS.DB.NewDBParameter("@p2", int.Parse(child)));
                }
                break;
            case "selectasset":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetReader);
                if (Request.Form["selected"] == null) { SelectForm(); break; }
                LS.WS.Exclude.JsReturnObject jr = new LS.WS.Exclude.JsReturnObject();
                foreach (string id in Request.Form["selected"].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    foreach (DataRow r in LS.DB.ExecuteDataset("SELECT tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon16 FROM tblAssets LEFT JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType WHERE tblAssets.AssetID = @p1", LS.DB.NewDBParameter("@p1", int.Parse(id))).Rows)
                        jr.AddedRows.Add(new string[] { r["AssetID"].ToString(), r["AssetName"].ToString(), r["AssetTypeIcon16"].ToString() });
                jr.Error = jr.AddedRows.Count == 0;
                Response.ContentType = "application/json";
                Response.Write(Request["append"] == "1" || jr.AddedRows.Count != 1 ? jr.GetJson() : Newtonsoft.Json.JsonConvert.SerializeObject(jr.AddedRows[0]));
                break;
        }
        Response.End();
    }

    /// <summary>The document of Request["docId"] (its Docguid) if it belongs to the asset.</summary>
    private DataTable Doc(string assetid)
    {
        return LS.DB.ExecuteDataset("SELECT DocID, Docname, Docguid FROM tblAssetDocs WHERE AssetID = @p1 AND Docguid = @p2",
            LS.DB.NewDBParameter("@p1", int.Parse(assetid)), LS.DB.NewDBParameter("@p2", Request["docId"] ?? ""));
    }

    private static void RemoveLocation(string assetid)
    {
        LS.DB.ExecuteNonQuery("DELETE FROM tblAssetRelations WHERE Type = 14 AND ChildAssetID = @p1", LS.DB.NewDBParameter("@p1", int.Parse(assetid)));
        LS.DB.ExecuteNonQuery("UPDATE tblAssets SET LocationID = NULL WHERE AssetID = @p1", LS.DB.NewDBParameter("@p1", int.Parse(assetid)));
    }

    private void TopLocation(string url)
    {
        Response.Write("<script type=\"text/javascript\">window.top.location = '" + LS.General.PathPrefix() + HttpUtility.JavaScriptStringEncode(url) + "';</script>");
    }

    /// <summary>The upload form shown in the page's iframe; it posts the file back to this action.</summary>
    private void UploadForm(string label)
    {
        Response.Write("<form method=\"post\" enctype=\"multipart/form-data\" action=\"" + HttpUtility.HtmlAttributeEncode(Request.RawUrl) + "\">" + label
            + ": <input type=\"file\" name=\"file\" onchange=\"this.form.submit();\" /></form>");
    }

    /// <summary>The add-to-location dialog: the locations (type 66) other than the asset itself.</summary>
    private void LocationForm(string assetid)
    {
        Response.Write("<form method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(Request.RawUrl) + "\"><select name=\"locationid\" id=\"locationid\">");
        foreach (DataRow r in LS.DB.ExecuteDataset("SELECT AssetID, AssetName FROM tblAssets WHERE Assettype = 66 AND AssetID <> @p1 ORDER BY AssetName", LS.DB.NewDBParameter("@p1", int.Parse(assetid))).Rows)
            Response.Write("<option value=\"" + r["AssetID"] + "\">" + HttpUtility.HtmlEncode(r["AssetName"]) + "</option>");
        Response.Write("</select></form>");
    }

    /// <summary>The select-asset dialog: assets whose name holds Request["q"], checked ones post back as "selected".</summary>
    private void SelectForm()
    {
        Response.Write("<form method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(Request.RawUrl) + "\"><table>");
        foreach (DataRow r in LS.DB.ExecuteDataset("SELECT TOP 100 AssetID, AssetName FROM tblAssets WHERE AssetName LIKE @p1 ORDER BY AssetName", LS.DB.NewDBParameter("@p1", "%" + (Request["q"] ?? "") + "%")).Rows)
            Response.Write("<tr><td><input type=\"checkbox\" name=\"selected\" value=\"" + r["AssetID"] + "\" /></td><td>" + HttpUtility.HtmlEncode(r["AssetName"]) + "</td></tr>");
        Response.Write("</table></form>");
    }
}
