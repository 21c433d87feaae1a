/*
 * Dispatches on Request["action"], and an unknown action writes nothing. "save" writes one of
 * three tsysconfig settings. Each add action answers a GET with its form's HTML and a POST to the
 * same URL with an insert and "SUCCESS". The delete actions remove rows by the key value. "edit"
 * maps a table.column pair onto a fixed UPDATE statement.
 */
using System;
using System.Web;
using LS;

/// <summary>
/// ~/configuration/AssetPages/AssetpagesActions.aspx, the endpoint that the asset pages
/// configuration posts to: save of a setting (action=save&amp;id=&lt;input id&gt;&amp;val=),
/// the add forms (state, action, vendor link) and their saves, the row deletes (rel of the delete link) and the cell edits
/// of the four tables (table, key = the row's key cell, column = the cell's axis, val).
/// </summary>
public class Configuration_AssetPages_AssetpagesActions : NoViewStatePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string key = Request["key"];
        switch (Request["action"])
        {
            case "save":
                // The id is put into the SQL text as a column name, so it is taken only from these
                // three names. Any other id leaves setting null and nothing is written.
                string setting = Request["id"] == "Actionpath" || Request["id"] == "wolport" || Request["id"] == "Qrcodehostname" ? Request["id"] : null;
                // There is no WHERE, so every row of tsysconfig gets the value. A missing val
                // stores "".
                if (setting != null) DB.ExecuteNonQuery("UPDATE tsysconfig SET " + setting + " = @p1", DB.NewDBParameter("@p1", Request["val"] ?? ""));
                break;
            case "addassetstate":
                if (Request.HttpMethod != "POST")
                {
                    Response.Write("<form id=\"addassetstatefrm\" method=\"post\" action=\"AssetpagesActions.aspx?action=addassetstate\"><table><tr><td>State name:</td><td><input type=\"text\" name=\"statename\" class=\"required\" /></td></tr></table></form>");
                    break;
                }
                // New states are numbered from 10 upward. If the highest state above 9 is 12, the
                // new one is 13; if none is above 9, ISNULL gives 9 and the new state is 10.
                DB.ExecuteNonQuery("INSERT INTO tblState (State, Statename) VALUES ((SELECT ISNULL(MAX(State), 9) + 1 FROM tblState WHERE State > 9), @p1)", DB.NewDBParameter("@p1", Request["statename"]));
                Response.Write("SUCCESS");
                break;
            case "addaction":
                if (Request.HttpMethod != "POST")
                {
                    Response.Write("<form id=\"addactionfrm\" method=\"post\" action=\"AssetpagesActions.aspx?action=addaction\"><table><tr><td>Description:</td><td><input type=\"text\" name=\"description\" class=\"required\" /></td></tr><tr><td>Action:</td><td><input type=\"text\" name=\"actiontext\" /></td></tr></table></form>");
                    break;
                }
                // A new action sorts after the last one (MAX + 1, or 1 in an empty table) and
                // starts with an empty icon.
                DB.ExecuteNonQuery("INSERT INTO tsysactions (Icon, Description, Action, Sortorder) VALUES (N'', @p1, @p2, (SELECT ISNULL(MAX(Sortorder), 0) + 1 FROM tsysactions))", DB.NewDBParameter("@p1", Request["description"]), DB.NewDBParameter("@p2", Request["actiontext"] ?? ""));
                Response.Write("SUCCESS");
                break;
            case "addassetlink":
                if (Request.HttpMethod != "POST")
                {
                    Response.Write("<form id=\"addassetlinkfrm\" method=\"post\" action=\"AssetpagesActions.aspx?action=addassetlink\"><table><tr><td>Vendor:</td><td><input type=\"text\" name=\"vendor\" class=\"required\" /></td></tr><tr><td>Link:</td><td><input type=\"text\" name=\"assetlink\" /></td></tr></table></form>");
                    break;
                }
                DB.ExecuteNonQuery("INSERT INTO tsysassetlinks (Vendor, Assetlink) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", Request["vendor"]), DB.NewDBParameter("@p2", Request["assetlink"] ?? ""));
                Response.Write("SUCCESS");
                break;
            case "delstates":
                // Only states above 9 can be deleted. A key that is missing or not a number throws
                // in int.Parse.
                DB.ExecuteNonQuery("DELETE FROM tblState WHERE State = @p1 AND State > 9", DB.NewDBParameter("@p1", int.Parse(key)));
                break;
            case "deltsysactions":
                // Actions are keyed by Description, so every row with that description is deleted.
                DB.ExecuteNonQuery("DELETE FROM tsysactions WHERE Description = @p1", DB.NewDBParameter("@p1", key));
                break;
            case "deltsysassetlinks":
                DB.ExecuteNonQuery("DELETE FROM tsysassetlinks WHERE Vendor = @p1", DB.NewDBParameter("@p1", key));
                break;
            case "edit":
                string sql = null;
                // The pair uses the page's table names (tblstates, tblactions, ...), not the
                // database's, and "aAction" maps to the Action column. An unknown pair leaves sql
                // null.
                switch (Request["table"] + "." + Request["column"])
                {
                    case "tblstates.Statename": sql = "UPDATE tblState SET Statename = @p1 WHERE State = @p2"; break;
                    // Editing a key column renames the row: @p1 is the new value and @p2 the old
                    // key.
                    case "tblactions.Description": sql = "UPDATE tsysactions SET Description = @p1 WHERE Description = @p2"; break;
                    case "tblactions.aAction": sql = "UPDATE tsysactions SET Action = @p1 WHERE Description = @p2"; break;
                    case "tblactions.Icon": sql = "UPDATE tsysactions SET Icon = @p1 WHERE Description = @p2"; break;
                    case "tblactions.Sortorder": sql = "UPDATE tsysactions SET Sortorder = @p1 WHERE Description = @p2"; break;
                    case "tblactions.enabled": sql = "UPDATE tsysactions SET enabled = @p1 WHERE Description = @p2"; break;
                    case "tblactions.confirmation": sql = "UPDATE tsysactions SET confirmation = @p1 WHERE Description = @p2"; break;
                    case "tblactions.advanced": sql = "UPDATE tsysactions SET advanced = @p1 WHERE Description = @p2"; break;
                    case "tblactions.ishyperlink": sql = "UPDATE tsysactions SET ishyperlink = @p1 WHERE Description = @p2"; break;
                    case "tblcustomfields.Displayname": sql = "UPDATE tsysCustomNames SET Displayname = @p1 WHERE Customname = @p2"; break;
                    case "tblcustomfields.Info": sql = "UPDATE tsysCustomNames SET Info = @p1 WHERE Customname = @p2"; break;
                    case "tblcustomfields.Type": sql = "UPDATE tsysCustomNames SET Type = @p1 WHERE Customname = @p2"; break;
                    case "tblcustomfields.Values": sql = "UPDATE tsysCustomNames SET [Values] = @p1 WHERE Customname = @p2"; break;
                    case "tblassetlinks.Vendor": sql = "UPDATE tsysassetlinks SET Vendor = @p1 WHERE Vendor = @p2"; break;
                    case "tblassetlinks.Assetlink": sql = "UPDATE tsysassetlinks SET Assetlink = @p1 WHERE Vendor = @p2"; break;
                }
                // A missing val is stored as "".
                if (sql != null) DB.ExecuteNonQuery(sql, DB.NewDBParameter("@p1", Request["val"] ?? ""), DB.NewDBParameter("@p2", key));
                break;
        }
    }
}
