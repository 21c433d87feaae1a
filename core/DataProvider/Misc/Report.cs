/*
 * Builds the SQL text for the report viewer's built-in reports. DataFunctions holds the report
 * keys, and each static method returns the query text for one report without running it. Info
 * counts assets by a single column chosen from the key, listing the most frequent values first.
 * The other methods return fixed queries, and several of them reuse the text of another method.
 */
namespace DataProvider.Misc
{
    /// <summary>
    /// The SQL of the report viewer's built-in reports (report.aspx?det=...). Each gives one row per
    /// value with the number of assets that have it, or the list it names.
    /// </summary>
    public static class Report
    {
        /// <summary>
        /// These are the keys that Info's switch compares against. Only some of them have their own
        /// case; any other key, OperatingSystem among them, falls to the default Caption column.
        /// </summary>
        public static class DataFunctions
        {
            public const string OperatingSystem = "OperatingSystem";
            public const string OperatingSystemServicePack = "OperatingSystemServicePack";
            public const string OperatingSystemSystemtype = "OperatingSystemSystemtype";
            public const string OperatingSystemType = "OperatingSystemType";
            public const string OperatingSystemBuild = "OperatingSystemBuild";
            public const string OperatingSystemByType = "OperatingSystemByType";
            public const string Manufacturer = "Manufacturer";
            public const string Model = "Model";
            public const string Office2007 = "Office2007";
            public const string ScanStatus = "ScanStatus";
            public const string ScanStatusOverview = "ScanStatusOverview";
            public const string Templates = "Templates";
            public const string SQLCeAssetTypes = "SQLCeAssetTypes";
            public const string MyReports = "MyReports";
            public const string AvailableOnlineReports = "AvailableOnlineReports";
            public const string OnlineReport = "OnlineReport";
            public const string MyDashboards = "MyDashboards";
            public const string web50Packages = "web50Packages";
            public const string StaticGroup = "StaticGroup";
            public const string DynamicGroup = "DynamicGroup";
            public const string AssetTrend = "AssetTrend";
            public const string ApplicationTypes = "ApplicationTypes";
            public const string LicenseDescriptions = "LicenseDescriptions";
            public const string MsProductBuilds = "MsProductBuilds";
            public const string IPAddresses = "IPAddresses";
            public const string FailedLogons = "FailedLogons";
            public const string assetdiscovery_assets_discovered = "assetdiscovery_assets_discovered";
            public const string WrongPath = "WrongPath";
        }

        /// <summary>
        /// The FROM clause shared by every Info query. It ends in a space so that "WHERE" can be
        /// appended directly. The LEFT JOINs keep assets that have no custom or operating system
        /// row, but Info's IS NOT NULL filter then drops any asset whose chosen column is null.
        /// </summary>
        private const string Assets = "FROM tblAssets LEFT JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID LEFT JOIN tblOperatingsystem ON tblAssets.AssetID = tblOperatingsystem.AssetID ";

        /// <summary>Assets counted by one property: the operating system, its service pack, the manufacturer, the model ...</summary>
        public static string Info(string det, object filter)
        {
            string column;
            switch (det)
            {
                // For example, Caption "Windows 10 Pro" with ServicePackMajorVersion 0 gives
                // "Windows 10 Pro SP0". Under SQL Server's default null concatenation, a NULL in
                // either part makes the whole value NULL, so that asset is filtered out.
                case DataFunctions.OperatingSystemServicePack: column = "tblOperatingsystem.Caption + ' SP' + CONVERT(nvarchar, tblOperatingsystem.ServicePackMajorVersion)"; break;
                // Both keys group by the same column.
                case DataFunctions.OperatingSystemSystemtype:
                case DataFunctions.OperatingSystemType: column = "tblOperatingsystem.OtherTypeDescription"; break;
                case DataFunctions.OperatingSystemBuild: column = "tblAssets.OScode"; break;
                case DataFunctions.Manufacturer: column = "tblAssetCustom.Manufacturer"; break;
                case DataFunctions.Model: column = "tblAssetCustom.Model"; break;
                default: column = "tblOperatingsystem.Caption"; break;
            }
            // The column text appears four times: in the select list, the null filter, the
            // grouping and the value. For Model, this reads "SELECT tblAssetCustom.Model AS Value,
            // COUNT(tblAssets.AssetID) AS Total FROM ... WHERE tblAssetCustom.Model IS NOT NULL
            // GROUP BY tblAssetCustom.Model ORDER BY Total DESC".
            return "SELECT " + column + " AS Value, COUNT(tblAssets.AssetID) AS Total " + Assets + "WHERE " + column + " IS NOT NULL GROUP BY " + column + " ORDER BY Total DESC";
        }

        /// <summary>
        /// Lists the assets whose last scan attempt is later than their last success, along with
        /// those never seen at all.
        /// </summary>
        public static string ScanStatus() { return "SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.Lastseen, tblAssets.Lasttried FROM tblAssets WHERE tblAssets.Lasttried > tblAssets.Lastseen OR tblAssets.Lastseen IS NULL ORDER BY tblAssets.AssetName"; }
        public static string ScanStatusOverview() { return "SELECT tblAssets.Scanserver, COUNT(tblAssets.AssetID) AS Total, MAX(tblAssets.Lastseen) AS Lastseen FROM tblAssets GROUP BY tblAssets.Scanserver"; }
        public static string Templates() { return "SELECT tsysAssetTypes.AssetTypename, COUNT(tblAssets.AssetID) AS Total FROM tblAssets INNER JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType GROUP BY tsysAssetTypes.AssetTypename"; }
        public static string SQLCeAssetTypes() { return Templates(); }
        public static string MyReports() { return "SELECT Reportquery, Reporttitle FROM tsysreports ORDER BY Reporttitle"; }
        public static string AvailableOnlineReports() { return MyReports(); }
        /// <summary>
        /// Single quotes in id are doubled so the value stays inside the SQL literal; for example,
        /// a'b becomes a''b. A null id becomes an empty string and so matches only an empty
        /// Reportquery.
        /// </summary>
        public static string OnlineReport(string id) { return "SELECT Reportquery, Reporttitle, Querytext FROM tsysreports WHERE Reportquery = '" + (id ?? "").Replace("'", "''") + "'"; }
        public static string MyDashboards() { return "SELECT Reportquery, Reporttitle FROM tsysreports ORDER BY Reporttitle"; }
        public static string Web50Packages() { return "SELECT tsysPackages.PackageID FROM tsysPackages ORDER BY tsysPackages.PackageID"; }
        public static string ApplicationInfo(string det) { return Info(DataFunctions.OperatingSystem, null); }
        public static string OperatingSystemByTypeInfo(string det) { return Info(DataFunctions.OperatingSystemType, null); }

        /// <summary>The asset table, for a report that has no SQL yet.</summary>
        public static string Undefined()
        {
            // TOP caps the result at one million rows.
            return "SELECT TOP 1000000 tblAssets.AssetID, tblAssets.AssetName, tblAssets.IPAddress, tblAssets.Lastseen FROM tblAssets ORDER BY tblAssets.AssetName";
        }
    }
}
