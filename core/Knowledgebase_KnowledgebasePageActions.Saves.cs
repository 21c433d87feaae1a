using LS;
using LS.Controllers;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;

/// <summary>
/// What KnowledgebasePageActions.aspx lacked: the POSTs of its four dialogs (a new article, an edited
/// article, its texts per language, an article from a ticket), the delete of an article (each
/// answered with JSON {Error, Emsg}, Emsg the article's id), and getkbfile, an article's attachment
/// from ~/Knowledgebase/kbfiles/ (named &lt;kbid&gt;_&lt;file name&gt;).
/// </summary>
public partial class Knowledgebase_KnowledgebasePageActions
{
    private string KbFilesFolder
    {
        // The path is mapped again on each use.
        get { return Server.MapPath("~/Knowledgebase/kbfiles/"); }
    }

    private void SendKbFile()
    {
        // GetFileName drops any directories from the request, so only a file directly in kbfiles
        // can be named.
        string file = Path.Combine(KbFilesFolder, Path.GetFileName(Request["file"] ?? ""));
        if (Request["file"] == null || !File.Exists(file))
        {
            Response.StatusCode = 404;
            // Response.End stops the request here, so the lines below run only for an existing
            // file.
            Response.End();
        }
        string name = Path.GetFileName(file);
        // The text up to the first underscore is dropped: "12_report.pdf" is sent as "report.pdf".
        // A name without an underscore is kept whole.
        name = name.Substring(name.IndexOf('_') + 1);
        Response.ContentType = MimeMapping.GetMimeMapping(name);
        // Quotes are removed so the file name cannot end the header's quoted value early.
        Response.AddHeader("Content-Disposition", "inline; filename=\"" + name.Replace("\"", "") + "\"");
        Response.WriteFile(file);
        Response.End();
    }

    private void SaveAction()
    {
        int kbid;
        switch (Request["action"])
        {
            case "addknowledge":
            case "addknowledgebytick":
                if (!MayAddTo(Request.Form["category"])) break;
                DB.ExecuteNonQuery("INSERT INTO htblknowledgebase (name, message, categoryid, added, altered, createdby, alteredby) VALUES (@p1, @p2, @p3, GETDATE(), GETDATE(), @p4, @p4)",
                    DB.NewDBParameter("@p1", Request.Form["title"] ?? ""), DB.NewDBParameter("@p2", Request.Form["text"] ?? ""), DB.NewDBParameter("@p3", Request.Form["category"]), DB.NewDBParameter("@p4", LS.User.Current().UserID));
                // The new article's id is read as the table's highest kbid and then used for the
                // file names.
                kbid = Convert.ToInt32(DB.ExecuteScalar("SELECT MAX(kbid) FROM htblknowledgebase"));
                if (Request["action"] == "addknowledgebytick") CopyTicketFiles(kbid);
                Knowledgebase_Knowledgebase_KnowledgebaseActions.SaveFiles(Request, kbid);
                Answer(false, kbid.ToString());
                return;
            case "editkbarticle":
                kbid = int.Parse(Request["kbid"]);
                if (!MayAddTo(Request.Form["category"])) break;
                DB.ExecuteNonQuery("UPDATE htblknowledgebase SET name = @p1, message = @p2, categoryid = @p3, altered = GETDATE(), alteredby = @p4 WHERE kbid = @p5",
                    DB.NewDBParameter("@p1", Request.Form["name"] ?? ""), DB.NewDBParameter("@p2", Request.Form["text"] ?? ""), DB.NewDBParameter("@p3", Request.Form["category"]),
                    DB.NewDBParameter("@p4", LS.User.Current().UserID), DB.NewDBParameter("@p5", kbid));
                // Names are '|'-separated. Each must be a bare file name that begins with this
                // article's "<kbid>_" and exists. For kbid 12, "12_a.txt|../x|13_b.txt" deletes
                // only 12_a.txt.
                foreach (string file in (Request.Form["filestodelete"] ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    if (Path.GetFileName(file) == file && file.StartsWith(kbid + "_") && File.Exists(Path.Combine(KbFilesFolder, file))) File.Delete(Path.Combine(KbFilesFolder, file));
                Knowledgebase_Knowledgebase_KnowledgebaseActions.SaveFiles(Request, kbid);
                Answer(false, kbid.ToString());
                return;
            case "editkblang":
                kbid = int.Parse(Request.Form["id"]);
                foreach (string key in Request.Form.AllKeys)
                {
                    int lang;
                    // Field "lang<n>" holds the name for language n and "lang<n>x" its message.
                    // Keys ending in x are skipped here and read alongside their name field.
                    if (key == null || !key.StartsWith("lang") || key.EndsWith("x") || !int.TryParse(key.Substring(4), out lang)) continue;
                    // Language 1 is stored in the article row itself; every other language
                    // replaces its row in htblknowledgebaseLang by delete and insert.
                    if (lang == 1)
                        DB.ExecuteNonQuery("UPDATE htblknowledgebase SET name = @p1, message = @p2, altered = GETDATE(), alteredby = @p3 WHERE kbid = @p4",
                            DB.NewDBParameter("@p1", Request.Form[key]), DB.NewDBParameter("@p2", Request.Form[key + "x"] ?? ""), DB.NewDBParameter("@p3", LS.User.Current().UserID), DB.NewDBParameter("@p4", kbid));
                    else
                    {
                        DB.ExecuteNonQuery("DELETE FROM htblknowledgebaseLang WHERE kbid = @p1 AND [language] = @p2", DB.NewDBParameter("@p1", kbid), DB.NewDBParameter("@p2", lang));
                        DB.ExecuteNonQuery("INSERT INTO htblknowledgebaseLang (kbid, [language], name, message) VALUES (@p1, @p2, @p3, @p4)",
                            DB.NewDBParameter("@p1", kbid), DB.NewDBParameter("@p2", lang), DB.NewDBParameter("@p3", Request.Form[key]), DB.NewDBParameter("@p4", Request.Form[key + "x"] ?? ""));
                    }
                }
                Answer(false, kbid.ToString());
                return;
            case "deletekbarticle":
                kbid = int.Parse(Request.Form["id"]);
                LS.Models.KBArticle article = KBArticleController.GetCachedArticle(kbid);
                // A missing article, one without a category or one in a category the user may not
                // add to breaks out to the rights error below.
                if (article == null || article.Category == null || !MayAddTo(article.Category.KBCatergoryID.ToString())) break;
                DB.ExecuteNonQuery("DELETE FROM htblknowledgebaseLang WHERE kbid = @p1", DB.NewDBParameter("@p1", kbid));
                DB.ExecuteNonQuery("DELETE FROM htblknowledgebase WHERE kbid = @p1", DB.NewDBParameter("@p1", kbid));
                if (Directory.Exists(KbFilesFolder))
                    foreach (string file in Directory.GetFiles(KbFilesFolder, kbid + "_*")) File.Delete(file);
                Answer(false, kbid.ToString());
                return;
            default:
                return;
        }
        // Reached only through a break from a failed rights check, because every success returns.
        // The default case returns without any answer.
        Answer(true, Tr.Do("You don't have the rights to add articles to this category"));
    }

    /// <summary>True when the session's categories give the user the right to add articles to this one.</summary>
    private bool MayAddTo(string category)
    {
        int id;
        // The category must be a whole number, present in the session map and mapped to true; a
        // key mapped to false denies.
        return category != null && int.TryParse(category, out id) && SessionKbCategories.ContainsKey(id) && SessionKbCategories[id];
    }

    private void Answer(bool error, string message)
    {
        Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(new { Error = error, Emsg = message }));
        // Ending the response keeps anything else from being written after the JSON.
        Response.End();
    }

    /// <summary>The ticket's attachments (helpdesk/files/&lt;uid&gt;) that the form did not drop (filestodelete, |||-joined file ids).</summary>
    private void CopyTicketFiles(int kbid)
    {
        // Unlike the edit form's '|' list, these entries are "|||"-separated file ids, compared
        // with htblfiles.fileid.
        List<string> dropped = new List<string>((Request.Form["filestodelete"] ?? "").Split(new[] { "|||" }, StringSplitOptions.RemoveEmptyEntries));
        DataTable files = DB.ExecuteDataset("SELECT htblfiles.fileid, htblfiles.uid, htblattachements.filename FROM htblnotes INNER JOIN htblattachements ON htblnotes.noteid = htblattachements.noteid INNER JOIN htblfiles ON htblattachements.fileid = htblfiles.fileid WHERE htblnotes.ticketid = @p1",
            DB.NewDBParameter("@p1", Request["tick"]));
        foreach (DataRow file in files.Rows)
        {
            // On disk a ticket file is named by its uid; GetFileName keeps the path inside
            // helpdesk/files.
            string source = Path.Combine(Server.MapPath("~/helpdesk/files/"), Path.GetFileName(file["uid"].ToString()));
            if (dropped.Contains(file["fileid"].ToString()) || !File.Exists(source)) continue;
            // CreateDirectory does nothing when the folder already exists, so repeating it for
            // each file is harmless.
            Directory.CreateDirectory(KbFilesFolder);
            // The copy takes the attachment's original name behind the "<kbid>_" prefix and
            // overwrites any file with that name.
            File.Copy(source, Path.Combine(KbFilesFolder, kbid + "_" + Path.GetFileName(file["filename"].ToString())), true);
        }
    }
}
