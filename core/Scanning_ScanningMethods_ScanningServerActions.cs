using System;
using System.Data;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The members of the code-behind of ~/Scanning/ScanningMethods/ScanningServerActions.aspx
/// (ASP.scanning_scanningmethods_scanningserveractions_aspx) that its two files lack: the
/// forms and controls the compiled class builds, the tables its popups list, the scan target or
/// preferred domain controller being edited, and the upload that hands a CSV file to
/// handleImportFile.
/// </summary>
public partial class Scanning_ScanningMethods_ScanningServerActions
{
    protected HtmlForm frmUploadScanningText;
    protected FileUpload FileText;
    protected Button btnOK;
    protected HtmlForm Form4;
    protected TextBox exclude;
    protected HtmlForm importForm;
    protected FileUpload FileUpload;
    protected HtmlForm Form6;
    protected TextBox excludewindows;
    protected HtmlForm acteditscantargetFrm;
    protected TextBox Target;
    protected TextBox DomDNS;
    protected TextBox Adsi;
    protected TextBox DomNetbios;
    protected TextBox WorkgroupTxt;
    protected TextBox txtIpStart;
    protected TextBox txtIpend;
    protected TextBox txtPingTimeout;
    protected CheckBox chPing;
    protected CheckBox chWindows;
    protected CheckBox chNoSSH;
    protected CheckBox chNewWindowsOnly;
    protected CheckBox savePingedId;
    protected TextBox SSHPort;
    protected TextBox SIPPort;

    public DataTable AssetTypes;
    public DataTable assetGroups;
    public DataTable Reports;
    public DataTable OUFilters;
    public DataTable SiteFilters;
    public DataRow CurrentInformation;
    public DataRow CurrentDomainController;

    public string Action
    {
        get { return Request["action"]; }
    }

    protected void Page_Init(object sender, EventArgs e)
    {
        AssetTypes = LS.DB.ExecuteDataset("SELECT AssetType, AssetTypename, AssetTypeIcon16 FROM tsysAssetTypes ORDER BY AssetTypename");
        assetGroups = LS.DB.ExecuteDataset("SELECT AssetGroupID, AssetGroup FROM tblAssetGroups ORDER BY AssetGroup");
        Reports = LS.DB.ExecuteDataset("SELECT Reportquery, Reporttitle AS ReportName FROM tsysreports ORDER BY Reporttitle");
        if (Action == "actEditScanTarget")
        {
            // The target by its schedule id, on the given scan server and of the given type.
            CurrentInformation = LS.DB.ExecuteDataset("SELECT * FROM tsysScanTargets WHERE ScheduleID = @id AND Scanserver = @server AND Type = @type",
                LS.DB.NewDBParameter("@id", Request["id"]), LS.DB.NewDBParameter("@server", Request["Servername"]), LS.DB.NewDBParameter("@type", Request["type"])).Rows[0];
            OUFilters = LS.DB.ExecuteDataset("SELECT OU FROM tsysScanOUFilters WHERE ScheduleID = @id ORDER BY OU", LS.DB.NewDBParameter("@id", CurrentInformation["ScheduleID"]));
            SiteFilters = LS.DB.ExecuteDataset("SELECT Sitename FROM tsysScanSiteFilters WHERE ScheduleID = @id ORDER BY Sitename", LS.DB.NewDBParameter("@id", CurrentInformation["ScheduleID"]));
        }
        if (Action == "EditPreferredDomainController")
        {
            CurrentDomainController = LS.DB.ExecuteDataset("SELECT DomainControllerDns, DomainNetbios FROM tsysScanDomainControllers WHERE Scanserver = @server AND DomainControllerDns = @dns",
                LS.DB.NewDBParameter("@server", Request["Servername"]), LS.DB.NewDBParameter("@dns", Request["id"])).Rows[0];
        }
    }

    /// <summary>The upload button: the posted CSV file is saved to a temporary file and imported.</summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        if (!FileText.HasFile) return;
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        FileText.SaveAs(path);
        handleImportFile(path, FileText.FileName);
    }
}
