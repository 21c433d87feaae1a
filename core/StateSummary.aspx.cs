/*
 * Builds the state summary widget: after the current user's agent check, it fills the report
 * dropdown with four choices valued "1" to "4", each label passed through Tr.Do. It then hands the
 * form, the dropdown, the hidden excludestates field and the data fields to
 * LS.Widgets.StateSummary.Load.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LS;

public class Widgets_StateSummary : LS.BaseControl
{
    public DataTable result;
    public string title;
    public DataTable states;
    public DataTable allstates;
    public string statesstr;
    protected DropDownList report;
    protected Button save;
    protected HiddenField excludestates;
    protected HtmlForm WidgetForm;

    protected void Page_Load(object sender, EventArgs e)
    {
        User.Current().CheckAgentRedirect();

        save.Text = Tr.Do("Save Settings");
        report.Items.Add(new ListItem(Tr.Do("State by Agent"), "1"));
        report.Items.Add(new ListItem(Tr.Do("State by Ticket Priority"), "2"));
        report.Items.Add(new ListItem(Tr.Do("State by Ticket Type"), "3"));
        report.Items.Add(new ListItem(Tr.Do("State by Ticket Source"), "4"));

        // Every argument is passed by ref, so the shared loader can assign result, title, states,
        // allstates and statesstr, which this class exposes as public fields.
        LS.Widgets.StateSummary.Load(sender, e, ref WidgetForm, ref result, ref title, ref report, ref states, ref excludestates, ref allstates, ref statesstr);
    }

}
