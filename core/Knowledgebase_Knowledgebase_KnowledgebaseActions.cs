using System;
using System.IO;
using System.Web.UI.HtmlControls;
using LS;
using Newtonsoft.Json.Linq;

/// <summary>
/// Code-behind of ~/Knowledgebase/KnowledgebaseOptions/KnowledgebaseActions.aspx: a GET
/// writes the form of Request["action"] (the compiled class); a POST saves it: a category's team
/// access (kbteampermissions, answered with JSON), a new category, a new article and an edited
/// article with their attachments (~/Knowledgebase/kbfiles/&lt;kbid&gt;_&lt;name&gt;); and the saves of
/// the options page: the settings, a category's name, colour, user access and order, its delete.
/// A change of a category or its teams makes each session read its categories again (global_asax).
/// </summary>
public class Knowledgebase_Knowledgebase_KnowledgebaseActions : NoViewStatePage
{
    protected HtmlForm Form1, addkbfrm, kbeditfrm;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckAgentRedirect();
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        if (Request.HttpMethod != "POST") return;
        switch (Request["action"])
        {
            case "kbteampermissions":
                // teams: [{ "id": teamid, "edit": true|false }] of the teams that may see the category.
                DB.ExecuteNonQuery("DELETE FROM htblknowledgebasecategoryteams WHERE categoryid = @p1", DB.NewDBParameter("@p1", Request["id"]));
                foreach (JToken team in JArray.Parse(Request.Form["teams"] ?? "[]"))
                    DB.ExecuteNonQuery("INSERT INTO htblknowledgebasecategoryteams (categoryid, teamid, edit) VALUES (@p1, @p2, @p3)", DB.NewDBParameter("@p1", Request["id"]), DB.NewDBParameter("@p2", (int)team["id"]), DB.NewDBParameter("@p3", (bool)team["edit"]));
                Application["kbcategorieschanged"] = new object();
                Response.Write(new JObject(new JProperty("Error", false), new JProperty("Emsg", "")).ToString(Newtonsoft.Json.Formatting.None));
                break;
            case "addkbcategory":
                DB.ExecuteNonQuery("INSERT INTO htblknowledgebasecategories (name, color) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", Request.Form["title"]), DB.NewDBParameter("@p2", Request.Form["color"]));
                Application["kbcategorieschanged"] = new object();
                break;
            case "savesettings":
                // The knowledge base options: the helpdesk setup row's knowledge base fields.
                DB.ExecuteNonQuery("UPDATE htblhelpdesksetup SET kbenabled = @p1, kbagentonly = @p2, showkbembeddedimages = @p3, kbattachmentstop = @p4, maxkbarticles = @p5",
                    DB.NewDBParameter("@p1", Request.Form["kbenabled"] == "true"), DB.NewDBParameter("@p2", Request.Form["kbagentonly"] == "true"), DB.NewDBParameter("@p3", Request.Form["showkbembeddedimages"] == "true"),
                    DB.NewDBParameter("@p4", Request.Form["kbattachmentstop"] == "true"), DB.NewDBParameter("@p5", int.Parse(Request.Form["maxkbarticles"])));
                Application["hdsetup"] = DB.ExecuteDataset("SELECT * FROM htblhelpdesksetup");
                break;
            case "editcategory":
                // One field of a category of the options' table: its name, colour or user access.
                if (Request.Form["field"] == "name" && (Request.Form["value"] ?? "").Trim() == "")
                {
                    Response.Write(new JObject(new JProperty("Error", true), new JProperty("Emsg", Tr.Do("Please fill in a name"))).ToString(Newtonsoft.Json.Formatting.None));
                    break;
                }
                string column = Request.Form["field"] == "name" ? "name" : Request.Form["field"] == "color" ? "color" : "useraccess";
                DB.ExecuteNonQuery("UPDATE htblknowledgebasecategories SET " + column + " = @p1 WHERE categoryid = @p2",
                    DB.NewDBParameter("@p1", column == "useraccess" ? (object)(Request.Form["value"] == "true") : Request.Form["value"]), DB.NewDBParameter("@p2", int.Parse(Request.Form["id"])));
                Application["kbcategorieschanged"] = new object();
                Response.Write(new JObject(new JProperty("Error", false), new JProperty("Emsg", "")).ToString(Newtonsoft.Json.Formatting.None));
                break;
            case "ordercategories":
                // ids: the categories' ids in their new order, comma separated.
                string[] ids = (Request.Form["ids"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < ids.Length; i++)
                    DB.ExecuteNonQuery("UPDATE htblknowledgebasecategories SET sortorder = @p1 WHERE categoryid = @p2", DB.NewDBParameter("@p1", i), DB.NewDBParameter("@p2", int.Parse(ids[i])));
                break;
            case "delCat":
                // A category goes with its articles, their texts in other languages, its team rights and names.
                DB.ExecuteNonQuery("DELETE FROM htblknowledgebaseLang WHERE kbid IN (SELECT kbid FROM htblknowledgebase WHERE categoryid = @p1)", DB.NewDBParameter("@p1", int.Parse(Request.Form["id"])));
                DB.ExecuteNonQuery("DELETE FROM htblknowledgebase WHERE categoryid = @p1", DB.NewDBParameter("@p1", int.Parse(Request.Form["id"])));
                DB.ExecuteNonQuery("DELETE FROM htblknowledgebasecategoryteams WHERE categoryid = @p1", DB.NewDBParameter("@p1", int.Parse(Request.Form["id"])));
                DB.ExecuteNonQuery("DELETE FROM htblknowledgebasecategoriesLang WHERE categoryid = @p1", DB.NewDBParameter("@p1", int.Parse(Request.Form["id"])));
                DB.ExecuteNonQuery("DELETE FROM htblknowledgebasecategories WHERE categoryid = @p1", DB.NewDBParameter("@p1", int.Parse(Request.Form["id"])));
                Application["kbcategorieschanged"] = new object();
                break;
            case "addkbarticle":
                DB.ExecuteNonQuery("INSERT INTO htblknowledgebase (name, message, categoryid, added, altered, createdby, alteredby) VALUES (@p1, @p2, @p3, GETDATE(), GETDATE(), @p4, @p4)",
                    DB.NewDBParameter("@p1", Request.Form["name"]), DB.NewDBParameter("@p2", Request.Form["kbtext"]), DB.NewDBParameter("@p3", Request.Form["catid"]), DB.NewDBParameter("@p4", LS.User.Current().UserID));
                SaveFiles(Request, Convert.ToInt32(DB.ExecuteScalar("SELECT MAX(kbid) FROM htblknowledgebase")));
                break;
            case "editkbarticle":
                int kbid = int.Parse(Request["id"]);
                DB.ExecuteNonQuery("UPDATE htblknowledgebase SET name = @p1, message = @p2, categoryid = @p3, altered = GETDATE(), alteredby = @p4 WHERE kbid = @p5",
                    DB.NewDBParameter("@p1", Request.Form["name"]), DB.NewDBParameter("@p2", Request.Form["kbtext"]), DB.NewDBParameter("@p3", Request.Form["category"]),
                    DB.NewDBParameter("@p4", LS.User.Current().UserID), DB.NewDBParameter("@p5", kbid));
                foreach (string file in (Request.Form["filestodelete"] ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    if (Path.GetFileName(file) == file && file.StartsWith(kbid + "_")) File.Delete(Path.Combine(Server.MapPath("~/Knowledgebase/kbfiles/"), file));
                SaveFiles(Request, kbid);
                break;
        }
        Response.End();
    }

    /// <summary>The posted files as the article's attachments (KnowledgebasePageActions.aspx's dialogs save theirs with it too).</summary>
    internal static void SaveFiles(System.Web.HttpRequest Request, int kbid)
    {
        string folder = Request.MapPath("~/Knowledgebase/kbfiles/");
        for (int i = 0; i < Request.Files.Count; i++)
        {
            if (Request.Files[i].ContentLength == 0) continue;
            Directory.CreateDirectory(folder);
            Request.Files[i].SaveAs(Path.Combine(folder, kbid + "_" + Path.GetFileName(Request.Files[i].FileName)));
        }
    }
}
