/*
 * Builds the table behind a ticket chart that counts, for one year, the tickets created in each
 * month, grouped by priority, ticket type or source. OnLoad fills the type and year choices, saves
 * them on a postback and reads them back, then picks the query for the chosen grouping. Tickets
 * come back sorted by element only, so a loop collects each element's months in a SortedDictionary
 * and flushes them into data when the element changes, which leaves them in month order. Months
 * without tickets get no row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;

/// <summary>
/// The monthly tickets widget: for the chosen year, the number of tickets created in each month,
/// one row per priority, ticket type (3) or source (4). data holds elementid, month, total, icon,
/// name ordered by element and month; elementtype is the Tickets.aspx filter the links use.
/// Settings (type, year) are saved by the widget's form.
/// </summary>
public class Widgets_MonthlyTickets : LS.BaseControl
{
    protected DropDownList monthwidgettype;
    protected DropDownList monthwidgetyear;
    protected Button save;
    protected HtmlForm WidgetForm;
    public DataTable data;
    public string title = "";
    public string elementtype = "prio";
    public int year = DateTime.Now.Year;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        WidgetForm.Action = FormAction;
        monthwidgettype.Items.Add(new ListItem(Tr.Do("Priority"), "2"));
        monthwidgettype.Items.Add(new ListItem(Tr.Do("Ticket type"), "3"));
        monthwidgettype.Items.Add(new ListItem(Tr.Do("Source"), "4"));
        object first = DB.ExecuteScalar("SELECT MIN(date) FROM htblticket");
        // The earliest ticket year bounds the year list, capped at the current year; with no
        // tickets (NULL from MIN) the list holds only the current year.
        int firstyear = first == null || first == DBNull.Value ? DateTime.Now.Year : Math.Min(Convert.ToDateTime(first).Year, DateTime.Now.Year);
        for (int y = DateTime.Now.Year; y >= firstyear; y--) monthwidgetyear.Items.Add(y.ToString());
        if (IsPostBack) SaveParameters("monthlytickets", "type", Request.Form["monthwidgettype"], "year", Request.Form["monthwidgetyear"]);
        DataTable parameters = LoadParameters("monthlytickets");
        // A saved value is applied only when it is still in the list, so a stale year keeps the
        // first item, the current year, as the selection.
        if (monthwidgettype.Items.FindByValue(sv(parameters, "type", "2")) != null) monthwidgettype.SelectedValue = sv(parameters, "type", "2");
        if (monthwidgetyear.Items.FindByValue(sv(parameters, "year", year.ToString())) != null) monthwidgetyear.SelectedValue = sv(parameters, "year", year.ToString());
        year = int.Parse(monthwidgetyear.SelectedValue);
        save.Text = Tr.Do("Save Settings");
        title = System.Web.HttpUtility.JavaScriptStringEncode(Tr.Do("Tickets per month") + ": " + monthwidgettype.SelectedItem.Text + " " + year);

        string sql;
        switch (monthwidgettype.SelectedValue)
        {
            case "3":
                elementtype = "type";
                sql = "SELECT htbltickettypes.tickettypeid AS elementid, htbltickettypes.icon, htbltickettypes.typename AS name, htblticket.date FROM htblticket INNER JOIN htbltickettypes ON htblticket.tickettypeid = htbltickettypes.tickettypeid";
                break;
            case "4":
                elementtype = "src";
                sql = "SELECT htblsource.sourceid AS elementid, htblsource.icon, htblsource.name, htblticket.date FROM htblticket INNER JOIN htblsource ON htblticket.sourceid = htblsource.sourceid";
                break;
            default:
                elementtype = "prio";
                sql = "SELECT htblpriorities.priority AS elementid, '' AS icon, htblpriorities.name, htblticket.date FROM htblticket INNER JOIN htblpriorities ON htblticket.priority = htblpriorities.priority";
                break;
        }
        // The half-open range [1 Jan year, 1 Jan year+1) takes every moment of the year, including
        // times on 31 December. Sorting by elementid keeps each element's tickets together, which
        // the grouping loop below depends on.
        DataTable tickets = DB.ExecuteDataset(sql + " WHERE htblticket.date >= @p1 AND htblticket.date < @p2 ORDER BY elementid",
            DB.NewDBParameter("@p1", new DateTime(year, 1, 1)), DB.NewDBParameter("@p2", new DateTime(year + 1, 1, 1)));
        data = new DataTable();
        data.Columns.Add("elementid");
        data.Columns.Add("month", typeof(int));
        data.Columns.Add("total", typeof(int));
        data.Columns.Add("icon");
        data.Columns.Add("name");
        SortedDictionary<int, DataRow> months = null;
        string element = null;
        foreach (DataRow row in tickets.Rows)
        {
            // A new elementid closes the previous element: Flush adds its rows, then a fresh
            // dictionary starts. On the first row months is null, and Flush skips it.
            if (row["elementid"].ToString() != element)
            {
                Flush(months);
                element = row["elementid"].ToString();
                months = new SortedDictionary<int, DataRow>();
            }
            int month = Convert.ToDateTime(row["date"]).Month;
            if (!months.ContainsKey(month))
            {
                // The row is created here but added to data only in Flush, once the element is
                // finished, so its months go in sorted order. Example: priority 1 tickets in
                // March, January and March give rows (1, 1, 1) and then (1, 3, 2).
                months[month] = data.NewRow();
                months[month].ItemArray = new object[] { element, month, 0, row["icon"], row["name"] };
            }
            months[month]["total"] = (int)months[month]["total"] + 1;
        }
        // Flushes the last element, which no change of element closes. With no tickets months is
        // still null and data stays empty.
        Flush(months);
    }

    private void Flush(SortedDictionary<int, DataRow> months)
    {
        if (months != null) foreach (DataRow row in months.Values) data.Rows.Add(row);
    }
}
