/*
 * Edits a free-text note stored as widget state for users with Configure or agent permission. On a
 * save request the textbox text becomes a fresh state document; otherwise stored state is loaded
 * and its note shown, with an empty note when none exists.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Linq;
using LS;
using LS.Enums;

public class Controls_note : LS.BaseControl
{
    protected TextBox txtnote;
    protected HtmlForm WidgetForm;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.General.CheckWebsiteAccess();
        if (!LS.User.Current().IsInRole(Permission.Configure) && !LS.User.Current().IsAgent())
        {
            // Response.Redirect ends the response here, so later code does not run.
            Response.Redirect(General.PathPrefix() + "noaccess.aspx?failed=1&permissions=" + WebUser.GetPermissionDescription(Permission.Configure) + "%20or%20Agent%20Permissions");
        }

        WidgetForm.Action = FormAction;

        if (IsSaveState())
        {
            State = new XElement("state","");

            XElement xmlassets = new XElement("note", Server.HtmlDecode(txtnote.Text));
            State.Add(xmlassets);
            SaveState();
        }
        else
        {
            LoadState();
            ShowWidget();
        }
    }
    private void ShowWidget()
    {
        // Without loaded state, an empty note keeps the lookup below from failing.
        if (State == null)
        {
            State = new XElement("state", "");

            XElement xmlassets = new XElement("note", "");
            State.Add(xmlassets);
        }

        string xml = Server.HtmlDecode(State.Element("note").Value);
        txtnote.Text = xml;
    }

}
