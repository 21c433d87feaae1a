using System;

namespace LS.CF
{
    /// <summary>The asset group filters' values by name (configuration/Assetgroups): asset type, state, domain role, chassis, custom field type.</summary>
    public static class AssetgroupsActions
    {
        public static string GetAssetTypeByID(int id)
        {
            return Name("SELECT AssetTypename FROM tsysAssetTypes WHERE AssetType = @p1", id);
        }

        public static string GetStateByID(int id)
        {
            return Name("SELECT Statename FROM tblState WHERE State = @p1", id);
        }

        public static string GetDomainRoleByID(int id)
        {
            return Name("SELECT Domainrolename FROM tsysDomainRoles WHERE Domainrole = @p1", id);
        }

        public static string GetChassisByID(int id)
        {
            return Name("SELECT ChassisName FROM tsysChassisTypes WHERE Chassistype = @p1", id);
        }

        /// <summary>The field type of a custom field filter (filter type 19 is the first custom field, 20 the second ...).</summary>
        public static int GetCustomType(int filterType)
        {
            System.Data.DataTable dt = DB.ExecuteDataset("SELECT Type FROM tsysCustomNames ORDER BY Customname");
            return filterType - 19 < dt.Rows.Count ? Convert.ToInt32(dt.Rows[filterType - 19]["Type"]) : 0;
        }

        private static string Name(string sql, int id)
        {
            return Convert.ToString(DB.ExecuteScalar(sql, DB.NewDBParameter("@p1", id)));
        }
    }
}
