/*
 * Gathers database status for the page to show. On SQL Server it reads the user database names,
 * the server version, space usage, the schema version, the asset count and whether the stored
 * password matches a fixed default. Otherwise it reads only the schema version and the asset
 * count. Both paths then read the log-shrink setting.
 */
using LS;
using System;
using System.Web;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Configuration_DatabaseServer_Default : LS.NoViewStatePage
{
    /// <summary>
    /// Filled only on the SQL Server path, so they stay null otherwise.
    /// </summary>
    public DataTable Dsname, Dssql, Dsspace;
    public bool DefaultPassword;
    public object Schemaversion;
    public string TotalAssets = "";
    public bool ShrinkLog;

    protected void Page_Load(object sender, EventArgs e)
    {
        if ((bool)HttpContext.Current.Application["IsSqlServer"])
        {
            // Skipping database ids 1 to 4 leaves only user databases in the list.
            Dsname = DB.GetData("select name from master..sysdatabases where dbid NOT in (1,2,3,4)");
            Dssql = DB.GetData("exec xp_msver ProductVersion");
            Dsspace = DB.GetData("exec sp_spaceused");
            try
            {
                // Any exception here stores a message text in place of the version.
                Schemaversion = DB.Scalar("SELECT value FROM tblGlobals WHERE config = 'lsversion'");
            }
            catch { Schemaversion = "Not Found, need to rerun database wizard"; }

            if (Convert.ToInt32(DB.Scalar("SELECT COUNT(assetid) FROM tblassets")) >= 0)
            {
                TotalAssets = Convert.ToString(DB.Scalar("SELECT COUNT(assetid) FROM tblassets"));
            }
            else
            {
                TotalAssets = "-1";
            }
        
            if (DB.DbPass() == "lansweeper")
            {
                DefaultPassword = true;
            }

        }
        else
        {
            try
            {
                Schemaversion = LS.DB.Scalar("SELECT value from tblglobals WHERE config = 'lsversion'");
            }
            catch { Schemaversion = "Not Found, need to rerun database wizard"; }

            try
            {
                TotalAssets = Convert.ToString(DB.Scalar("SELECT COUNT(assetid) FROM tblassets"));
            }
            catch { TotalAssets = "-1"; }

        }

        // The setting is on only when its value converts to the string "True", so null or any
        // other value gives false.
        ShrinkLog = Convert.ToString(DB.Scalar("SELECT ValueBool FROM tblglobals WHERE config='shrinklog'")) == "True";
    }

    }
