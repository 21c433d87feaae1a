/*
 * Renders a report page: it checks the login, works out the user's report rights, then picks a SQL
 * string and a title from the query parameters. A `reportname` parameter selects a saved or finder
 * report, `det` selects a built-in detail report, a group or a saved detail report, and with
 * neither the user gets the undefined report. Page_Load stores its choices in the shared fields
 * `Reportname`, `ReportID`, `report`, `title`, `AssetGroup` and `DynamicGroupID`, runs the SQL
 * into a DataTable, and hands it to TableView. TableView renames columns and fills in values, then
 * writes the dataset, title, export links and extra rows to the response.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using LS;

public partial class reporttest : LS.NoViewStatePage
{
    public DataTable ScanServers;
    /// <summary>
    /// Set on every path through Page_Load that reaches TableView, which passes it to
    /// Javascript.Createtitle; it can end up empty when a `det` report is not found.
    /// </summary>
    public String title;
    /// <summary>
    /// Request entry point; the order is login check, rights, report selection, query, then
    /// rendering, and TableView depends on the fields this method sets first.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Raises the script timeout so long-running report queries are not cut off mid-request.
        Server.ScriptTimeout = 30000000;

        // An unauthenticated request is redirected to the logout target and ends here, before any
        // report SQL is chosen or run.
        if (LS.User.Login() == false)
        {
            Response.Redirect(LS.General.PathPrefix() + LS.Config.URL_AFTER_LOGOUT,true);
            return;
        }

        // Both calls run after the login check, so they only happen for logged-in users.
        General.Connection("Report Viewer");
        General.VerifyCorrectPath();

        #region rights

        // Each Cannot* flag is worked out once per request from the current user's roles and read
        // later, for example by the undefined-report branch below.
        this.License = LS.License.Current;
        if (!LS.User.Current().IsInRole(LS.Enums.Permission.Reports_Create)) CannotCreateReports = true;
        else CannotCreateReports = false;
        if (!LS.User.Current().IsInRole(LS.Enums.Permission.Reports_Delete)) CannotDeleteReports = true;
        else CannotDeleteReports = false;
        if (!LS.User.Current().IsInRole(LS.Enums.Permission.Reports_Edit)) CannotEditReports = true;
        else CannotEditReports = false;

        #endregion
        // A `reportname` parameter takes priority over `det`; only when it is absent is `det`
        // examined, and only when both are absent is the undefined report used.
        if (Request["reportname"] != null)
        {
            Reportname = Request["reportname"];
            // A name containing "finderexport", or one that IsGroup accepts, gets the literal
            // string "finderexport" as its report value rather than a stored SQL string.
            if (Reportname.Contains("finderexport") || LS.General.IsGroup(Reportname))  {
                report = "finderexport";
            } else
            {
                LS.Report thisreport = LS.Report.Find(Reportname);
                if (thisreport != null)
                {
                    // `isreadonly` is set to false only when a saved report with this name exists;
                    // the generated empty report below leaves it unchanged.
                    isreadonly = false;
                    report = thisreport.SQLString;
                } else
                {
                    //generate sql string for empty report
                    report = (new LS.Report(Reportname)).SQLString;
                }
            }
            title = Reportname;
        }
        else if (Request["det"] != null)
        {
            // `Reportname` starts as the raw `det` value but may be swapped for a group constant
            // below, while `ReportID` keeps the raw value for the data calls and the export.
            Reportname = Request["det"];
            if (Request["@AssetGroupID"] != null)
            {
                // Only the `det` values "group" and "dynamicGroup" count as dynamic; any other
                // `det` sent with an `@AssetGroupID` is treated as a static group.
                bool dynamic = Request.QueryString["det"] == "group" || Request.QueryString["det"] == "dynamicGroup";
                AssetGroup = AssetGroup.GetByID(Request["@AssetGroupID"]);
                // Setting `DynamicGroupID` here is what later makes the query result get filtered
                // to the group's assets.
                if (dynamic) { Reportname = DataProvider.Misc.Report.DataFunctions.DynamicGroup; DynamicGroupID = AssetGroup.ID; } 
                else Reportname = DataProvider.Misc.Report.DataFunctions.StaticGroup;
            }
            ReportID = Request["det"];
            Report thisreport = null;
            // The switch tests the raw `det` value, not `Reportname`, so a group request still
            // lands in the default branch.
            switch (Request["det"])
            {
                case DataProvider.Misc.Report.DataFunctions.OperatingSystem:
                case DataProvider.Misc.Report.DataFunctions.OperatingSystemServicePack:
                case DataProvider.Misc.Report.DataFunctions.OperatingSystemSystemtype:
                case DataProvider.Misc.Report.DataFunctions.OperatingSystemType:
                case DataProvider.Misc.Report.DataFunctions.OperatingSystemBuild:
                case DataProvider.Misc.Report.DataFunctions.Manufacturer:
                case DataProvider.Misc.Report.DataFunctions.Model:
                case DataProvider.Misc.Report.DataFunctions.Office2007:
                    // These eight built-in reports share one data call keyed by `ReportID` and one
                    // title template whose placeholders are filled with the localized report name
                    // and the raw name.
                    report = DataProvider.Misc.Report.Info(ReportID, null);

                    // The `det` placeholder is a language lookup in the "general" section using
                    // `Reportname` as the key.
                    title =   LS.Lang.math.substitute(Lang.Lookup("configuration/reportsettings", "report_title"), new
                    {
                        det = LS.Lang.Lookup("general", Reportname),
                        reportname = Reportname
                    });
                    break;
                case DataProvider.Misc.Report.DataFunctions.ScanStatus:
                    report = DataProvider.Misc.Report.ScanStatus();
                    title = LS.Lang.math.substitute(Lang.Lookup("configuration/reportsettings", "report_title"), new
                    {
                        det = LS.Lang.Lookup("configuration/aduserimportproperties", "scanstatus"),
                        reportname = Reportname
                    });
                    break;
                // Unlike most cases, this title is a fixed language string and does not use the
                // report_title template.
                case DataProvider.Misc.Report.DataFunctions.ScanStatusOverview:
                    report = DataProvider.Misc.Report.ScanStatusOverview();
                    title = LS.Lang.Lookup("configuration/reportsettings", "report_scanstatus_overview_title");
                    break;
                case DataProvider.Misc.Report.DataFunctions.Templates:
                    report = DataProvider.Misc.Report.Templates();
                    title = LS.Lang.math.substitute(Lang.Lookup("configuration/reportsettings", "report_title"), new
                    {
                        det = LS.Lang.Lookup("reports", "Templates"),
                        reportname = Reportname
                    });
                    break;
                case DataProvider.Misc.Report.DataFunctions.SQLCeAssetTypes:
                    report = DataProvider.Misc.Report.SQLCeAssetTypes();
                    title = LS.Lang.math.substitute(Lang.Lookup("configuration/reportsettings", "report_title"), new
                    {
                        det = LS.Lang.Lookup("configuration/assetoptions", "show_sqlce_assettypes"),
                        reportname = Reportname
                    });
                    break;
                case DataProvider.Misc.Report.DataFunctions.MyReports:
                    report = DataProvider.Misc.Report.MyReports();
                    title = LS.Lang.math.substitute(Lang.Lookup("configuration/reportsettings", "report_title"), new
                    {
                        det = LS.Lang.Lookup("reports", "my_reports"),
                        reportname = Reportname
                    });
                    break; 
                case DataProvider.Misc.Report.DataFunctions.AvailableOnlineReports:
                    report = DataProvider.Misc.Report.AvailableOnlineReports();
                    title = LS.Lang.Lookup("reports", "available_reports");
                    break;
                case DataProvider.Misc.Report.DataFunctions.OnlineReport:
                    // The online report is identified by a separate `onlinereportid` query
                    // parameter.
                    report = DataProvider.Misc.Report.OnlineReport(Request.QueryString["onlinereportid"]);
                    title = LS.Lang.Lookup("reports", "online_report");
                    break;
                case DataProvider.Misc.Report.DataFunctions.MyDashboards:
                    report = DataProvider.Misc.Report.MyDashboards();
                    title = LS.Lang.Lookup("reports", "my_dashboards");
                    break;
                case DataProvider.Misc.Report.DataFunctions.web50Packages:
                    report = DataProvider.Misc.Report.Web50Packages();
                    title = LS.Lang.Lookup("configuration/butlerconfiguration", "packages");
                    break;
                      // These three constants are listed only so they fall through to the default
                      // handling; they have no code of their own.
                      case DataProvider.Misc.Report.DataFunctions.OperatingSystemByType:
                case DataProvider.Misc.Report.DataFunctions.StaticGroup:
                case DataProvider.Misc.Report.DataFunctions.DynamicGroup:
                default:
                    // Feature category reports are split by suffix: for example
                    // `feature_category_x_risk_management` ends in `_risk_management`, so it goes
                    // to ApplicationInfo and takes its title from the lower-cased `det` key, while
                    // any other suffix goes to OperatingSystemByTypeInfo.
                    if (Request["det"].StartsWith("feature_category_"))
                    {
                        if (Request["det"].EndsWith("_risk_management") || Request["det"].EndsWith("_license_restriction_status")
                            || Request["det"].EndsWith("_security_risk_status") || Request["det"].EndsWith("_application_type"))
                        {
                            report = DataProvider.Misc.Report.ApplicationInfo(ReportID);
                            title = LS.Lang.Lookup("configuration/reportsettings", Request["det"].ToLower());
                        }
                        else
                        {
                          			  report = DataProvider.Misc.Report.OperatingSystemByTypeInfo(ReportID);
                            // The title template here gets a lookup of `ReportID` plus a suffix as
                            // its `det` text and an empty `reportname`.
                            title = LS.Lang.math.substitute(Lang.Lookup("configuration/reportsettings", "report_title"), new
                            {
                                det = LS.Lang.Lookup("reports", ReportID + "xxx"),
                                reportname = ""
                            });
                        }
                    }
                    else if (Request["det"].StartsWith("group_cloud_setting_"))
                    {
                    }
                    else
                    {
                        //if we are here the query string does not contain the name of the report
                        //detail: we retrieve report from db
                        thisreport = LS.Report.Find("det=" + Request["det"]);
                        // Saved detail reports are stored under the name "det=" followed by the
                        // `det` value, which is why the lookup above adds that prefix.
                        if (thisreport != null)
                        {
                            isreadonly = false;
                            // Group reports are titled with the asset group's name; other saved
                            // reports use their own name, falling back to the `title` query
                            // parameter when that name is empty.
                            if (Reportname == DataProvider.Misc.Report.DataFunctions.DynamicGroup || Reportname == DataProvider.Misc.Report.DataFunctions.StaticGroup) title = AssetGroup.Name;
                            else title = (thisreport.Name == "") ? Request["title"] : thisreport.Name;
                            report = thisreport.SQLString;
                        }
                        else {
                            // When nothing matches, both the title and the SQL are left empty and
                            // that empty string is what gets passed to SelectFromDB.
                            title = "";
                            report = "";
                        }
                    }
                    break;
            }

        }
        else
        {
            //undefined report: check if the user is allowed to create reports. if ok then simply query the asset table itself
            if (CannotCreateReports == true)
            {
                // Without create rights, only the icon and stylesheet links and a localized
                // warning are written, and Response.End stops the request so no query runs.
                Response.Write("<link rel=\"icon\" href=\"images/logo.ico\" type=\"image/x-icon\" />");
                Response.Write("<link rel=\"shortcut icon\" href=\"images/logo.ico\" type=\"image/x-icon\" />");
                Response.Write("<link rel=\"stylesheet\" type=\"text/css\" href=\"css/entypo/entypo.css\" />");
                Response.Write("<link href=\"css/general.css\" rel=\"stylesheet\" type=\"text/css\" />");
                Response.Write("<link href=\"css/menu.css\" rel=\"stylesheet\" type=\"text/css\" />");
                Response.Write("<div class=\"message-warning fix\">" + Lang.Lookup("permissions", "Reports_Create") + "</div>");
                Response.End();
                return;
            }
            // With create rights, the undefined report's SQL comes from DataProvider and is titled
            // with the "undefined" language string.
            report = DataProvider.Misc.Report.Undefined();
            title = LS.Lang.Lookup("reports", "undefined");
        }

        //the Software and Scanning report pages derive from this page and load their rows from ReportJson.aspx
        if (GetType() != typeof(reporttest)) return;
        DataTable dt;
        // Runs whichever SQL string the selection above left in `report`.
        dt = General.SelectFromDB(report);
        //a dynamic group's report lists the assets its filters select
        if (DynamicGroupID != "") dt = General.OnlyAssets(dt, LS.DynamicGroup.Querybuilder(DynamicGroupID));
        #region formatcolumns
        // Rendering is keyed on `Reportname`, so group requests are formatted under the
        // StaticGroup or DynamicGroup constant rather than their raw `det` value.
        TableView(Reportname, dt);
        #endregion

        // The script is written only when the output writer's exact type is HtmlTextWriter; a
        // writer of any other type, including a subclass, skips it.
        if (Response.Output.GetType() == typeof(HtmlTextWriter))
            Javascript.WriteScript(Response);
    }

    /// <summary>
    /// Adds a "create new" row for users with Reports_Create; the role is checked again here
    /// instead of reading `CannotCreateReports`.
    /// </summary>
    private void Addrows()
    {
        if (LS.User.Current().IsInRole(LS.Enums.Permission.Reports_Create))
        {
            Response.Write("\n      <tr>");
            Response.Write("\n       <td colspan=\"2\" class=\"stippel\">");
            Response.Write("\n        " + Lang.Lookup("reports", "create_new"));
            Response.Write("\n       </td>");
            Response.Write("\n      </tr>");
        }
    }

    /// <summary>
    /// `Report` receives `Reportname`; the switch renames or fills columns per report kind before
    /// the shared column-name cleanup and output further down.
    /// </summary>
    private void TableView(string Report, DataTable dt) //transforms a datatable into a list-type html-table
    {
        object linktoassetFormat = null;
        //format Operating System Type and Operating System The same as Operating System
        object manufacturerFormat = null;
        // Renames are guarded by a column count so an empty result table passes through without an
        // index error.
        switch (Report)
        {
            case DataProvider.Misc.Report.DataFunctions.Model:
            case DataProvider.Misc.Report.DataFunctions.Manufacturer:
            case DataProvider.Misc.Report.DataFunctions.OperatingSystemType:
                if (dt.Columns.Count > 0)
                    dt.Columns[0].ColumnName = Report;
                break;
            // The first column is dropped, the new first column becomes "Asset count" and the rest
            // go through GetColumnHeader; for example columns [A, B, C] become ["Asset count",
            // header of C].
            case DataProvider.Misc.Report.DataFunctions.AssetTrend:
                if (dt.Columns.Count > 0)
                {
                    dt.Columns.RemoveAt(0);
                }
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if(i == 0)
                    {
                        dt.Columns[i].ColumnName = "Asset count";
                        continue;
                    }
                    dt.Columns[i].ColumnName = ReportData.GetColumnHeader(true, dt.Columns[i].ColumnName);
                }
                break;
            // All these report kinds show their first column under the heading "Operating system".
            case DataProvider.Misc.Report.DataFunctions.OperatingSystemServicePack:
            case DataProvider.Misc.Report.DataFunctions.OperatingSystemSystemtype:
            case DataProvider.Misc.Report.DataFunctions.StaticGroup://no correct condition... same as OperatingSystem
            case DataProvider.Misc.Report.DataFunctions.DynamicGroup://no correct condition... same as OperatingSystem
            case DataProvider.Misc.Report.DataFunctions.ScanStatusOverview:
            case DataProvider.Misc.Report.DataFunctions.OperatingSystemBuild:
            case DataProvider.Misc.Report.DataFunctions.SQLCeAssetTypes:
            case DataProvider.Misc.Report.DataFunctions.ApplicationTypes:
            case DataProvider.Misc.Report.DataFunctions.LicenseDescriptions:
            case DataProvider.Misc.Report.DataFunctions.MsProductBuilds:
            case DataProvider.Misc.Report.DataFunctions.OperatingSystem:
                if (dt.Columns.Count > 0)
                    dt.Columns[0].ColumnName = "Operating system";
                break;
            case DataProvider.Misc.Report.DataFunctions.Office2007:
                if (dt.Columns.Count > 0)
                    dt.Columns[0].ColumnName = "Ms product builds";
                break;
            case DataProvider.Misc.Report.DataFunctions.IPAddresses:
                if (dt.Columns.Count > 0)
                    dt.Columns[0].ColumnName = "IP Addresses";
                break;
            // Each row must have `NTStatus` and `Failure` columns; `Failure` is overwritten for
            // every row from the status code.
            case DataProvider.Misc.Report.DataFunctions.FailedLogons:
                if (dt.Columns.Count > 0)
                    dt.Columns[0].ColumnName = "Attempted Login Name";
                foreach (DataRow datarow in dt.Rows)
                {
                    // The code is lower-cased and trimmed before matching, so a value such as
                    // "C0000064 " still matches its case; the case labels carry no "0x" prefix.
                    switch (datarow["NTStatus"].ToString().ToLower().Trim())
                    {
                        case "c0000064":		//0xc0000064	STATUS_NO_SUCH_USER	User logon with misspelled or bad user account
                            datarow["Failure"] = "Misspelled or non-existing user account | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        case "c0000072":		//0xc0000072	STATUS_ACCOUNT_DISABLED	User logon to account disabled by administrator
                            datarow["Failure"] = "User logon to account disabled by administrator | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        case "c000006a":		//0xc000006a	STATUS_WRONG_PASSWORD	User logon with misspelled or bad password
                            datarow["Failure"] = "Misspelled or bad password | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        case "c000006f":		//0xc000006f	STATUS_INVALID_LOGON_HOURS	User logon outside authorized hours
                            datarow["Failure"] = "User logon outside authorized hours | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        case "c000006d":		//0xc000006d	STATUS_LOGON_FAILURE	Logon failure; the user name or password was not recognized.
                            datarow["Failure"] = "The user name or password was not recognized | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        case "c0000070":		//0xc0000070	STATUS_INVALID_WORKSTATION	User logon from unauthorized workstation
                            datarow["Failure"] = "User logon from unauthorized workstation | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        case "c0000193":		//0xC0000193	STATUS_ACCOUNT_EXPIRED	User logon to expired account
                            datarow["Failure"] = "User logon to expired account | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        case "c0000133":		//0xc0000133	STATUS_TIME_DIFFERENCE_AT_DC	Clocks of the client and server are skewed
                            datarow["Failure"] = "Clocks of the client and server are skewed | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        case "c0000224":		//0xc0000224	 STATUS_PASSWORD_MUST_CHANGE	User logon with expired password
                            datarow["Failure"] = "User logon with expired password | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        case "c0000225":		//0xc0000225	STATUS_NOT_FOUND	Logon failure due to network problems. The user name or password cannot be confirmed due to network problems such as a down server.
                            datarow["Failure"] = "Logon failure due to network problems. The user name or password cannot be confirmed due to network problems such as a down server | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        case "c000015b":		//0xC000015B	STATUS_LOGON_TYPE_NOT_GRANTED	User does not have required logon rights, including the following rights for Windows Server 2003 operating systems and in later versions: SeBatchLogonRight – Logon as batch job SeInteractiveLogonRight – Logon locally SeNetworkLogonRight – Logon to the computer through the network SeRemoteInteractiveLogonRight – Logon through Remote Desktop Services
                            datarow["Failure"] = "User does not have required logon rights | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        case "c0000234":
                            datarow["Failure"] = "User logon with account locked | NTSTATUS: " + datarow["NTStatus"];
                            break;
                        default:
                            // An unrecognized status code is copied unchanged into `Failure`.
                            datarow["Failure"] = datarow["NTStatus"];
                            break;
                    }
                }
                break;
            case DataProvider.Misc.Report.DataFunctions.assetdiscovery_assets_discovered:
                // Discovered-asset reports use the `linktoassetFormat1` value as the asset-link
                // format handed to Javascript.Dataset.
                linktoassetFormat = linktoassetFormat1;
                break;
            case DataProvider.Misc.Report.DataFunctions.WrongPath:
                // This row is written straight to the response, ahead of the dataset output below.
                Response.Write("\n      <tr>");
                Response.Write("\n       <td class=\"stippel\">");
                Response.Write("\n        " + Lang.Lookup("reports", "unsupported_info_db"));
                Response.Write("\n       </td>");
                Response.Write("\n      </tr>");
                break;
        }

        //format finderreports - also in ReportData.asmx
        List<string> keys = new List<string>();
        // `keys` starts empty and is filled from the request parameter names only when AllKeys is
        // not null; it is passed to Dataset as the key list for the output.
        if(Request.Params.AllKeys != null)
            keys = Request.Params.AllKeys.ToList();
        if (Request["det"] == "finderexport")
        {
            // The two formats are read from the parameter keys before the `@` keys are removed, so
            // those keys are still present when FindShell runs.
            linktoassetFormat = Javascript.FindShell(keys, "<format>", 2);
            manufacturerFormat = Javascript.FindShell(keys, "<format>", 1);
            for (int k = 0; k < keys.Count; k++)
            {
                // Keys beginning with '@' are dropped; the `k--` keeps the index on the element
                // that slid into the removed slot, for example ["@a", "b"] removes "@a" and then
                // checks "b" at index 0.
                if (!string.IsNullOrEmpty(keys[k]) && keys[k].IndexOf('@') == 0)
                    keys.RemoveAt(k--);
            }
        }
        // For group reports an AssetID column is appended and each row's first column value is
        // copied into it.
        if (dt.Columns.Count > 0 && LS.General.IsGroup(Request["det"]))
        {
            dt.Columns.Add("AssetID");
            foreach (DataRow dr in dt.Rows)
            {
                dr["AssetID"] = dr[0];
            }
        }

        if (dt.Columns.Count > 0)
        {
            #region formatdatacolumnsnames
            // Runs after the AssetID column is added, so that column is included in the renaming
            // pass too.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // Matching is case-insensitive, and everything up to and including the first dot
                // is removed, so "Assets.AssetName" becomes "AssetName"; column names must stay
                // unique in a DataTable, so a stripped name that equals another column's name
                // makes the rename throw.
                if (dt.Columns[i].ColumnName.ToLower().StartsWith("asset_info.")
                    || dt.Columns[i].ColumnName.ToLower().StartsWith("scanhistory.")
                    || dt.Columns[i].ColumnName.ToLower().StartsWith("tmp.")
                    || dt.Columns[i].ColumnName.ToLower().StartsWith("assets.")
                    || dt.Columns[i].ColumnName.ToLower().StartsWith("machines.")
                    || dt.Columns[i].ColumnName.ToLower().StartsWith("tickets.")
                    || dt.Columns[i].ColumnName.ToLower().StartsWith("products.")
                    || dt.Columns[i].ColumnName.ToLower().StartsWith("stats."))
                {
                    int pos = dt.Columns[i].ColumnName.IndexOf('.');
                    dt.Columns[i].ColumnName = dt.Columns[i].ColumnName.Substring(pos + 1);
                }
                else if (LS.General.IsGroup(Request["det"]) && (dt.Columns[i].ColumnName == "Operating system Name"))
                {
                    dt.Columns[i].ColumnName = "Operating system";
                }
                else if (dt.Columns[i].ColumnName.ToLower() == "asset_info_Address".ToLower())
                {
                    dt.Columns[i].ColumnName = "Address";
                }
                else if (dt.Columns[i].ColumnName.ToLower() == "dt1".ToLower())
                {
                    dt.Columns[i].ColumnName = "Date Start";
                }
                else if (dt.Columns[i].ColumnName.ToLower() == "dt2".ToLower())
                {
                    dt.Columns[i].ColumnName = "Date End";
                }
                else
                {
                    dt.Columns[i].ColumnName = dt.Columns[i].ColumnName;
                }
            }
            #endregion
            // Non-empty tables are written with the request keys and any formats chosen above; an
            // empty table is written with no keys or formats.
            Javascript.Dataset(dt, Response, keys, linktoassetFormat, manufacturerFormat);
        }
        else
        {
            Javascript.Dataset(dt, Response, null, null, null);
        }
        #region createtitle
        // Uses the `title` field and `Reportname` set by Page_Load.
        Javascript.Createtitle(title, Response, Reportname);
        #endregion
        #region exporttocsv-xml-xls
        // The export is built from the formatted table after every rename above, together with the
        // raw `ReportID`.
        ExportTables.Export(Response, General.UpdateSQLReport(dt, ReportID, "", ""));
        #endregion
        #region addrows
        // The extra rows are added under the same exact HtmlTextWriter check that Page_Load uses
        // for the script.
        if (Response.Output.GetType() == typeof(HtmlTextWriter))
            Addrows();
        #endregion
    }
}
