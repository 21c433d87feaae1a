using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;
using LS.Enums;

/// <summary>
/// The rest of the code-behind of ~/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx
/// (008_ASP; its stub holds only the class line): the dialogs' forms and the controls of the
/// add-account form (helpdeskemailactions.aspx).
/// </summary>
public partial class configuration_HelpdeskEmail_HelpdeskEmailActions
{
    protected HtmlForm addemailaccountfrm;
    protected HtmlForm Form2;
    protected HtmlForm addtemplatefrm;
    protected HtmlForm frmchangetemplatetext;
    protected HtmlForm frmchangetemptt;
    protected HtmlForm frmAddRule;
    protected HtmlForm editrulefrm;
    protected HtmlForm autoclosefrm;
    protected HtmlForm autoclosetypesfrm;
    protected TextBox displayname;
    protected TextBox address;
    protected TextBox mailserver;
    protected TextBox serverport;
    protected CheckBox authentication;
    protected TextBox username;
    protected TextBox password;
    protected TextBox inboxfolders;
    protected TextBox archivefolder;
    protected TextBox ignoredfolder;
    protected TextBox SMTPserver;
    protected TextBox SMTPport;
    protected CheckBox authentication2;
    protected TextBox username2;
    protected TextBox password2;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(Permission.Roles);
    }
}
