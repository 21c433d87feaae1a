using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LS
{
    /// <summary>
    /// The widget dashboards (~/Default.aspx and the helpdesk agents' ~/helpdesk/Default.aspx): the
    /// widgets placed on a tab (tblDashboardWidgets, served by WidgetHandler.ashx), the layout template
    /// the user chose for it (tblDashboardTabs) and the template's columns.
    /// </summary>
    public static class Dashboard
    {
        /// <summary>The column widths (percent) of the layout templates 1-8 (images/template1-8.png).</summary>
        public static readonly int[][] Templates = { new[] { 33, 33, 33 }, new[] { 50, 50 }, new[] { 100 }, new[] { 25, 25, 25, 25 },
            new[] { 50, 25, 25 }, new[] { 25, 25, 50 }, new[] { 25, 50, 25 }, new[] { 66, 33 } };

        /// <summary>Whose widgets a tab shows: 0 on a dashboard page shared by all users (tsysPages.GlobalTabs), else the user's own.</summary>
        public static int Owner(int tabID)
        {
            object global = DB.ExecuteScalar("SELECT GlobalTabs FROM tsysPages WHERE PageID = @p1", DB.NewDBParameter("@p1", tabID));
            return global != null && global != DBNull.Value && Convert.ToBoolean(global) ? 0 : User.Current().UserID;
        }

        /// <summary>The layout template (1-8) the user chose for the tab; 1 when he chose none.</summary>
        public static int Template(int tabID)
        {
            object template = DB.ExecuteScalar("SELECT template FROM tblDashboardTabs WHERE userid = @p1 AND tabid = @p2",
                DB.NewDBParameter("@p1", User.Current().UserID), DB.NewDBParameter("@p2", tabID));
            int t = template == null || template == DBNull.Value ? 1 : Convert.ToInt32(template);
            return t >= 1 && t <= Templates.Length ? t : 1;
        }

        public static void SaveTemplate(int tabID, int template)
        {
            IDbDataParameter[] p = { DB.NewDBParameter("@p1", template), DB.NewDBParameter("@p2", tabID), DB.NewDBParameter("@p3", User.Current().UserID) };
            if (DB.ExecuteNonQuery("UPDATE tblDashboardTabs SET template = @p1 WHERE tabid = @p2 AND userid = @p3", p) == 0)
                DB.ExecuteNonQuery("INSERT INTO tblDashboardTabs (userid, tabid, template) VALUES (@p3, @p2, @p1)", p);
        }

        /// <summary>The widgets on the tab, by column and order, with their name and icon (tsysWidgets).</summary>
        public static DataTable Widgets(int tabID)
        {
            return DB.ExecuteDataset("SELECT w.widgetid, w.controlid, w.[column], s.Controlname, s.Icon FROM tblDashboardWidgets w INNER JOIN tsysWidgets s ON s.ControlID = w.controlid WHERE w.tabid = @p1 AND w.userid = @p2 ORDER BY w.[column], w.sortorder, w.widgetid",
                DB.NewDBParameter("@p1", tabID), DB.NewDBParameter("@p2", Owner(tabID)));
        }

        /// <summary>
        /// A dashboard page's widget list (the widgets to add, tsysWidgets), the template the user chose for the tab
        /// preselected and its columns; answers the number of widgets on the tab.
        /// </summary>
        public static int Show(int tabID, DataList listDiv, RadioButtonList template, Control mainWidgets)
        {
            listDiv.DataSource = DB.ExecuteDataset("SELECT ControlID, Icon, Controlname FROM tsysWidgets ORDER BY Controlname");
            listDiv.DataBind();
            int layout = Template(tabID);
            template.SelectedValue = layout.ToString();
            AddColumns(mainWidgets, layout);
            return Widgets(tabID).Rows.Count;
        }

        /// <summary>The template's columns (class column, id columnN, xml:lang N) that the page script fills with the widgets.</summary>
        public static void AddColumns(Control mainWidgets, int template)
        {
            int[] widths = Templates[template - 1];
            for (int i = 0; i < widths.Length; i++)
                mainWidgets.Controls.Add(new LiteralControl("<div class=\"column\" id=\"column" + (i + 1) + "\" xml:lang=\"" + (i + 1) + "\" style=\"float: left; min-height: 100px; width: " + (widths[i] - 1) + "%;\"></div>"));
            mainWidgets.Controls.Add(new LiteralControl("<div class=\"clear\"></div>"));
        }

        /// <summary>A widget as the page script reads it: id, name, icon, "1" (it has settings to edit), the address that loads it.</summary>
        public static string[] Item(DataRow r)
        {
            return new string[] { r["widgetid"].ToString(), HttpUtility.HtmlEncode(Tr.Do(r["Controlname"].ToString())), Convert.ToString(r["Icon"]), "1",
                General.PathPrefix() + "Widgets/" + r["controlid"] + ".aspx?TabControlID=" + r["widgetid"] };
        }
    }
}
