using System;
using System.Web;

namespace LS
{
    public enum LicenseType { NotSet, Free, Community, Trial, Personal, Small, Standard, Basic, Valid, Gold, Platinum, Service }

    public enum LicenseStatus { Unknown, ValidKey, Invalid, Expired, Grace, Banned, Blocked, Cancelled, Inactive, LimitReached, NotValidYet }

    /// <summary>
    /// The installation's licence, as the database holds it (tblGlobals, config 'licensekey').
    /// A key is only valid once the licence service has confirmed it; that service is not part of
    /// this program, so an installation without a confirmed key is a free one with an invalid key.
    /// </summary>
    public class License
    {
        public LicenseType Edition = LicenseType.Free;
        public LicenseStatus Status = LicenseStatus.Invalid;
        public string Key;
        /// <summary>The order reference the update check sends; none without a confirmed key.</summary>
        public string UpdateCheckOrderReference = "";
        /// <summary>The number of assets the licence covers; none without a confirmed key.</summary>
        public int Assets;
        /// <summary>The number of helpdesk agents the licence covers, and whether agents are on trial; none without a confirmed key.</summary>
        public int LicensedAgents;
        public bool AgentTrial;
        /// <summary>What the licence page shows of the licence (configuration/Default.aspx): its name, term, order and scan server limit; those of a free installation without a confirmed key.</summary>
        public string DisplayName = "Free (no valid license key)";
        public DateTime Validto;
        public string OrderReference = "";
        public string Orderedby = "";
        public int Scanservers;
        public DateTime AgentTrialValidTo;

        public bool AboveAssetLimit(int assets)
        {
            return assets > Assets;
        }

        public static License Current
        {
            get
            {
                License license = HttpContext.Current == null ? null : HttpContext.Current.Items["LS.License"] as License;
                if (license == null)
                {
                    license = new License();
                    object key = DB.ExecuteScalar("SELECT value FROM tblGlobals WHERE config = @p1", DB.NewDBParameter("@p1", "licensekey"));
                    license.Key = key == null || key == DBNull.Value ? null : key.ToString();
                    if (HttpContext.Current != null) HttpContext.Current.Items["LS.License"] = license;
                }
                return license;
            }
        }
    }
}
