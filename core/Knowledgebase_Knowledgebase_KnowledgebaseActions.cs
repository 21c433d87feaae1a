using System;
using System.IO;
using System.Web.UI.HtmlControls;
using LS;
using Newtonsoft.Json.Linq;

/// <summary>
/// Code-behind of ~/Knowledgebase/KnowledgebaseOptions/KnowledgebaseActions.aspx (043_ASP): a GET
/// writes the form of Request["action"] (the compiled class); a POST saves it: a category's team
/// access (kbteampermissions, answered with JSON), a new category, a new article and an edited
/// article with their attachments (~/Knowledgebase/kbfiles/&lt;kbid&gt;_&lt;name&gt;).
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
                Response.Write(new JObject(new JProperty("Error", false), new JProperty("Emsg", "")).ToString(Newtonsoft.Json.Formatting.None));
                break;
            case "addkbcategory":
                DB.ExecuteNonQuery("INSERT INTO htblknowledgebasecategories (name, color) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", Request.Form["title"]), DB.NewDBParameter("@p2", Request.Form["color"]));
                break;
            case "addkbarticle":
                DB.ExecuteNonQuery("INSERT INTO htblknowledgebase (name, message, categoryid, added, altered, createdby, alteredby) VALUES (@p1, @p2, @p3, GETDATE(), GETDATE(), @p4, @p4)",
                    DB.NewDBParameter("@p1", Request.Form["name"]), DB.NewDBParameter("@p2", Request.Form["kbtext"]), DB.NewDBParameter("@p3", Request.Form["catid"]), DB.NewDBParameter("@p4", LS.User.Current().UserID));
                SaveFiles(Convert.ToInt32(DB.ExecuteScalar("SELECT MAX(kbid) FROM htblknowledgebase")));
                break;
            case "editkbarticle":
                int kbid = int.Parse(Request["id"]);
                DB.ExecuteNonQuery("UPDATE htblknowledgebase SET name = @p1, message = @p2, categoryid = @p3, altered = GETDATE(), alteredby = @p4 WHERE kbid = @p5",
                    DB.NewDBParameter("@p1", Request.Form["name"]), DB.NewDBParameter("@p2", Request.Form["kbtext"]), DB.NewDBParameter("@p3", Request.Form["category"]),
                    DB.NewDBParameter("@p4", LS.User.Current().UserID), DB.NewDBParameter("@p5", kbid));
                foreach (string file in (Request.Form["filestodelete"] ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    if (Path.GetFileName(file) == file && file.StartsWith(kbid + "_")) File.Delete(Path.Combine(Server.MapPath("~/Knowledgebase/kbfiles/"), file));
                SaveFiles(kbid);
                break;
        }
        Response.End();
    }

    private void SaveFiles(int kbid)
    {
        string folder = Server.MapPath("~/Knowledgebase/kbfiles/");
        for (int i = 0; i < Request.Files.Count; i++)
        {
            if (Request.Files[i].ContentLength == 0) continue;
            Directory.CreateDirectory(folder);
            Request.Files[i].SaveAs(Path.Combine(folder, kbid + "_" + Path.GetFileName(Request.Files[i].FileName)));
        }
    }
}
