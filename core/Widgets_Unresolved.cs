/*
 * Loads the unresolved-tickets widget: Page_Load checks the agent redirect, passes the form
 * controls, title and ticket table by ref to Widgets.Unresolved.Load to fill, sets the save
 * caption, then measures each ticket's slatime.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;

using LS;


public class Widgets_Unresolved : LS.BaseControl
{
    protected HtmlInputCheckBox initial;
    protected HtmlInputCheckBox resolved;
    protected HtmlInputText slawidgetheight;
    protected Button save;
    protected HtmlForm WidgetForm;
    public DataTable tickets;
    public string title;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckAgentRedirect();
        // The ref arguments let the loader assign these fields; tickets must be non-null
        // afterwards because the loop below reads its rows.
        Widgets.Unresolved.Load(sender, e, ref WidgetForm, ref initial, ref resolved, ref title, ref tickets, ref slawidgetheight);
        save.Text = Tr.Do("Save Settings");

        foreach (DataRow p in tickets.Rows)
        {
            // Measured from the 1900-01-01 base, so a slatime of 1900-01-02 03:00 gives 1 day 3
            // hours.
            TimeSpan ts = (DateTime)p["slatime"] - DateTime.Parse("1900-01-01 00:00:00.000");
            int sign = ts.Ticks < 0 ? -1 : 1;
            if (ts.Days * sign == 0 && ts.Hours * sign == 0 && ts.Minutes == 0)
            {
            }
        }
    }
}
