/*
 * Changes the user pages' tables on a POST, choosing one insert or delete by the action value,
 * then ends the response. A GET, or a POST with an unknown action, leaves the database alone and
 * lets the page render as usual.
 */
using System;
using System.Web;

namespace LS.CF
{
    /// <summary>
    /// The posts of ~/configuration/UserPages/UserpagesActions.aspx: a new custom user action
    /// (Form1, action=adduseraction) or allowed administrator account (Form2, action=actallowedadminadd),
    /// and the deletes of the user pages' tables (action=delTsysuseractions by Description,
    /// action=deltsysadmin by IDdom). A GET shows the page's forms.
    /// </summary>
    public static class UserpagesActions
    {
        public static void Load(object sender, EventArgs e)
        {
            HttpContext context = HttpContext.Current;
            HttpRequest request = context.Request;
            // A GET, or any other method, returns before any database work, so the page renders
            // its forms.
            if (request.HttpMethod != "POST") return;
            switch (request["action"])
            {
                case "adduseraction":
                    // Unchecked checkboxes are not posted, so each flag is true only when its
                    // field is present. A missing Icon becomes action.gif and a missing Sortorder
                    // becomes 1000. A non-numeric Sortorder makes int.Parse throw before the
                    // insert.
                    DB.ExecuteNonQuery("INSERT INTO tsysuseractions (Description, Action, Icon, Sortorder, enabled, confirmation, advanced) VALUES (@description, @action, @icon, @sortorder, @enabled, @confirmation, @advanced)",
                        DB.NewDBParameter("@description", request.Form["Description"]), DB.NewDBParameter("@action", request.Form["aAction"]),
                        DB.NewDBParameter("@icon", request.Form["Icon"] ?? "action.gif"), DB.NewDBParameter("@sortorder", int.Parse(request.Form["Sortorder"] ?? "1000")),
                        DB.NewDBParameter("@enabled", request.Form["Enabled"] != null), DB.NewDBParameter("@confirmation", request.Form["Confirmation"] != null),
                        DB.NewDBParameter("@advanced", request.Form["Advanced"] != null));
                    break;
                case "actallowedadminadd":
                    DB.ExecuteNonQuery("INSERT INTO tsysadmins (Domain, AdminName) VALUES (@domain, @adminname)",
                        DB.NewDBParameter("@domain", request.Form["Domain"]), DB.NewDBParameter("@adminname", request.Form["AdminName"]));
                    break;
                case "delTsysuseractions":
                    // Every action with this Description is deleted, not just one. request[] also
                    // accepts the value from the query string.
                    DB.ExecuteNonQuery("DELETE FROM tsysuseractions WHERE Description = @description", DB.NewDBParameter("@description", request["Description"]));
                    break;
                case "deltsysadmin":
                    // A missing or non-numeric IDdom makes int.Parse throw, so nothing is deleted.
                    DB.ExecuteNonQuery("DELETE FROM tsysadmins WHERE ID = @id", DB.NewDBParameter("@id", int.Parse(request["IDdom"])));
                    break;
                default:
                    // An unknown action returns without ending the response, so the page renders
                    // as it would for a GET.
                    return;
            }
            // Reached only after a successful insert or delete. Ending the response here keeps the
            // page's markup out of the reply.
            context.Response.End();
        }
    }
}
