/*
 * Reads one asset group by its id from tblAssetGroups and returns its id and name as strings, or
 * null when no row has that id.
 */
using System.Data;

namespace LS
{
    /// <summary>An asset group (tblAssetGroups).</summary>
    public class AssetGroup
    {
        public string ID = "";
        public string Name = "";

        public static AssetGroup GetByID(string id)
        {
            DataTable dt = DB.ExecuteDataset("SELECT AssetGroupID, AssetGroup FROM tblAssetGroups WHERE AssetGroupID = @p1", DB.NewDBParameter("@p1", id));
            if (dt.Rows.Count == 0) return null;
            return new AssetGroup { ID = dt.Rows[0]["AssetGroupID"].ToString(), Name = dt.Rows[0]["AssetGroup"].ToString() };
        }
    }
}
