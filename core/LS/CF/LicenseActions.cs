using System;
using System.Data;
using System.Globalization;
using System.Web;

namespace LS.CF
{
    /// <summary>
    /// The rows of the licence dialogs (~/Software/licenses/LicenseActions.aspx) by
    /// Request["action"] and Request["id"]: a software licence (licenses), an operating system
    /// licence (tblOsLicenses) or a SQL Server licence (tblSqlLicenses), with their software,
    /// orders, documents and servers; and the save of a new SQL Server licence group.
    /// </summary>
    public static class LicenseActions
    {
        public static void Load(object sender, EventArgs e, ref DataTable Dtresults, ref DataTable Licensetypes, ref string currentsymbol)
        {
            HttpRequest request = HttpContext.Current.Request;
            string action = request["action"];
            int id;
            int.TryParse(request["id"], out id);
            IDbDataParameter p = DB.NewDBParameter("@id", id);
            currentsymbol = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            if (request.HttpMethod == "POST")
            {
                if (action == "addsqllicense")
                    DB.ExecuteNonQuery("INSERT INTO tblSqlLicenses (LicenseName, LicenseType) VALUES (@p1, 1)", DB.NewDBParameter("@p1", request["selected"]));
                return;
            }
            switch (action)
            {
                case "getinfo":
                    Dtresults = DB.ExecuteDataset("SELECT * FROM licenses WHERE Licenseid = @id", p);
                    Licensetypes = DB.ExecuteDataset("SELECT LicenseType, LicenseTypeName FROM tsysLicenseTypes ORDER BY LicenseType");
                    break;
                case "getsoftware":
                    Dtresults = DB.ExecuteDataset("SELECT LicenseSubID, softwareName, softwareVersion FROM tblLicenseSoftware WHERE Licenseid = @id ORDER BY softwareName", p);
                    break;
                case "getdocs":
                    Dtresults = DB.ExecuteDataset("SELECT LicensedocID AS Doclink, Docname, Comments FROM tblLicenseDocs WHERE Licenseid = @id ORDER BY Docname", p);
                    break;
                case "getorders":
                    Dtresults = DB.ExecuteDataset("SELECT LicensesuborderID, Orderdate, Nrlicenses, Priceperlicense, Ordernumber, Comments, Licensekey FROM tblLicenseOrders WHERE Licenseid = @id ORDER BY Orderdate", p);
                    break;
                case "getosinfo":
                    Dtresults = DB.ExecuteDataset("SELECT * FROM tblOsLicenses WHERE OSLicenseidID = @id", p);
                    break;
                case "getossoftware":
                    Dtresults = DB.ExecuteDataset("SELECT OSLicensesubid, OS FROM tblOssubLicenses WHERE OSLicenseidID = @id ORDER BY OS", p);
                    break;
                case "getosorders":
                    Dtresults = DB.ExecuteDataset("SELECT OSLicensesuborderid, Orderdate, Nrlicenses, Priceperlicense, Ordernumber, Comments, Licensekey FROM tblOsLicenseOrders WHERE OSLicenseidID = @id ORDER BY Orderdate", p);
                    break;
                case "getosdocs":
                    Dtresults = DB.ExecuteDataset("SELECT LicensesubdocID AS Doclink, Docname, Comments FROM tblOsLicenseDocs WHERE OSLicenseidID = @id ORDER BY Docname", p);
                    break;
                case "getsqlinfo":
                    Dtresults = DB.ExecuteDataset("SELECT * FROM tblSqlLicenses WHERE LicenseID = @id", p);
                    Licensetypes = DB.ExecuteDataset("SELECT LicenseType, LicenseTypeName FROM tsysSqlLicenseTypes ORDER BY LicenseType");
                    break;
                case "getsqldocs":
                    Dtresults = DB.ExecuteDataset("SELECT LicensedocID AS Doclink, Docname, Comments FROM tblSqlLicenseDocs WHERE LicenseID = @id ORDER BY Docname", p);
                    break;
                case "getsqlorders":
                    Dtresults = DB.ExecuteDataset("SELECT Licenseorderid, ServerOrder, Orderdate, Nrlicenses, Priceperlicense, Ordernumber, Comments FROM tblSqlLicenseOrders WHERE LicenseID = @id ORDER BY Orderdate", p);
                    break;
                case "getsqlservers":
                    Dtresults = DB.ExecuteDataset("SELECT tblSqlLicenseServers.SubServerID, tblSqlLicenseServers.Name, tblAssets.AssetName FROM tblSqlLicenseServers LEFT JOIN tblAssets ON tblAssets.AssetID = tblSqlLicenseServers.AssetID WHERE tblSqlLicenseServers.LicenseID = @id ORDER BY tblSqlLicenseServers.Name", p);
                    break;
            }
        }

        /// <summary>A stored date in the signed-in user's date format; "" when it is not a date.</summary>
        public static string FormatDateTime(string value)
        {
            DateTime date;
            return DateTime.TryParse(value, out date) ? date.ToString(User.Current().DateFormat) : "";
        }
    }
}
