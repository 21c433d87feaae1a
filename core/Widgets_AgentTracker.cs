/*
 * LoadParams stores the posted settings on a save before reading them back, so the controls show
 * what was just saved. The saved team filters the agent query, whose rows fill both agent lists
 * and stay in agents for getAgentsList, which therefore needs LoadParams to have run. A saved
 * value missing from a list leaves that list's default choice. Last, the range becomes from and to
 * DateTimes and then the two procedure strings.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;

/// <summary>
/// The agent tracker widget's controls (its markup, AgentTracker.aspx) and the settings that the data
/// work (LoadData, core/Widgets_AgentTracker.ChartData.cs) reads: the range as the user writes it (datestart, dateend)
/// and as the procedures take it (techdatestart, techdateend), and the tracked agent (ticketuserid).
/// </summary>
public partial class Widgets_AgentTracker
{
    protected DropDownList selectteams;
    protected DropDownList selectagent;
    protected DropDownList selectagent2;
    protected DropDownList selectreport;
    protected TextBox txtrange1;
    protected TextBox txtrange2;
    protected HtmlInputRadioButton rangeTypeAT1;
    protected HtmlSelect rangeselect;
    protected HtmlInputRadioButton rangeTypeAT2;
    protected RadioButtonList charttype;
    protected CheckBox chkdatatable;
    protected CheckBox chkShowlegend;
    protected DropDownList drplegendposition;
    protected CheckBox chkagentdata;
    protected Button save;

    public string datestart = "";
    public string dateend = "";
    public bool usetoday;
    public string startdate = "";
    public string enddate = "";
    /// <summary>
    /// Always yyyy-MM-dd HH:mm:ss in the invariant culture, whatever the user's date format.
    /// </summary>
    public string techdatestart = "";
    public string techdateend = "";
    /// <summary>
    /// The chosen agent's userid; 0 when the agent list is empty.
    /// </summary>
    public int ticketuserid;
    public string avgfirstreply = "";
    private DataTable agents;

    /// <summary>
    /// Fills the lists, saves the posted settings on the save postback and sets the controls from the
    /// saved ones; then works out the range (5 last 7 days, 6 this month, 7 last month, 8 this quarter,
    /// 9 this year, or the custom dates, up to now with "use today") and the agent to track.
    /// </summary>
    public void LoadParams()
    {
        // Unchecked boxes are absent from the form, so they save as 0; the date boxes and the
        // today box are posted under names ending in TabControlID.
        if (IsSaveState())
            SaveParameters("agenttracker", "team", Request.Form["selectteams"], "agent", Request.Form["selectagent"], "agent2", Request.Form["selectagent2"],
                "report", Request.Form["selectreport"], "range1", Request.Form["txtrange1"], "range2", Request.Form["txtrange2"],
                "rangetype", Request.Form["rangeTypeAT"], "rangeselect", Request.Form["rangeselect"],
                "datestart", Request.Form["txtstartdate" + TabControlID], "dateend", Request.Form["txtenddate" + TabControlID], "today", Request.Form["chktoday" + TabControlID] != null ? "1" : "0",
                "charttype", Request.Form["charttype"], "datatable", Request.Form["chkdatatable"] != null ? "1" : "0", "legend", Request.Form["chkShowlegend"] != null ? "1" : "0",
                "legendposition", Request.Form["drplegendposition"], "agentdata", Request.Form["chkagentdata"] != null ? "1" : "0");
        DataTable parameters = LoadParameters("agenttracker");
        save.Text = Tr.Do("Save Settings");

        // Value 0 matches the @p1 = 0 test of the agent query, which then lists every active
        // agent.
        selectteams.Items.Add(new ListItem(Tr.Do("All teams"), "0"));
        foreach (DataRow team in DB.ExecuteDataset("SELECT teamid, teamname FROM htblteams ORDER BY teamname").Rows)
            selectteams.Items.Add(new ListItem(team["teamname"].ToString(), team["teamid"].ToString()));
        Select(selectteams, sv(parameters, "team", "0"));
        // A team id other than 0 keeps only the agents linked to that team in htblagentteam; the
        // name falls back to the username.
        agents = DB.ExecuteDataset("SELECT htblusers.userid, COALESCE(htblusers.name, htblusers.username) AS name FROM htblagents INNER JOIN htblusers ON htblusers.userid = htblagents.userid"
            + " WHERE htblagents.active = 1 AND (@p1 = 0 OR htblagents.agentid IN (SELECT agentid FROM htblagentteam WHERE teamid = @p1)) ORDER BY name", DB.NewDBParameter("@p1", int.Parse(selectteams.SelectedValue)));
        // Only the second list has None, so the first list always names an agent when any exist.
        selectagent2.Items.Add(new ListItem(Tr.Do("None"), "0"));
        foreach (DataRow agent in agents.Rows)
        {
            selectagent.Items.Add(new ListItem(agent["name"].ToString(), agent["userid"].ToString()));
            selectagent2.Items.Add(new ListItem(agent["name"].ToString(), agent["userid"].ToString()));
        }
        // Defaults to the current user; when that user is not a listed agent, the first agent
        // stays selected.
        Select(selectagent, sv(parameters, "agent", LS.User.Current().UserID.ToString()));
        Select(selectagent2, sv(parameters, "agent2", "0"));
        int.TryParse(selectagent.SelectedValue, out ticketuserid);
        Select(selectreport, sv(parameters, "report", "0"));
        txtrange1.Text = sv(parameters, "range1", "0");
        txtrange2.Text = sv(parameters, "range2", "100");

        rangeselect.Items.Add(new ListItem(Tr.Do("Last 7 days"), "5"));
        rangeselect.Items.Add(new ListItem(Tr.Do("This month"), "6"));
        rangeselect.Items.Add(new ListItem(Tr.Do("Last month"), "7"));
        rangeselect.Items.Add(new ListItem(Tr.Do("This quarter"), "8"));
        rangeselect.Items.Add(new ListItem(Tr.Do("This year"), "9"));
        rangeselect.Value = sv(parameters, "rangeselect", "5");
        // A rangetype of 1 means custom dates; any other value means the preset choice.
        rangeTypeAT2.Checked = sv(parameters, "rangetype", "0") == "1";
        rangeTypeAT1.Checked = !rangeTypeAT2.Checked;
        // The default custom range runs from today minus six days through today, seven days in
        // all.
        datestart = sv(parameters, "datestart", DateTime.Today.AddDays(-6).ToString(LS.User.Current().DateFormat, CultureInfo.InvariantCulture));
        dateend = sv(parameters, "dateend", DateTime.Today.ToString(LS.User.Current().DateFormat, CultureInfo.InvariantCulture));
        usetoday = sv(parameters, "today", "0") == "1";

        Select(charttype, sv(parameters, "charttype", "Column"));
        chkdatatable.Checked = sv(parameters, "datatable", "0") == "1";
        chkShowlegend.Checked = sv(parameters, "legend", "1") == "1";
        Select(drplegendposition, sv(parameters, "legendposition", "ne"));
        chkagentdata.Checked = sv(parameters, "agentdata", "1") == "1";

        DateTime from;
        DateTime to;
        // Each preset sets to to the exclusive end; taking off one second makes it the last second
        // of the range.
        if (rangeTypeAT1.Checked)
        {
            switch (rangeselect.Value)
            {
                case "6":
                    from = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                    to = from.AddMonths(1);
                    break;
                case "7":
                    // In January this gives 1 December of the year before.
                    from = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                    to = from.AddMonths(1);
                    break;
                case "8":
                    // Quarter start: in August, (8 - 1) / 3 * 3 + 1 = 7, so the range runs from 1
                    // July to 1 October, ending at 30 September 23:59:59.
                    from = new DateTime(DateTime.Today.Year, (DateTime.Today.Month - 1) / 3 * 3 + 1, 1);
                    to = from.AddMonths(3);
                    break;
                case "9":
                    from = new DateTime(DateTime.Today.Year, 1, 1);
                    to = from.AddYears(1);
                    break;
                default:
                    // Covers 5 and any unknown value: today minus six days through the end of
                    // today.
                    from = DateTime.Today.AddDays(-6);
                    to = DateTime.Today.AddDays(1);
                    break;
            }
            to = to.AddSeconds(-1);
        }
        else
        {
            // ParseExact throws when the saved dates do not match the user's current DateFormat.
            from = DateTime.ParseExact(datestart, LS.User.Current().DateFormat, CultureInfo.InvariantCulture);
            // With use today the range ends now; otherwise it ends at 23:59:59 of the end date.
            to = usetoday ? DateTime.Now : DateTime.ParseExact(dateend, LS.User.Current().DateFormat, CultureInfo.InvariantCulture).AddDays(1).AddSeconds(-1);
        }
        techdatestart = from.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        techdateend = to.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
    }

    /// <summary>The agents whose details the widget shows: the agent and the second agent when one is chosen.</summary>
    public DataRow[] getAgentsList()
    {
        // Both ids are ints, so the filter is a plain number list; with no second agent it lists
        // 0, and an agent picked twice gives one row.
        return agents.Select("userid IN (" + ticketuserid + ", " + int.Parse(selectagent2.SelectedValue) + ")");
    }

    private static void Select(ListControl list, string value)
    {
        // Setting SelectedValue to a value not in the list throws, so an unknown saved value keeps
        // the current choice.
        if (list.Items.FindByValue(value) != null) list.SelectedValue = value;
    }
}
