/*
 * Builds and runs one SQL query that lists the AssetID and AssetName of the assets passing every
 * stored filter of a dynamic asset group. Querybuilder reads the group's filter rows and turns
 * each into an AND condition on a base query. Each value goes into one shared parameter list.
 * IPLocationAssets handles the IP location filter in memory and adds its own parameters to that
 * same list, so names built from the list's count stay unique. Filter rows whose operator or type
 * cannot be used add nothing.
 */
using System.Collections.Generic;
using System.Data;

namespace LS
{
    /// <summary>
    /// A dynamic asset group: the assets that meet every filter of the group (tsysAssetGroupFilters:
    /// Compare = filter type of the group editor, Operator 1 equal, 2 not equal, 3 like, 4 not like, 5 &gt;=, 6 &lt;=, Comparevalue).
    /// </summary>
    public class DynamicGroup
    {
        /// <summary>
        /// The column each filter type of the group editor compares (1..18; 19 and up are the custom
        /// fields in the editor's order, 3 software and 5 IP location are found below).
        /// </summary>
        private static readonly Dictionary<string, string> Columns = new Dictionary<string, string>
        {
            { "1", "tblAssets.Domain" }, { "2", "tblAssets.IPAddress" }, { "6", "tblAssets.Description" }, { "7", "tblAssets.Assettype" },
            { "8", "(SELECT OSname FROM tsysOS WHERE tsysOS.OScode = tblAssets.OScode)" }, { "9", "tblAssets.Memory" }, { "10", "tblAssets.Scanserver" },
            { "11", "tblAssets.AssetName" }, { "12", "tblAssetCustom.State" }, { "13", "tblAssets.SP" },
            { "14", "(SELECT Domainrole FROM tblComputersystem WHERE tblComputersystem.AssetID = tblAssets.AssetID)" }, { "15", "tblAssetCustom.Manufacturer" },
            { "16", "tblAssetCustom.Model" }, { "17", "tblAssetCustom.Serialnumber" },
            { "18", "(SELECT MIN(ChassisTypes) FROM tblSystemEnclosure WHERE tblSystemEnclosure.AssetID = tblAssets.AssetID)" }
        };

        /// <summary>
        /// Indexed by the Operator value 1..6; slot 0 is never used because operators below 1 are
        /// rejected before indexing.
        /// </summary>
        private static readonly string[] Operators = { "", " = ", " <> ", " LIKE ", " NOT LIKE ", " >= ", " <= " };

        public static DataTable Querybuilder(string assetGroupID)
        {
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();
            parameters.Add(DB.NewDBParameter("@groupid", assetGroupID));
            // The EXISTS guard empties the whole result when the group does not exist or is not
            // marked Dynamic = 1, whatever its filters are.
            string sql = "SELECT tblAssets.AssetID, tblAssets.AssetName FROM tblAssets LEFT OUTER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID"
                + " WHERE EXISTS (SELECT 1 FROM tblAssetGroups WHERE AssetGroupID = @groupid AND Dynamic = 1)";
            // Filter type 19 + k picks row k of this ordered list, so 21 picks the third name.
            // That name is pasted into the SQL as a column, not passed as a parameter.
            DataTable customs = DB.ExecuteDataset("SELECT Customname FROM tsysCustomNames ORDER BY LEN(Customname), Customname");
            foreach (DataRow filter in DB.ExecuteDataset("SELECT Compare, Operator, Comparevalue, VersionCompareValue FROM tsysAssetGroupFilters WHERE AssetGroupID = @groupid", DB.NewDBParameter("@groupid", assetGroupID)).Rows)
            {
                string column;
                int op, compare;
                // A row with a non-numeric or out-of-range operator, or a non-numeric filter type,
                // is skipped and adds no parameter.
                if (!int.TryParse(filter["Operator"].ToString(), out op) || op < 1 || op > 6 || !int.TryParse(filter["Compare"].ToString(), out compare)) continue;
                // Named from the current count: with only @groupid in the list the first filter is
                // @f1. A software filter with a version adds @f1v and then @f1, so the next filter
                // gets @f3.
                string name = "@f" + parameters.Count;
                if (compare == 3)
                {
                    // software: an installed program of that name (and version, when one is given)
                    column = "EXISTS (SELECT tblSoftware.AssetID FROM tblSoftware INNER JOIN tblSoftwareUni ON tblSoftware.softID = tblSoftwareUni.SoftID WHERE tblSoftware.AssetID = tblAssets.AssetID AND tblSoftwareUni.softwareName" + Operators[op] + name;
                    if (filter["VersionCompareValue"].ToString() != "")
                    {
                        // The version is always matched for equality, whichever operator the
                        // filter uses.
                        column += " AND tblSoftware.softwareVersion = " + name + "v";
                        parameters.Add(DB.NewDBParameter(name + "v", filter["VersionCompareValue"].ToString()));
                    }
                    sql += " AND " + column + ")";
                }
                else if (compare == 5)
                {
                    // The IP location condition carries its own @a parameters, so continue skips
                    // adding an unused @f value.
                    sql += " AND " + IPLocationAssets(op, filter["Comparevalue"].ToString(), parameters);
                    continue;
                }
                else if (compare >= 19 && compare - 19 < customs.Rows.Count) sql += " AND tblAssetCustom." + customs.Rows[compare - 19]["Customname"] + Operators[op] + name;
                else if (Columns.TryGetValue(compare.ToString(), out column)) sql += " AND " + column + Operators[op] + name;
                else continue;
                // LIKE and NOT LIKE get a contains match, so "win" becomes "%win%"; the other
                // operators pass the value unchanged.
                parameters.Add(DB.NewDBParameter(name, op == 3 || op == 4 ? "%" + filter["Comparevalue"] + "%" : filter["Comparevalue"]));
            }
            return DB.ExecuteDataset(sql, parameters.ToArray());
        }
   
        /// <summary>
        /// The IP location filter: the assets whose IP address lies in the range of a location
        /// (tsysIPLocations StartIP..EndIP) whose name compares to value, as a condition on AssetID.
        /// </summary>
        private static string IPLocationAssets(int op, string value, List<IDbDataParameter> parameters)
        {
            DataTable locations = DB.ExecuteDataset("SELECT IPLocation, StartIP, EndIP FROM tsysIPLocations WHERE LocationID <> -1");
            List<string> ids = new List<string>();
            // Every asset with a non-empty IP address is checked here in code, not in SQL.
            foreach (DataRow asset in DB.ExecuteDataset("SELECT AssetID, IPAddress FROM tblAssets WHERE IPAddress <> ''").Rows)
            {
                System.Net.IPAddress ip;
                // Only parseable IPv4 addresses are considered; other assets never match, even for
                // "not equal".
                if (!System.Net.IPAddress.TryParse(asset["IPAddress"].ToString(), out ip) || ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork) continue;
                long n = 0;
                foreach (byte b in ip.GetAddressBytes()) n = n * 256 + b;
                // An asset in no range keeps "", so "not equal" (op 2) includes it. The first
                // range containing the address wins.
                string location = "";
                foreach (DataRow l in locations.Rows)
                    if (l["StartIP"] != System.DBNull.Value && l["EndIP"] != System.DBNull.Value && n >= System.Convert.ToInt64(l["StartIP"]) && n <= System.Convert.ToInt64(l["EndIP"])) { location = l["IPLocation"].ToString(); break; }
                // Operators 5 and 6 use this case-insensitive text order, not a numeric one.
                int c = string.Compare(location, value, System.StringComparison.OrdinalIgnoreCase);
                bool like = location.IndexOf(value, System.StringComparison.OrdinalIgnoreCase) >= 0;
                if (op == 1 ? c == 0 : op == 2 ? c != 0 : op == 3 ? like : op == 4 ? !like : op == 5 ? c >= 0 : c <= 0)
                {
                    // The name here and the one added next are both taken from the count before
                    // Add, so they match.
                    ids.Add("@a" + parameters.Count);
                    parameters.Add(DB.NewDBParameter("@a" + parameters.Count, System.Convert.ToInt32(asset["AssetID"])));
                }
            }
            // With no matches, "1 = 0" empties the result instead of producing an empty IN list,
            // which is invalid SQL.
            return ids.Count == 0 ? "1 = 0" : "tblAssets.AssetID IN (" + string.Join(", ", ids) + ")";
        }
    }
}
