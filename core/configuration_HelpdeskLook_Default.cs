/*
 * Fills two protected fields on each page load: the look settings table from a stored procedure
 * and the server's installed font families, sorted by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Web;
using LS;

public partial class configuration_HelpdeskLook_Default : LS.NoViewStatePage
{
    protected DataTable look;
    protected List<FontFamily> fontFamilies;

    protected void Page_Load(object sender, EventArgs e)
    {
        look = Conn.GetDataTable("exec HD_LookSettingsGet");

        // Lists fonts installed on the web server, not the visitor's browser.
        fontFamilies = new InstalledFontCollection().Families.Cast<FontFamily>().OrderBy(y => y.Name).ToList();

    }
}
