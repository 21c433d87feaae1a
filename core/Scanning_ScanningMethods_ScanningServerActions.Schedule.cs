/*
 * Declares the web controls for a weekly schedule form in one part of a page class: seven day
 * checkboxes, a recurrence checkbox with a text input, and two more checkboxes, along with load
 * and click handlers whose bodies are empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using LS;

public partial class Scanning_ScanningMethods_ScanningServerActions : LS.NoViewStatePage
{
    #region Controls
    /// <summary>
    /// Each weekday, Monday through Sunday, has its own checkbox.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBox chMon;
    protected System.Web.UI.WebControls.CheckBox chTue;
    protected System.Web.UI.WebControls.CheckBox chWed;
    protected System.Web.UI.WebControls.CheckBox chThu;
    protected System.Web.UI.WebControls.CheckBox chFri;
    protected System.Web.UI.WebControls.CheckBox chSat;
    protected System.Web.UI.WebControls.CheckBox chSun;
    protected System.Web.UI.WebControls.CheckBox chRecur;
    /// <summary>
    /// This is an HTML input control, while every other field is a WebControls checkbox.
    /// </summary>
    protected HtmlInputText txtRecurr;
    protected System.Web.UI.WebControls.CheckBox DNSCheck;
    protected System.Web.UI.WebControls.CheckBox enabledcheck;
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    protected void assetIp_Click(object sender, EventArgs e)
    {
       

    }
}
