/*
 * Serves the asset group configuration popups. A GET fills the tables that the markup renders for
 * the chosen action: one IP location, a group's filters, the filter editor's choice lists, or a
 * filtered IP location list. A POST, except loadFilters, goes to Save, which deletes, imports or
 * saves and answers "SUCCESS". getCustomField answers JSON and loadimportrangesAD answers HTML
 * table rows. IP locations are stored both as text and as the numbers IPNumber gives, and IPText
 * turns a number back into an address for the directory import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;
using Newtonsoft.Json;

/// <summary>
/// Code-behind of ~/configuration/Assetgroups/AssetgroupsActions.aspx
/// (ASP.configuration_assetgroups_assetgroupsactions_aspx): the lists and rows the popups
/// show (IP locations in tsysIPLocations, a group's filters in tsysAssetGroupFilters, the filter
/// editor's choices), and the saves their posts make, each answered "SUCCESS": an IP location
/// (LocationID empty adds one), a group (groupname), a filter (filterType; filterID edits one),
/// deletes (action=deliplocation / delFilter), a CSV import of IP locations (name,start,end per
/// line) and a custom field's type and values (action=getCustomField, JSON).
/// </summary>
public partial class configuration_AssetGroups_AssetgroupsActions : NoViewStatePage
{
    protected HtmlForm Form1;
    protected HtmlForm Form2;
    protected TextBox groupname;
    protected HtmlForm importForm;
    protected FileUpload FileText;
    protected HtmlForm ImportRangesAD;
    protected HtmlInputHidden tempSelectedOptions;

    protected DataRow CurrentIPLocation;
    protected DataRow CurrentFilter;
    protected DataTable Filters;
    protected DataTable CustomFields;
    protected DataTable IPLocations;
    protected DataTable AssetTypes;
    protected DataTable Oss;
    protected DataTable ScanServers;
    protected DataTable States;
    protected DataTable DomainRoles;
    protected DataTable Chassiss;
    /// <summary>
    /// Built-in filter codes and their labels. Custom fields take codes from 19 upward, in
    /// CustomNames.
    /// </summary>
    protected Dictionary<int, string> FilterTypes = new Dictionary<int, string> {
        { 1, "Domain" }, { 2, "IP address" }, { 3, "Software" }, { 5, "IP location" }, { 6, "Description" }, { 7, "Asset type" },
        { 8, "OS" }, { 9, "Memory (MB)" }, { 10, "Scan server" }, { 11, "Hostname" }, { 12, "State" }, { 13, "Service pack" },
        { 14, "Domain role" }, { 15, "Manufacturer" }, { 16, "Model" }, { 17, "Serial number" }, { 18, "Chassis" } };
    protected Dictionary<int, string> CustomNames = new Dictionary<int, string>();
    protected bool hasherror;
    protected int count;

    protected void Page_Load(object sender, EventArgs e)
    {
        string action = Request["action"];
        // Sorting by length first puts shorter names before longer ones, so a field named with 2
        // comes before one named with 10. Custom field codes follow this order, and getCustomField
        // depends on it.
        CustomFields = DB.ExecuteDataset("SELECT Customname, Displayname, Type, [Values] FROM tsysCustomNames ORDER BY LEN(Customname), Customname");
        // Field i gets filter code 19 + i; the first custom field is 19.
        for (int i = 0; i < CustomFields.Rows.Count; i++)
            CustomNames[19 + i] = CustomFields.Rows[i]["Customname"].ToString();
        // loadFilters may be posted and still only lists the filters. Every other post is a save
        // and renders nothing else.
        if (Request.HttpMethod == "POST" && action != "loadFilters")
        {
            Save(action);
            return;
        }
        switch (action)
        {
            case "editIPLocation":
                // LocationID must be an integer and the location must exist; otherwise int.Parse
                // or Rows[0] throws.
                CurrentIPLocation = DB.ExecuteDataset("SELECT * FROM tsysIPLocations WHERE LocationID = @p1", DB.NewDBParameter("@p1", int.Parse(Request["LocationID"]))).Rows[0];
                break;
            case "loadFilters":
                Filters = DB.ExecuteDataset("SELECT * FROM tsysAssetGroupFilters WHERE AssetGroupID = @p1 ORDER BY FilterID", DB.NewDBParameter("@p1", int.Parse(Request["assetGroupID"])));
                break;
            case "addFilter":
            case "editFilter":
                if (action == "editFilter")
                    CurrentFilter = DB.ExecuteDataset("SELECT * FROM tsysAssetGroupFilters WHERE FilterID = @p1", DB.NewDBParameter("@p1", int.Parse(Request["filterID"]))).Rows[0];
                // The location with ID -1 is left out of the filter choices.
                IPLocations = DB.ExecuteDataset("SELECT IPLocation FROM tsysIPLocations WHERE LocationID <> -1 ORDER BY IPLocation");
                AssetTypes = DB.ExecuteDataset("SELECT AssetType, AssetTypename FROM tsysAssetTypes ORDER BY AssetTypename");
                Oss = DB.ExecuteDataset("SELECT OSname FROM tsysOS ORDER BY OSname");
                ScanServers = DB.ExecuteDataset("SELECT Servername FROM tsysASServers ORDER BY Servername");
                States = DB.ExecuteDataset("SELECT State, Statename FROM tblState ORDER BY State");
                DomainRoles = DB.ExecuteDataset("SELECT Domainrole, Domainrolename FROM tsysDomainRoles ORDER BY Domainrole");
                Chassiss = DB.ExecuteDataset("SELECT Chassistype, ChassisName FROM tsysChassisTypes ORDER BY ChassisName");
                break;
            case "loadiplocations":
                // A missing search field concatenates to "%%" and matches everything, and ISNULL
                // lets NULL columns match too.
                IPLocations = DB.ExecuteDataset("SELECT * FROM tsysIPLocations WHERE IPLocation LIKE @p1 AND ISNULL(RealStart, '') LIKE @p2 AND ISNULL(RealEnd, '') LIKE @p3 AND ISNULL(PackageShare, '') LIKE @p4 AND ISNULL(ShareUsername, '') LIKE @p5 ORDER BY IPLocation",
                    DB.NewDBParameter("@p1", "%" + Request["name"] + "%"), DB.NewDBParameter("@p2", "%" + Request["start"] + "%"), DB.NewDBParameter("@p3", "%" + Request["end"] + "%"),
                    DB.NewDBParameter("@p4", "%" + Request["share"] + "%"), DB.NewDBParameter("@p5", "%" + Request["sharename"] + "%"));
                count = IPLocations.Rows.Count;
                break;
        }
    }

    private void Save(string action)
    {
        if (action == "getCustomField")
        {
            // filterType minus 19 is the index into CustomFields, in the same order that gave the
            // codes. Example: code 20 is the second custom field.
            DataRow field = CustomFields.Rows[int.Parse(Request["filterType"]) - 19];
            // Values are stored one per line. Splitting on CR and LF with empty entries removed
            // turns "A\r\nB" into ["A","B"]. This branch writes only the JSON.
            Response.Write(JsonConvert.SerializeObject(new { type = field["Type"].ToString(), values = field["Values"].ToString().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries) }));
            return;
        }
        if (action == "deliplocation")
            DB.ExecuteNonQuery("DELETE FROM tsysIPLocations WHERE LocationID = @p1", DB.NewDBParameter("@p1", int.Parse(Request["LocationID"])));
        else if (action == "delFilter")
            DB.ExecuteNonQuery("DELETE FROM tsysAssetGroupFilters WHERE FilterID = @p1", DB.NewDBParameter("@p1", int.Parse(Request["filterID"])));
        else if (action == "importiplocation")
        {
            using (StreamReader reader = new StreamReader(Request.Files[FileText.UniqueID].InputStream))
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    string[] cells = line.Split(',', ';');
                    if (cells.Length >= 3 && IPAddress.TryParse(cells[1].Trim(), out _) && IPAddress.TryParse(cells[2].Trim(), out _))
                        SaveIPLocation("", cells[0].Trim(), cells[1].Trim(), cells[2].Trim(), "", "", "");
                }
        }
        else if (action == "loadimportrangesAD")
        {
            // the directory's site subnets, each a row the import form's selection (tempSelectedOptions: site|subnet;...) is made of
            foreach (string[] subnet in LS.WS.Exclude.DirectorySites.Subnets(Request["servername"]))
                Response.Write("<tr><td><input type=\"checkbox\" class=\"adrange\" value=\"" + System.Web.HttpUtility.HtmlAttributeEncode(subnet[0] + "|" + subnet[1])
                    + "\" onclick=\"$('#tempSelectedOptions').val($('#addImportOptions input.adrange:checked').map(function () { return this.value; }).get().join(';'));\" /></td><td>"
                    + System.Web.HttpUtility.HtmlEncode(subnet[0] + " (" + subnet[1] + ")") + "</td></tr>");
            // Answers only the table rows, with no SUCCESS. Each checkbox click rebuilds the
            // hidden field from all ticked boxes as site|subnet values joined by ';'.
            return;
        }
        else if (action == "importiplocationAD")
        {
            foreach (string selected in (Request["tempSelectedOptions"] ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Each selection is site|network/bits. Anything that does not split into two parts
                // and a valid prefix is skipped by the check below.
                string[] subnet = selected.Split('|');
                string[] cidr = subnet.Length == 2 ? subnet[1].Split('/') : new string[0];
                IPAddress network;
                int bits;
                if (cidr.Length != 2 || !IPAddress.TryParse(cidr[0], out network) || !int.TryParse(cidr[1], out bits) || bits < 0 || bits > 32) continue;
                long start = IPNumber(cidr[0]) & (bits == 0 ? 0 : ~((1L << (32 - bits)) - 1) & 0xFFFFFFFFL), end = start | ((1L << (32 - bits)) - 1);
                SaveIPLocation("", subnet[0], IPText(start), IPText(end), "", "", "");
            }
        }
        else if (Request["IPLocation"] != null)
            SaveIPLocation(Request["LocationID"], Request["IPLocation"], Request["RealStart"], Request["Realend"], Request["PackageShare"], Request["ShareUsername"], Request["SharePassword"]);
        else if (Request["groupname"] != null)
            DB.ExecuteNonQuery("INSERT INTO tblAssetGroups (AssetGroup, Dynamic) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", Request["groupname"]), DB.NewDBParameter("@p2", action == "addDynamicGroup"));
        else if (Request["filterType"] != null)
        {
            // filterType and operator must be integers. @p5 is the group ID when adding a filter
            // and the filter ID when editing one, matching the two statements below.
            IDbDataParameter[] p = { DB.NewDBParameter("@p1", int.Parse(Request["filterType"])), DB.NewDBParameter("@p2", int.Parse(Request["operator"])),
                DB.NewDBParameter("@p3", Request["filter"] ?? ""), DB.NewDBParameter("@p4", Request["version"] ?? ""),
                DB.NewDBParameter("@p5", string.IsNullOrEmpty(Request["filterID"]) ? int.Parse(Request["assetGroupID"]) : int.Parse(Request["filterID"])) };
            if (string.IsNullOrEmpty(Request["filterID"]))
                DB.ExecuteNonQuery("INSERT INTO tsysAssetGroupFilters (AssetGroupID, Compare, Operator, Comparevalue, VersionCompareValue) VALUES (@p5, @p1, @p2, @p3, @p4)", p);
            else
                DB.ExecuteNonQuery("UPDATE tsysAssetGroupFilters SET Compare = @p1, Operator = @p2, Comparevalue = @p3, VersionCompareValue = @p4 WHERE FilterID = @p5", p);
        }
        else return;
        // Reached by every delete, import and save branch; a post matching none of them returns
        // above and writes nothing.
        Response.Write("SUCCESS");
    }

    private static void SaveIPLocation(string locationID, string name, string start, string end, string share, string shareUser, string sharePassword)
    {
        // StartIP and EndIP hold the numeric form so ranges can be compared, and RealStart and
        // RealEnd keep the text as entered. @p9 is 0 on insert and goes unused there.
        IDbDataParameter[] p = { DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", IPNumber(start)), DB.NewDBParameter("@p3", IPNumber(end)),
            DB.NewDBParameter("@p4", start), DB.NewDBParameter("@p5", end), DB.NewDBParameter("@p6", share ?? ""), DB.NewDBParameter("@p7", shareUser ?? ""),
            DB.NewDBParameter("@p8", sharePassword ?? ""), DB.NewDBParameter("@p9", string.IsNullOrEmpty(locationID) ? 0 : int.Parse(locationID)) };
        if (string.IsNullOrEmpty(locationID))
            DB.ExecuteNonQuery("INSERT INTO tsysIPLocations (IPLocation, StartIP, EndIP, RealStart, RealEnd, PackageShare, ShareUsername, SharePassword) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", p);
        else
            DB.ExecuteNonQuery("UPDATE tsysIPLocations SET IPLocation = @p1, StartIP = @p2, EndIP = @p3, RealStart = @p4, RealEnd = @p5, PackageShare = @p6, ShareUsername = @p7, SharePassword = @p8 WHERE LocationID = @p9", p);
    }

    /// <summary>An IPv4 address as the number that orders it (StartIP/EndIP).</summary>
    private static long IPNumber(string ip)
    {
        long n = 0;
        foreach (byte b in IPAddress.Parse(ip).GetAddressBytes()) n = n * 256 + b;
        return n;
    }

    /// <summary>The IPv4 address of its number.</summary>
    private static string IPText(long n)
    {
        // The inverse of IPNumber: each shift takes one octet, so 167772161 gives 10.0.0.1.
        return (n >> 24 & 255) + "." + (n >> 16 & 255) + "." + (n >> 8 & 255) + "." + (n & 255);
    }
}
