/*
 * Page_Load answers one action per request. It turns off caching, checks website access, then
 * switches on the lower-cased action and checks the permission that case needs. Each case then
 * writes a dialog fragment, JSON or a file, or changes the database, and Response.End closes the
 * request after the switch. Many actions run in two steps: a request without the posted field gets
 * a form or select, and the repost with it applies the change. The checked assets arrive in ids
 * through Ids, while assetid names the single asset of page-level actions. RemoveLocation unpins
 * an asset before each new placement.
 */
using System;
using System.Data;
using System.IO;
using System.Web;

/// <summary>
/// ~/AssetActions.aspx: the actions that the asset pages post to, as far as their own links and
/// scripts name them: the asset's documents (AssetDocs.aspx: addDoc, getDoc, delDoc), its location
/// (asset.master: addtolocation, removelocation), a location's map (location.aspx: imgupload,
/// savemap2, selectasset; Map.aspx: deletemap), the asset grid's rows (Assets.aspx: getassets) and
/// its menu's actions on the checked assets (ids): rescans, wol, remove, addtogroup, addrelation
/// (with selectuser), assetfieldschange, masseditinfo, qrcodesingle, qrcodes; asset.master's
/// removeDisconnected and asset.aspx's editportname. A location is an asset of type 66; an asset placed
/// on it has a relation of type 14 holding its pin (posX, posY). tblAssets.LocationID is the asset's IP location.
/// </summary>
public class AssetActions : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;
        // This runs before any action, so even actions without their own permission check, such as
        // checkassetvalidity and masseditinfo, need website access.
        LS.User.Current().CheckUserWebsiteAccess();
        // A missing assetid becomes empty; actions that int.Parse it then throw instead of acting
        // on a default.
        string assetid = Request["assetid"] ?? "";
        // The match is case-insensitive; an unknown or missing action matches no case and just
        // ends the response.
        switch ((Request["action"] ?? "").ToLowerInvariant())
        {
            case "checkassetvalidity":
                // editasset.aspx before its save: a name is given and no other asset of the type holds it.
                LS.WS.Exclude.JsReturnObject valid = new LS.WS.Exclude.JsReturnObject();
                // Trim makes a name of only spaces count as empty. The count excludes the asset's
                // own id, or 0 when no id is posted, so resaving an asset under its own name
                // passes.
                if ((Request.Form["assetunique"] ?? "").Trim() == "") valid.Emsg = LS.Tr.Do("Please enter a name for the asset.");
                else if (Convert.ToInt32(LS.DB.ExecuteScalar("SELECT COUNT(AssetID) FROM tblAssets WHERE Assettype = @p1 AND AssetName = @p2 AND AssetID <> @p3", LS.DB.NewDBParameter("@p1", int.Parse(Request.Form["assettype"])),
                    LS.DB.NewDBParameter("@p2", Request.Form["assetunique"].Trim()), LS.DB.NewDBParameter("@p3", int.Parse(Request.Form["assetid"] ?? "0")))) > 0)
                    valid.Emsg = LS.Tr.Do("An asset of this type with this name already exists.");
                // Error follows from whether a message was set, so a valid name gives Error false
                // and a null Emsg.
                valid.Error = valid.Emsg != null;
                Response.ContentType = "application/json";
                Response.Write(valid.GetJson());
                break;
            case "deleteasset":
                // editasset.aspx's delete: the asset, what is kept of it and its place on a location.
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.MassEditAssets);
                DeleteAsset(int.Parse(Request.Form["assetid"]));
                break;
            case "remove":
                // The grid's Delete: the checked assets (ids).
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.MassEditAssets);
                // Ids is lazy, so a bad id throws only when the loop reaches it; the assets before
                // it are already deleted by then.
                foreach (int id in Ids()) DeleteAsset(id);
                break;
            case "getassets":
                // The grid's rows (Assets.aspx): each row the val[] array its row builder reads.
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetReader);
                Response.ContentType = "application/json";
                // GridRows returns an anonymous object, which is serialized as {total, rows}.
                Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(GridRows()));
                break;
            case "rescans":
            case "wol":
                // The grid's Rescan and Wake On Lan, answered in the frmrescan frame: the checked assets (ids).
                bool wol = Request["action"].ToLowerInvariant() == "wol";
                LS.User.Current().CheckRoleRedirect(wol ? LS.Enums.Permission.WakeOnLan : LS.Enums.Permission.ExecuteScript);
                Response.Write(LS.Rescan.Run(Ids(), wol));
                break;
            case "addtogroup":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.MassEditAssets);
                // Without groupid this is the first step: a select of the static groups (Dynamic =
                // 0) only.
                if (Request.Form["groupid"] == null)
                {
                    SelectList("groupid", "SELECT AssetGroupID, AssetGroup FROM tblAssetGroups WHERE Dynamic = 0 ORDER BY AssetGroup");
                    break;
                }
                // The INSERT selects from tblAssetGroups, so a dynamic or unknown group inserts
                // nothing, and NOT EXISTS turns a repeated add into a no-op.
                foreach (int id in Ids())
                    LS.DB.ExecuteNonQuery("INSERT INTO tblAssetGroupLink (AssetID, AssetGroupID) SELECT @p1, AssetGroupID FROM tblAssetGroups WHERE AssetGroupID = @p2 AND Dynamic = 0 AND NOT EXISTS (SELECT AssetID FROM tblAssetGroupLink WHERE AssetID = @p1 AND AssetGroupID = @p2)",
                        LS.DB.NewDBParameter("@p1", id), LS.DB.NewDBParameter("@p2", int.Parse(Request.Form["groupid"])));
                break;
            case "addrelation":
                // The relation type and the asset (relasset) or user (reluser, reluserdomain) the pickers filled in.
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.MassEditAssets);
                if (Request.Form["relationtype"] == null)
                {
                    // Type 14, used for location pins, is not offered in the select.
                    SelectList("relationtype", "SELECT RelationTypeID, Name FROM tsysAssetRelationTypes WHERE RelationTypeID <> 14 ORDER BY Name");
                    Response.Write(" <a href=\"#\" id=\"relselectasset\">" + LS.Tr.Do("Select asset") + "</a> | <a href=\"#\" id=\"relselectuser\">" + LS.Tr.Do("Select user") + "</a><div id=\"selectedForRelation\"></div>");
                    break;
                }
                foreach (int id in Ids())
                {
                    // An asset target wins over a user target. An asset related to itself fails
                    // the first test, and the user branch is tried instead.
                    if ((Request.Form["relasset"] ?? "") != "" && int.Parse(Request.Form["relasset"]) != id)
                        LS.DB.ExecuteNonQuery("INSERT INTO tblAssetRelations (ParentAssetID, ChildAssetID, Type) VALUES (@p1, @p2, @p3)",
                            LS.DB.NewDBParameter("@p1", id), LS.DB.NewDBParameter("@p2", int.Parse(Request.Form["relasset"])), LS.DB.NewDBParameter("@p3", int.Parse(Request.Form["relationtype"])));
                    else if ((Request.Form["reluser"] ?? "") != "")
                        LS.DB.ExecuteNonQuery("INSERT INTO tblAssetUserRelations (AssetID, Username, Userdomain, Type, StartDate) VALUES (@p1, @p2, @p3, @p4, GETDATE())",
                            LS.DB.NewDBParameter("@p1", id), LS.DB.NewDBParameter("@p2", Request.Form["reluser"]), LS.DB.NewDBParameter("@p3", Request.Form["reluserdomain"] ?? ""), LS.DB.NewDBParameter("@p4", int.Parse(Request.Form["relationtype"])));
                }
                break;
            case "selectuser":
                // The user picker of Add Relations: the users whose name holds q; the checked one
                // (selected = domain\name) comes back as [username, userdomain, displayname].
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetReader);
                if (Request.Form["selected"] == null)
                {
                    Response.Write("<table>");
                    // q is wrapped in % for a contains match on name or display name, capped at
                    // 100 rows; an empty q lists the first 100 users by name.
                    foreach (DataRow r in LS.DB.ExecuteDataset("SELECT TOP 100 Username, Userdomain, Displayname FROM tblADusers WHERE Username LIKE @p1 OR Displayname LIKE @p1 ORDER BY Username", LS.DB.NewDBParameter("@p1", "%" + (Request["q"] ?? "") + "%")).Rows)
                        Response.Write("<tr><td><input type=\"radio\" name=\"selected\" value=\"" + HttpUtility.HtmlAttributeEncode(r["Userdomain"] + "\\" + r["Username"]) + "\" /></td><td>" + HttpUtility.HtmlEncode(r["Userdomain"] + "\\" + r["Username"]) + "</td><td>" + HttpUtility.HtmlEncode(r["Displayname"]) + "</td></tr>");
                    Response.Write("</table>");
                    break;
                }
                // The split is at the first backslash only, so domain\name gives [domain, name]; a
                // value without a backslash gives one part and an empty result.
                string[] account = Request.Form["selected"].Split(new[] { '\\' }, 2);
                DataTable user = account.Length < 2 ? new DataTable() : LS.DB.ExecuteDataset("SELECT Username, Userdomain, Displayname FROM tblADusers WHERE Userdomain = @p1 AND Username = @p2", LS.DB.NewDBParameter("@p1", account[0]), LS.DB.NewDBParameter("@p2", account[1]));
                Response.ContentType = "text/plain"; // the pickers JSON.parse the answer
                // No match answers the literal false; a match answers a three-string JSON array.
                Response.Write(user.Rows.Count == 0 ? "false" : Newtonsoft.Json.JsonConvert.SerializeObject(new string[] { user.Rows[0]["Username"].ToString(), user.Rows[0]["Userdomain"].ToString(), user.Rows[0]["Displayname"].ToString() }));
                break;
            case "assetfieldschange":
                // Mass Edit Assets and the grid's cell editor: field (a column of the grid) set to value on the assets (ids).
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.MassEditAssets);
                if (Request.Form["field"] == null) { FieldsForm(); break; }
                // Only a posted field equal to an EditFields entry is accepted, and the found
                // entry is what goes into the UPDATE text.
                string column = Array.Find(EditFields, f => f == Request.Form["field"]);
                if (column == null) { Response.Write(LS.Tr.Do("Unknown field.")); break; }
                // Four fields live in tblAssets; every other editable field is updated in
                // tblAssetCustom.
                string table = column == "AssetName" || column == "Assettype" || column == "Description" || column == "Scanserver" ? "tblAssets" : "tblAssetCustom";
                object value = Request.Form["value"] ?? "";
                // Assettype and State must parse as integers, so a non-number throws.
                // PreventCleanup becomes true for 1, yes or true in any case and false otherwise,
                // e.g. "Yes" gives true and "0" false.
                if (column == "Assettype" || column == "State") value = int.Parse(value.ToString());
                else if (column == "PreventCleanup") value = value.ToString() == "1" || value.ToString().ToLowerInvariant() == "yes" || value.ToString().ToLowerInvariant() == "true";
                foreach (int id in Ids())
                {
                    // When the asset has no custom row, one is created first with State 1 so the
                    // UPDATE has a row to change. Selecting from tblAssets keeps unknown ids from
                    // inserting.
                    if (table == "tblAssetCustom") LS.DB.ExecuteNonQuery("INSERT INTO tblAssetCustom (AssetID, State) SELECT AssetID, 1 FROM tblAssets WHERE AssetID = @p1 AND NOT EXISTS (SELECT AssetID FROM tblAssetCustom WHERE AssetID = @p1)", LS.DB.NewDBParameter("@p1", id));
                    LS.DB.ExecuteNonQuery("UPDATE " + table + " SET " + column + " = @p1 WHERE AssetID = @p2", LS.DB.NewDBParameter("@p1", value), LS.DB.NewDBParameter("@p2", id));
                }
                break;
            case "masseditinfo":
                // The info dialog of the mass edit mode; its OK with "dontshow" ticked stops it opening.
                if (Request.HttpMethod == "POST")
                {
                    if (Request.Form["dontshow"] != null) LS.DB.ExecuteNonQuery("UPDATE htblusers SET masseditinfo = 0 WHERE userid = @p1", LS.DB.NewDBParameter("@p1", LS.User.Current().UserID));
                    break;
                }
                Response.Write("<p>" + LS.Tr.Do("Click a cell of a custom field, the state, the type or the scanserver to change it; the change is saved at once.") + "</p><p>"
                    + LS.Tr.Do("To change a field on many assets at once, check them and click Mass Edit Assets.") + "</p><label><input type=\"checkbox\" name=\"dontshow\" value=\"1\" /> " + LS.Tr.Do("Don't show this again") + "</label>");
                break;
            case "qrcodesingle":
            case "qrcodes":
                // The QR codes of the assets (ids): each links to its asset page. qrcodesingle: one JPG of
                // the first, qrcodes: a PDF with a code and the asset's name per asset.
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetReader);
                DataTable qr = new DataTable();
                // Each id's row is merged into one table, so unknown ids drop out and the order
                // follows ids.
                foreach (int id in Ids()) qr.Merge(LS.DB.ExecuteDataset("SELECT AssetID, AssetName FROM tblAssets WHERE AssetID = @p1", LS.DB.NewDBParameter("@p1", id)));
                if (qr.Rows.Count == 0) { Response.Write(LS.Tr.Do("No assets selected.")); break; }
                if (Request["action"].ToLowerInvariant() == "qrcodesingle")
                {
                    Response.ContentType = "image/jpeg";
                    // qrcodesingle uses only the first asset found.
                    Response.BinaryWrite(QrJpeg(qr.Rows[0]));
                    break;
                }
                Response.ContentType = "application/pdf";
                // attachment makes the browser save qrcodes.pdf instead of showing it inline.
                Response.AddHeader("Content-Disposition", "attachment; filename=\"qrcodes.pdf\"");
                Response.BinaryWrite(QrPdf(qr));
                break;
            case "editportname":
                // asset.aspx: the name of the asset's port (port); an empty name takes it off.
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.EditAssets);
                if (Request.Form["portname"] == null)
                {
                    // In the first step the port's stored name fills the input; it is empty when
                    // none is stored.
                    object name = LS.DB.ExecuteScalar("SELECT Portname FROM tblAssetPortNames WHERE AssetID = @p1 AND Port = @p2", LS.DB.NewDBParameter("@p1", int.Parse(assetid)), LS.DB.NewDBParameter("@p2", Request["port"] ?? ""));
                    Response.Write(HttpUtility.HtmlEncode(Request["port"] ?? "") + ": <input type=\"text\" name=\"portname\" id=\"portname\" value=\"" + HttpUtility.HtmlAttributeEncode(name == null ? "" : name.ToString()) + "\" />");
                    break;
                }
                // Saving deletes the old name and then inserts only a non-blank new one, so a
                // blank name just removes it.
                LS.DB.ExecuteNonQuery("DELETE FROM tblAssetPortNames WHERE AssetID = @p1 AND Port = @p2", LS.DB.NewDBParameter("@p1", int.Parse(assetid)), LS.DB.NewDBParameter("@p2", Request["port"] ?? ""));
                if (Request.Form["portname"].Trim() != "")
                    LS.DB.ExecuteNonQuery("INSERT INTO tblAssetPortNames (AssetID, Port, Portname) VALUES (@p1, @p2, @p3)", LS.DB.NewDBParameter("@p1", int.Parse(assetid)), LS.DB.NewDBParameter("@p2", Request["port"] ?? ""), LS.DB.NewDBParameter("@p3", Request.Form["portname"].Trim()));
                break;
            case "removedisconnected":
                // asset.master's Remove disconnected: the asset's relations and user relations whose other end is gone.
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetWriter);
                // Both directions are cleaned: relations where the asset is parent and the child
                // is gone, and where it is child and the parent is gone.
                LS.DB.ExecuteNonQuery("DELETE FROM tblAssetRelations WHERE (ParentAssetID = @p1 AND ChildAssetID NOT IN (SELECT AssetID FROM tblAssets)) OR (ChildAssetID = @p1 AND ParentAssetID NOT IN (SELECT AssetID FROM tblAssets))", LS.DB.NewDBParameter("@p1", int.Parse(assetid)));
                // A user relation is removed when no tblADusers row has its username and domain.
                LS.DB.ExecuteNonQuery("DELETE FROM tblAssetUserRelations WHERE AssetID = @p1 AND NOT EXISTS (SELECT Username FROM tblADusers WHERE tblADusers.Username = tblAssetUserRelations.Username AND tblADusers.Userdomain = tblAssetUserRelations.Userdomain)", LS.DB.NewDBParameter("@p1", int.Parse(assetid)));
                break;
            case "adddoc":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetsEdit);
                // With no file posted, the answer is the upload form, which posts back to this
                // same URL.
                if (Request.Files.Count == 0) { UploadForm("Document"); break; }
                try
                {
                    // The file is stored under a new GUID name, while the uploaded file name is
                    // kept in Docname.
                    string guid = Guid.NewGuid().ToString();
                    Directory.CreateDirectory(Server.MapPath("~/assetdocs/"));
                    Request.Files[0].SaveAs(Server.MapPath("~/assetdocs/") + guid);
                    LS.DB.ExecuteNonQuery("INSERT INTO tblAssetDocs (AssetID, Docname, Docguid, Added, AddedBy) VALUES (@p1, @p2, @p3, GETDATE(), @p4)",
                        LS.DB.NewDBParameter("@p1", int.Parse(assetid)), LS.DB.NewDBParameter("@p2", Path.GetFileName(Request.Files[0].FileName)), LS.DB.NewDBParameter("@p3", guid),
                        LS.DB.NewDBParameter("@p4", LS.User.Current().UserDomain + "\\" + LS.User.Current().UserName));
                    // Success and failure both send the top window to AssetDocs.aspx, the failure
                    // with error=true; any exception while saving or inserting takes the failure
                    // path.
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
                // A docId that doesn't match this asset, or whose file is gone, gets a 404 with no
                // body.
                if (doc.Rows.Count == 0 || !File.Exists(Server.MapPath("~/assetdocs/") + doc.Rows[0]["Docguid"])) { Response.StatusCode = 404; break; }
                Response.ContentType = "application/octet-stream";
                // Double quotes are removed from the name so it cannot close the quoted filename
                // early.
                Response.AddHeader("Content-Disposition", "attachment; filename=\"" + doc.Rows[0]["Docname"].ToString().Replace("\"", "") + "\"");
                Response.WriteFile(Server.MapPath("~/assetdocs/") + doc.Rows[0]["Docguid"]);
                break;
            case "deldoc":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetsEdit);
                // Doc matches both the asset and the Docguid, so only that asset's document goes:
                // the row first, then its file if present.
                foreach (DataRow r in Doc(assetid).Rows)
                {
                    LS.DB.ExecuteNonQuery("DELETE FROM tblAssetDocs WHERE DocID = @p1", LS.DB.NewDBParameter("@p1", r["DocID"]));
                    if (File.Exists(Server.MapPath("~/assetdocs/") + r["Docguid"])) File.Delete(Server.MapPath("~/assetdocs/") + r["Docguid"]);
                }
                break;
            case "addtolocation":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetWriter);
                if (Request.Form["locationid"] == null) { LocationForm(assetid); break; }
                // Any earlier pin of the asset is removed first, and the new pin starts at 0,0.
                RemoveLocation(assetid);
                // Selecting from tblAssets with AssetID <> @p1 inserts nothing for an unknown
                // asset or for a location placed on itself.
                LS.DB.ExecuteNonQuery("INSERT INTO tblAssetRelations (ParentAssetID, ChildAssetID, Type, posX, posY) SELECT @p1, AssetID, 14, 0, 0 FROM tblAssets WHERE AssetID = @p2 AND AssetID <> @p1", LS.DB.NewDBParameter("@p1", int.Parse(Request.Form["locationid"])), LS.DB.NewDBParameter("@p2", int.Parse(assetid)));
                break;
            case "removelocation":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetWriter);
                RemoveLocation(assetid);
                break;
            case "deletemap":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.M4DeleteMapAssets);
                // Pins on the map go first, then the asset row only if its type is 66, then its
                // floor picture.
                LS.DB.ExecuteNonQuery("DELETE FROM tblAssetRelations WHERE Type = 14 AND ParentAssetID = @p1", LS.DB.NewDBParameter("@p1", int.Parse(assetid)));
                LS.DB.ExecuteNonQuery("DELETE FROM tblAssets WHERE AssetID = @p1 AND Assettype = 66", LS.DB.NewDBParameter("@p1", int.Parse(assetid)));
                if (File.Exists(Server.MapPath("~/assetpictures/") + int.Parse(assetid) + ".jpg")) File.Delete(Server.MapPath("~/assetpictures/") + int.Parse(assetid) + ".jpg");
                break;
            case "imgupload":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetWriter);
                if (Request.Files.Count == 0) { UploadForm("Floor image"); break; }
                // The upload is decoded as an image and re-saved as JPEG under the asset id,
                // replacing any earlier picture; a non-image throws from FromStream.
                using (System.Drawing.Image img = System.Drawing.Image.FromStream(Request.Files[0].InputStream))
                {
                    Directory.CreateDirectory(Server.MapPath("~/assetpictures/"));
                    img.Save(Server.MapPath("~/assetpictures/") + int.Parse(assetid) + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                // The script tells the parent window that the upload finished.
                Response.Write("<script type=\"text/javascript\">window.parent.uploadDone();</script>");
                break;
            case "savemap2":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetWriter);
                // pins: RelationID;x;y|RelationID;x;y ... of the pins on the map; deleted: RelationIDs
                // taken off; added: AssetIDs placed on it.
                foreach (string pin in (Request.Form["pins"] ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Each pin splits into RelationID, x and y, e.g. 31;120;45 moves relation 31
                    // to posX 120, posY 45 if it is a type-14 pin of this map.
                    string[] p = pin.Split(';');
                    LS.DB.ExecuteNonQuery("UPDATE tblAssetRelations SET posX = @p1, posY = @p2 WHERE RelationID = @p3 AND ParentAssetID = @p4 AND Type = 14",
                        LS.DB.NewDBParameter("@p1", int.Parse(p[1])), LS.DB.NewDBParameter("@p2", int.Parse(p[2])), LS.DB.NewDBParameter("@p3", int.Parse(p[0])), LS.DB.NewDBParameter("@p4", int.Parse(assetid)));
                }
                // Deletions are limited to type-14 relations whose parent is this map.
                foreach (string rel in (Request.Form["deleted"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    LS.DB.ExecuteNonQuery("DELETE FROM tblAssetRelations WHERE RelationID = @p1 AND ParentAssetID = @p2 AND Type = 14", LS.DB.NewDBParameter("@p1", int.Parse(rel)), LS.DB.NewDBParameter("@p2", int.Parse(assetid)));
                }
                foreach (string child in (Request.Form["added"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // The map is never placed on itself; every other added asset is first unpinned
                    // from any location, then pinned here at 0,0.
                    if (int.Parse(child) == int.Parse(assetid)) continue;
                    RemoveLocation(child);
                    LS.DB.ExecuteNonQuery("INSERT INTO tblAssetRelations (ParentAssetID, ChildAssetID, Type, posX, posY) VALUES (@p1, @p2, 14, 0, 0)", LS.DB.NewDBParameter("@p1", int.Parse(assetid)), LS.DB.NewDBParameter("@p2", int.Parse(child)));
                }
                break;
            case "selectasset":
                LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetReader);
                if (Request.Form["selected"] == null) { SelectForm(); break; }
                LS.WS.Exclude.JsReturnObject jr = new LS.WS.Exclude.JsReturnObject();
                // selected is a comma list of ids; each found asset adds [id, name, icon], and an
                // unknown id adds nothing.
                foreach (string id in Request.Form["selected"].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    foreach (DataRow r in LS.DB.ExecuteDataset("SELECT tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon16 FROM tblAssets LEFT JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType WHERE tblAssets.AssetID = @p1", LS.DB.NewDBParameter("@p1", int.Parse(id))).Rows)
                        jr.AddedRows.Add(new string[] { r["AssetID"].ToString(), r["AssetName"].ToString(), r["AssetTypeIcon16"].ToString() });
                jr.Error = jr.AddedRows.Count == 0;
                Response.ContentType = "text/plain"; // the pickers JSON.parse the answer
                // A single result is sent as its bare array unless append=1; no result or several
                // send the whole JsReturnObject.
                Response.Write(Request["append"] == "1" || jr.AddedRows.Count != 1 ? jr.GetJson() : Newtonsoft.Json.JsonConvert.SerializeObject(jr.AddedRows[0]));
                break;
        }
        // Response.End stops the page here, so no page markup follows the written answer.
        Response.End();
    }

    /// <summary>The assets checked on the grid or the asset page: Request["ids"], comma separated.</summary>
    private System.Collections.Generic.IEnumerable<int> Ids()
    {
        // Each id is parsed only when the caller's loop reaches it, and an empty ids yields
        // nothing.
        foreach (string id in (Request["ids"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) yield return int.Parse(id);
    }

    /// <summary>Deletes the asset, what is kept of it and its place on a location.</summary>
    private static void DeleteAsset(int assetid)
    {
        // Dependent rows are removed before the asset row, and relations in both directions.
        foreach (string table in new[] { "tblAssetCustom", "tblAssetGroupLink", "tblAssetDocs", "tblAssetUserRelations", "tblAssetComments" })
            LS.DB.ExecuteNonQuery("DELETE FROM " + table + " WHERE AssetID = @p1", LS.DB.NewDBParameter("@p1", assetid));
        LS.DB.ExecuteNonQuery("DELETE FROM tblAssetRelations WHERE ParentAssetID = @p1 OR ChildAssetID = @p1", LS.DB.NewDBParameter("@p1", assetid));
        LS.DB.ExecuteNonQuery("DELETE FROM tblAssets WHERE AssetID = @p1", LS.DB.NewDBParameter("@p1", assetid));
    }

    /// <summary>A select named name of the rows of sql: each an option of its first column (value) and second (text).</summary>
    private void SelectList(string name, string sql)
    {
        // Each option's value is the first column as written; its text is the encoded second
        // column.
        Response.Write("<select name=\"" + name + "\" id=\"" + name + "\">");
        foreach (DataRow r in LS.DB.ExecuteDataset(sql).Rows)
            Response.Write("<option value=\"" + r[0] + "\">" + HttpUtility.HtmlEncode(r[1]) + "</option>");
        Response.Write("</select>");
    }

    /// <summary>The fields Mass Edit Assets may set (the grid's editable columns).</summary>
    private static readonly string[] EditFields = { "AssetName", "Assettype", "Description", "Scanserver", "Manufacturer", "Model", "Serialnumber", "State", "PreventCleanup",
        "Custom1", "Custom2", "Custom3", "Custom4", "Custom5", "Custom6", "Custom7", "Custom8", "Custom9", "Custom10", "Custom11", "Custom12", "Custom13", "Custom14", "Custom15",
        "Custom16", "Custom17", "Custom18", "Custom19", "Custom20" };

    /// <summary>The Mass Edit Assets dialog: the field (custom fields under their name) and the value.</summary>
    private void FieldsForm()
    {
        DataTable names = LS.DB.ExecuteDataset("SELECT Customname, Displayname FROM tsysCustomNames");
        Response.Write("<select name=\"field\" id=\"field\">");
        foreach (string f in EditFields)
        {
            // DataTable.Select filters the custom names in memory; a non-empty Displayname
            // replaces the column name in the list, e.g. Custom3 is shown under its custom name.
            DataRow[] custom = names.Select("Customname = '" + f + "'");
            Response.Write("<option value=\"" + f + "\">" + HttpUtility.HtmlEncode(custom.Length > 0 && custom[0]["Displayname"].ToString() != "" ? custom[0]["Displayname"] : f) + "</option>");
        }
        Response.Write("</select> <input type=\"text\" name=\"value\" id=\"value\" />");
    }

    /// <summary>
    /// The grid's columns: val[0] AssetID, val[1] the type's icon, val[2..31] the columns under the
    /// filters s2..s31, val[32..51] Custom1..20, val[52] Scanserver, val[53] the location's AssetID,
    /// val[57] the type's number,
    /// val[65] PreventCleanup.
    /// </summary>
    private static readonly string[] GridColumns = { "tblAssets.AssetID", "tsysAssetTypes.AssetTypeIcon16", "tblAssets.AssetName", "tsysAssetTypes.AssetTypename", "tblAssets.Domain",
        "tblAssets.IPAddress", "tblAssets.Description", "tblAssets.Username", "tblAssets.Userdomain", "tblAssetCustom.Manufacturer", "tblAssetCustom.Model", "tblAssetCustom.Serialnumber",
        "tblState.Statename", "tblAssets.FQDN", "tblOperatingsystem.Caption", "tblAssets.SP", "tblAssets.Memory", "tblAssets.Firstseen", "tblAssets.Lastseen", "tblAssets.Lasttried",
        "location.AssetName", "tsysIPLocations.IPLocation", "tblComputersystem.SystemType", "tsysDomainRoles.Domainrolename", "tblOperatingsystem.InstallDate",
        "tblOperatingsystem.RegisteredUser", "tblOperatingsystem.Organization", "tblOperatingsystem.WindowsDirectory", "tblOperatingsystem.SerialNumber", "tsysOS.OSname",
        "tblAssets.OScode", "tblComputersystem.Partofdomain" };

    /// <summary>The grid's rows (val[] as GridColumns tells).</summary>
    private object GridRows()
    {
        DataTable dt = Grid(Request);
        System.Collections.Generic.List<string[]> rows = new System.Collections.Generic.List<string[]>();
        foreach (DataRow r in dt.Rows)
        {
            // Each row is a fixed 66-slot array of empty strings first, so every index up to 65
            // exists for the row builder.
            string[] val = new string[66];
            for (int i = 0; i < val.Length; i++) val[i] = "";
            // 32 grid columns + 20 custom + Scanserver = 53, so val[0..52] are filled here. The
            // last three query columns (MapLocationID, Assettype, PreventCleanup) are left out and
            // placed at 53, 57 and 65.
            for (int i = 0; i < dt.Columns.Count - 3; i++) val[i] = HttpUtility.HtmlEncode(Text(r[i]));
            val[53] = r["MapLocationID"].ToString();
            val[57] = r["Assettype"].ToString();
            // PreventCleanup goes through Text without encoding: a bool shows Yes or No, and a
            // null as empty.
            val[65] = Text(r["PreventCleanup"]);
            rows.Add(val);
        }
        // total is the number of rows returned by the filtered query.
        return new { total = rows.Count, rows = rows };
    }

    /// <summary>The assets that match the filters s2..s52 (a part of the column's text), sorted on column sort (dir desc or asc); export.aspx keeps these of the grid's export.</summary>
    public static DataTable Grid(HttpRequest Request)
    {
        System.Collections.Generic.List<string> columns = new System.Collections.Generic.List<string>(GridColumns);
        // Custom1..20 and Scanserver follow the 32 grid columns, giving them indexes 32..52 for
        // the s filters and sort.
        for (int i = 1; i <= 20; i++) columns.Add("tblAssetCustom.Custom" + i);
        columns.Add("tblAssets.Scanserver");
        System.Collections.Generic.List<IDbDataParameter> parameters = new System.Collections.Generic.List<IDbDataParameter>();
        string where = "";
        // Filters start at 2, so AssetID and the icon cannot be filtered. Each non-empty s<i> adds
        // a LIKE on column i with its text wrapped in %, e.g. s2=srv gives AssetName LIKE '%srv%'.
        for (int i = 2; i < columns.Count; i++)
        {
            if ((Request["s" + i] ?? "") == "") continue;
            where += " AND " + columns[i] + " LIKE @s" + i;
            parameters.Add(LS.DB.NewDBParameter("@s" + i, "%" + Request["s" + i] + "%"));
        }
        int sort;
        // A missing, non-numeric or out-of-range sort falls back to 2 (AssetName); the ORDER BY
        // column name always comes from the list.
        if (!int.TryParse(Request["sort"], out sort) || sort < 2 || sort >= columns.Count) sort = 2;
        // WHERE 1 = 1 lets every filter start with AND. maprelation joins the asset's type-14 pin,
        // so location.AssetID is the map it sits on and an asset yields one row per pin.
        DataTable dt = LS.DB.ExecuteDataset("SELECT " + string.Join(", ", columns) + ", location.AssetID AS MapLocationID, tblAssets.Assettype, tblAssetCustom.PreventCleanup FROM tblAssets"
            + " LEFT JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType LEFT JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID"
            + " LEFT JOIN tblState ON tblAssetCustom.State = tblState.State LEFT JOIN tblOperatingsystem ON tblAssets.AssetID = tblOperatingsystem.AssetID"
            + " LEFT JOIN tblAssetRelations maprelation ON maprelation.ChildAssetID = tblAssets.AssetID AND maprelation.Type = 14 LEFT JOIN tblAssets location ON maprelation.ParentAssetID = location.AssetID"
            + " LEFT JOIN tsysIPLocations ON tblAssets.LocationID = tsysIPLocations.LocationID"
            + " LEFT JOIN tblComputersystem ON tblAssets.AssetID = tblComputersystem.AssetID LEFT JOIN tsysDomainRoles ON tblComputersystem.Domainrole = tsysDomainRoles.Domainrole"
            + " LEFT JOIN tsysOS ON tblAssets.OScode = tsysOS.OScode WHERE 1 = 1" + where
            + " ORDER BY " + columns[sort] + (Request["dir"] == "desc" ? " DESC" : ""), parameters.ToArray());
        return dt;
    }

    private static string Text(object value)
    {
        // Dates use the current user's date-and-time format and bools become Yes or No; anything
        // else, DBNull included, is its ToString.
        if (value is DateTime) return ((DateTime)value).ToString(LS.User.Current().DateFormatTime);
        if (value is bool) return (bool)value ? "Yes" : "No";
        return value.ToString();
    }

    /// <summary>The QR code (JPEG) of an asset: its page's address.</summary>
    private byte[] QrJpeg(DataRow asset)
    {
        object host = LS.DB.ExecuteScalar("SELECT Qrcodehostname FROM tsysconfig");
        // A set Qrcodehostname replaces this site's scheme, host and path prefix. A trailing slash
        // on it is trimmed and one added, so host and host/ give the same address.
        string url = (host == null || host.ToString() == "" ? Request.Url.GetLeftPart(UriPartial.Authority) + LS.General.PathPrefix() : host.ToString().TrimEnd('/') + "/") + "asset.aspx?AssetID=" + asset["AssetID"];
        using (QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator())
        using (QRCoder.QRCodeData data = generator.CreateQrCode(url, QRCoder.QRCodeGenerator.ECCLevel.Q))
        using (System.Drawing.Image img = System.Drawing.Image.FromStream(new MemoryStream(new QRCoder.PngByteQRCode(data).GetGraphic(10))))
        using (MemoryStream jpg = new MemoryStream())
        {
            img.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
            return jpg.ToArray();
        }
    }

    /// <summary>A PDF with each asset's QR code and name, six to a page.</summary>
    private byte[] QrPdf(DataTable assets)
    {
        // no system fonts are found off Windows: the font the package ships for every name
        lock (EditFields) if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null) PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
        PdfSharp.Pdf.PdfDocument pdf = new PdfSharp.Pdf.PdfDocument();
        PdfSharp.Drawing.XGraphics gfx = null;
        PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Arial", 10);
        for (int i = 0; i < assets.Rows.Count; i++)
        {
            // A new page starts every six assets, after the previous page's graphics are disposed,
            // e.g. the seventh asset (i = 6) opens page two.
            if (i % 6 == 0)
            {
                if (gfx != null) gfx.Dispose();
                gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(pdf.AddPage());
            }
            // Each slot is 125 points tall from y = 40, so the sixth (i % 6 = 5) starts at 665.
            // The 110-point code sits at x 40 and the name at x 170, halfway down the code.
            double y = 40 + (i % 6) * 125;
            using (PdfSharp.Drawing.XImage img = PdfSharp.Drawing.XImage.FromStream(new MemoryStream(QrJpeg(assets.Rows[i]))))
                gfx.DrawImage(img, 40, y, 110, 110);
            gfx.DrawString(assets.Rows[i]["AssetName"].ToString(), font, PdfSharp.Drawing.XBrushes.Black, 170, y + 60);
        }
        // This needs at least one row, which the qrcodes action checks before calling; with none,
        // gfx would still be null here.
        gfx.Dispose();
        using (MemoryStream ms = new MemoryStream())
        {
            pdf.Save(ms);
            return ms.ToArray();
        }
    }

    /// <summary>The document of Request["docId"] (its Docguid) if it belongs to the asset.</summary>
    private DataTable Doc(string assetid)
    {
        // The match needs both the asset and the posted docId as Docguid, so another asset's guid
        // finds nothing.
        return LS.DB.ExecuteDataset("SELECT DocID, Docname, Docguid FROM tblAssetDocs WHERE AssetID = @p1 AND Docguid = @p2",
            LS.DB.NewDBParameter("@p1", int.Parse(assetid)), LS.DB.NewDBParameter("@p2", Request["docId"] ?? ""));
    }

    private static void RemoveLocation(string assetid)
    {
        // Removes every type-14 pin of the asset, whichever map holds it.
        LS.DB.ExecuteNonQuery("DELETE FROM tblAssetRelations WHERE Type = 14 AND ChildAssetID = @p1", LS.DB.NewDBParameter("@p1", int.Parse(assetid)));
    }

    private void TopLocation(string url)
    {
        // PathPrefix is prepended as is, and only the url part is JS-string encoded for the
        // single-quoted literal.
        Response.Write("<script type=\"text/javascript\">window.top.location = '" + LS.General.PathPrefix() + HttpUtility.JavaScriptStringEncode(url) + "';</script>");
    }

    /// <summary>The upload form shown in the page's iframe; it posts the file back to this action.</summary>
    private void UploadForm(string label)
    {
        // The file input submits as soon as a file is chosen, posting to the same RawUrl so the
        // action and assetid come along.
        Response.Write("<form method=\"post\" enctype=\"multipart/form-data\" action=\"" + HttpUtility.HtmlAttributeEncode(Request.RawUrl) + "\">" + label
            + ": <input type=\"file\" name=\"file\" onchange=\"this.form.submit();\" /></form>");
    }

    /// <summary>The add-to-location dialog: the locations (type 66) other than the asset itself.</summary>
    private void LocationForm(string assetid)
    {
        Response.Write("<form method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(Request.RawUrl) + "\"><select name=\"locationid\" id=\"locationid\">");
        // Only type-66 assets other than this one are offered.
        foreach (DataRow r in LS.DB.ExecuteDataset("SELECT AssetID, AssetName FROM tblAssets WHERE Assettype = 66 AND AssetID <> @p1 ORDER BY AssetName", LS.DB.NewDBParameter("@p1", int.Parse(assetid))).Rows)
            Response.Write("<option value=\"" + r["AssetID"] + "\">" + HttpUtility.HtmlEncode(r["AssetName"]) + "</option>");
        Response.Write("</select></form>");
    }

    /// <summary>The select-asset dialog: assets whose name holds Request["q"], checked ones post back as "selected".</summary>
    private void SelectForm()
    {
        Response.Write("<form method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(Request.RawUrl) + "\"><table>");
        // The same contains match as the user picker: q in %, the top 100 by name. Checked boxes
        // share the name selected, so several post as the comma list that selectasset splits.
        foreach (DataRow r in LS.DB.ExecuteDataset("SELECT TOP 100 AssetID, AssetName FROM tblAssets WHERE AssetName LIKE @p1 ORDER BY AssetName", LS.DB.NewDBParameter("@p1", "%" + (Request["q"] ?? "") + "%")).Rows)
            Response.Write("<tr><td><input type=\"checkbox\" name=\"selected\" value=\"" + r["AssetID"] + "\" /></td><td>" + HttpUtility.HtmlEncode(r["AssetName"]) + "</td></tr>");
        Response.Write("</table></form>");
    }
}
