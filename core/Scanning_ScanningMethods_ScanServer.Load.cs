/*
 * Loads the scanning-methods settings into public fields after a ScanningMethods permission check,
 * and maps scan type codes to display names.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Web;


public partial class Scanning_ScanningMethods_ScanServer : LS.NoViewStatePage
{ 

    public DataTable IpExclude;
    public DataTable OUfilter;
    public string Scanserver;
    public DataTable ServerDetails;
    public DataTable Servers;
    public DataTable Sitefilter;
    public DataTable Donotscan;
    public DataTable ExcludeDomain;
    public DataTable ReportScan;
    public DataTable ExcludeType;
    public DataTable EventIgnore;
    public int licensedAssets;
    public DataTable DomainControllers;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The role check runs first, before the Load call fills any field.
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.ScanningMethods);
        // Every field is passed by ref, so Load fills them in place.
        LS.CF.ScanningMethods.Load(ref Scanserver, ref ServerDetails, ref OUfilter, ref Sitefilter, ref IpExclude, ref Donotscan, ref ExcludeDomain, ref Servers, ref ReportScan, ref ExcludeType, ref EventIgnore, ref licensedAssets, ref DomainControllers);
    }

    /// <summary>
    /// Matches on the value's string form, so the int 2 and the string "2" both give "SNMP", as
    /// does "5"; any other code returns "error".
    /// </summary>
    public string GetType(object type)
    {
        switch (type.ToString())
        {
            case "1":
                return "Windows";
                
            case "2":
                return "SNMP";
                
            case "3":
                return "SSH";
                
            case "4":
                return "VMware";
            case "5":
                return "SNMP";
            case "6":
                return "SSHCertificate";
                

            default:
                return "error";
                
        }

    }
}   
