using System;
using System.Data;
using System.IO;
using System.Linq;

/// <summary>
/// The helpdesk header preview (~/configuration/HelpdeskLook/HeaderExample.aspx): the look
/// settings it draws and the logo file uploaded to ~/helpdesk/logo/ ("" when there is none).
/// </summary>
public partial class configuration_HelpdeskLook_HeaderExample
{
    public DataTable hdheader;
    public string hdlogo = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        hdheader = LS.Conn.GetDataTable("exec HD_LookSettingsGet");
        string folder = Server.MapPath("~/helpdesk/logo/");
        if (Directory.Exists(folder)) hdlogo = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f).FirstOrDefault() ?? "";
    }
}
