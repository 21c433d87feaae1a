/*
 * After a software-licence permission check, hands the whole request to LS.CF.LicenseActions.Load,
 * which gets the result rows, licence types and currentsymbol by reference for the page's dialogs.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;
using LS.Enums;

/// <summary>
/// Code-behind of ~/Software/licenses/LicenseActions.aspx (ASP.software_licenses_licenseactions_aspx):
/// the dialogs' forms and the rows LS.CF.LicenseActions.Load reads for the action.
/// </summary>
public partial class configuration_LicenseTracking_LicenseActions : NoViewStatePage
{
    protected HtmlForm frmlicense;
    protected HtmlForm Form1;
    protected HtmlForm Form2;
    protected HtmlForm Form3;
    protected HtmlForm Form4;
    protected HtmlForm frmos;
    protected HtmlForm Form5;
    protected HtmlForm Form6;
    protected HtmlForm Form7;
    protected FileUpload fileupload;
    protected TextBox docname;
    protected TextBox doccomment;
    protected Button btnOK;
    /// <summary>
    /// Passed by reference to Load, which may replace them; they start empty rather than null.
    /// </summary>
    protected DataTable Dtresults = new DataTable();
    protected DataTable Licensetypes = new DataTable();
    protected string currentsymbol = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(Permission.SoftwareLicenses);
        LS.CF.LicenseActions.Load(sender, e, ref Dtresults, ref Licensetypes, ref currentsymbol);
    }
}
