using System;
using System.Web;
using LS;

/// <summary>
/// ~/configuration/Dashboard/Dashboardactions.aspx, the endpoint the dashboard configuration page
/// posts its edits to: a page's name or image, a new or deleted page, the order and
/// column of the reports on a page, a report's colours or removal, the refresh interval and the
/// asset page compliance option. GET action=addpage answers the new page's form.
/// </summary>
public class configuration_Dashboard_Dashboardactions : NoViewStatePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        HttpRequest r = Request;
        switch (r["action"])
        {
            case "addpage":
                if (r.HttpMethod != "POST")
                {
                    Response.Write("<form id=\"Form1\" class=\"frmConfigPopup\"><label>Name: </label><input type=\"text\" name=\"Pagename\" class=\"required\"/><br class=\"clear\"/><label>Image: </label><input type=\"text\" name=\"image\" value=\"dashboard.png\"/></form>");
                    break;
                }
                DB.ExecuteNonQuery("INSERT INTO tsysPages (Pagename, image) VALUES (@name, @image)", DB.NewDBParameter("@name", r["Pagename"]), DB.NewDBParameter("@image", r["image"] ?? ""));
                break;
            case "editpage":
                string column = r["field"] == "image" ? "image" : "Pagename";
                DB.ExecuteNonQuery("UPDATE tsysPages SET " + column + " = @value WHERE PageID = @id", DB.NewDBParameter("@value", r["value"]), DB.NewDBParameter("@id", int.Parse(r["PageID"])));
                Response.Write(HttpUtility.HtmlEncode(r["value"]));
                break;
            case "deltsyspages":
                DB.ExecuteNonQuery("DELETE FROM tsysHomepage WHERE PageID = @id", DB.NewDBParameter("@id", int.Parse(r["PageID"])));
                DB.ExecuteNonQuery("DELETE FROM tsysPages WHERE PageID = @id", DB.NewDBParameter("@id", int.Parse(r["PageID"])));
                break;
            case "sortreports":
                // order: the li ids of one column (HomepageID_HomepageID) top to bottom
                int sort = 0;
                foreach (string li in (r["order"] ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    DB.ExecuteNonQuery("UPDATE tsysHomepage SET PageID = @page, Priority = @priority, Sortorder = @sort WHERE HomepageID = @id",
                        DB.NewDBParameter("@page", int.Parse(r["PageID"])), DB.NewDBParameter("@priority", int.Parse(r["Priority"])),
                        DB.NewDBParameter("@sort", ++sort), DB.NewDBParameter("@id", int.Parse(li.Split('_')[0])));
                break;
            case "showcolor":
                DB.ExecuteNonQuery("UPDATE tsysHomepage SET Showcolor = @value WHERE HomepageID = @id", DB.NewDBParameter("@value", bool.Parse(r["value"])), DB.NewDBParameter("@id", int.Parse(r["HomepageID"])));
                break;
            case "removereport":
                DB.ExecuteNonQuery("DELETE FROM tsysHomepage WHERE HomepageID = @id", DB.NewDBParameter("@id", int.Parse(r["HomepageID"])));
                break;
            case "reportrefresh":
                DB.ExecuteNonQuery("UPDATE tsysAdvancedSettings SET Reportrefresh = @value", DB.NewDBParameter("@value", int.Parse(r["value"])));
                break;
            case "assetdashboard":
                DB.ExecuteNonQuery("UPDATE tsysAdvancedSettings SET assetdashboard = @value", DB.NewDBParameter("@value", bool.Parse(r["value"])));
                break;
        }
    }
}
