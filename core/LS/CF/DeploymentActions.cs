using System;

namespace LS.CF
{
    public static class DeploymentActions
    {
        /// <summary>True once the deployment package share is set (tblGlobals, config 'packageshare').</summary>
        public static bool IsShareFilledIn()
        {
            object share = DB.ExecuteScalar("SELECT value FROM tblGlobals WHERE config = @p1", DB.NewDBParameter("@p1", "packageshare"));
            return share != null && share != DBNull.Value && share.ToString() != "";
        }
    }
}
