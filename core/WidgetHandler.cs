using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using LS;

/// <summary>
/// ~/WidgetHandler.ashx: the widgets on a dashboard tab (tblDashboardWidgets), for the main dashboard
/// (~/Default.aspx) and the helpdesk agents' (~/helpdesk/Default.aspx). MethodName=GetWidgets (ID, column,
/// tabID) answers the widgets of one column, each [id, name, icon, "1", address]; AddWidget (ControlID,
/// column, tabID) places a widget of tsysWidgets and answers it the same way; MoveWidget (ID, column,
/// order: the column's widget ids top to bottom) and DeleteWidget (ID, its settings with it) answer true.
/// </summary>
public class WidgetHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
{
    public bool IsReusable
    {
        get { return false; }
    }

    public void ProcessRequest(HttpContext context)
    {
        HttpRequest r = context.Request;
        int tabID, column, id;
        int.TryParse(r["tabID"], out tabID);
        int.TryParse(r["column"], out column);
        int.TryParse(r["ID"], out id);
        int user = LS.User.Current().UserID;
        // a shared tab's widgets (userid 0) are placed, moved and deleted only by users whom the dashboard leaves its buttons
        int shared = LS.User.Current().IsInRole(LS.Enums.Permission.Restricted) ? 0 : user;
        context.Response.ContentType = "application/json";
        switch (r["MethodName"])
        {
            case "GetWidgets":
                int columns = Dashboard.Templates[Dashboard.Template(tabID) - 1].Length;
                List<string[]> items = new List<string[]>();
                foreach (DataRow w in Dashboard.Widgets(tabID).Rows)
                {
                    // a widget of a column the chosen template lacks shows in its last column
                    int c = Math.Min(Math.Max(Convert.ToInt32(w["column"]), 1), columns);
                    if (c == column) items.Add(Dashboard.Item(w));
                }
                context.Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(items));
                break;
            case "AddWidget":
                if (DB.ExecuteScalar("SELECT ControlID FROM tsysWidgets WHERE ControlID = @p1", DB.NewDBParameter("@p1", r["ControlID"] ?? "")) == null || Dashboard.Owner(tabID) != user && shared != 0) return;
                id = Convert.ToInt32(DB.ExecuteScalar("INSERT INTO tblDashboardWidgets (userid, tabid, controlid, [column], sortorder) VALUES (@p1, @p2, @p3, @p4, (SELECT ISNULL(MAX(sortorder), 0) + 1 FROM tblDashboardWidgets)); SELECT SCOPE_IDENTITY()",
                    DB.NewDBParameter("@p1", Dashboard.Owner(tabID)), DB.NewDBParameter("@p2", tabID), DB.NewDBParameter("@p3", r["ControlID"]), DB.NewDBParameter("@p4", Math.Max(column, 1))));
                foreach (DataRow w in Dashboard.Widgets(tabID).Rows)
                    if (Convert.ToInt32(w["widgetid"]) == id) context.Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(Dashboard.Item(w)));
                break;
            case "MoveWidget":
                int sort = 0;
                foreach (string widget in (r["order"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    if (int.TryParse(widget, out id))
                        DB.ExecuteNonQuery("UPDATE tblDashboardWidgets SET [column] = @p1, sortorder = @p2 WHERE widgetid = @p3 AND (userid = @p4 OR userid = @p5)",
                            DB.NewDBParameter("@p1", Math.Max(column, 1)), DB.NewDBParameter("@p2", sort++), DB.NewDBParameter("@p3", id), DB.NewDBParameter("@p4", user), DB.NewDBParameter("@p5", shared));
                context.Response.Write("true");
                break;
            case "DeleteWidget":
                if (DB.ExecuteNonQuery("DELETE FROM tblDashboardWidgets WHERE widgetid = @p1 AND (userid = @p2 OR userid = @p3)", DB.NewDBParameter("@p1", id), DB.NewDBParameter("@p2", user), DB.NewDBParameter("@p3", shared)) > 0)
                    DB.ExecuteNonQuery("DELETE FROM tsysWidgetSettings WHERE tabcontrolid = @p1", DB.NewDBParameter("@p1", id.ToString()));
                context.Response.Write("true");
                break;
        }
    }
}
