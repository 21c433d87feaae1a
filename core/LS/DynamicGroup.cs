using System.Collections.Generic;
using System.Data;

namespace LS
{
    /// <summary>
    /// A dynamic asset group: the assets that meet every filter of the group (tsysAssetGroupFilters:
    /// Compare = filter type, Operator 1 equal, 2 not equal, 3 like, 4 not like, 5 &gt;=, 6 &lt;=, Comparevalue).
    /// </summary>
    public class DynamicGroup
    {
        private static readonly Dictionary<string, string> Columns = new Dictionary<string, string>
        {
            { "5", "tblAssets.LocationID" }, { "7", "tblAssets.Assettype" }, { "8", "tblAssets.OScode" },
            { "10", "tblAssets.Scanserver" }, { "11", "tblAssets.AssetName" }, { "12", "tblAssetCustom.State" }
        };

        private static readonly string[] Operators = { "", " = ", " <> ", " LIKE ", " NOT LIKE ", " >= ", " <= " };

        public static DataTable Querybuilder(string assetGroupID)
        {
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();
            parameters.Add(DB.NewDBParameter("@groupid", assetGroupID));
            string sql = "SELECT tblAssets.AssetID, tblAssets.AssetName FROM tblAssets LEFT OUTER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID"
                + " WHERE EXISTS (SELECT 1 FROM tblAssetGroups WHERE AssetGroupID = @groupid AND Dynamic = 1)";
            foreach (DataRow filter in DB.ExecuteDataset("SELECT Compare, Operator, Comparevalue FROM tsysAssetGroupFilters WHERE AssetGroupID = @groupid", DB.NewDBParameter("@groupid", assetGroupID)).Rows)
            {
                string column;
                int op;
                if (!Columns.TryGetValue(filter["Compare"].ToString(), out column) || !int.TryParse(filter["Operator"].ToString(), out op) || op < 1 || op > 6) continue;
                string name = "@f" + parameters.Count;
                sql += " AND " + column + Operators[op] + name;
                parameters.Add(DB.NewDBParameter(name, op == 3 || op == 4 ? "%" + filter["Comparevalue"] + "%" : filter["Comparevalue"]));
            }
            return DB.ExecuteDataset(sql, parameters.ToArray());
        }
    }
}
