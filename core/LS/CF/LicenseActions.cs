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
    /// orders, documents and servers; and the saves their forms post (a new SQL Server licence group,
    /// a licence's details, an order, a document), after which the rows are read as for a GET.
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
                else if (action == "getinfo")
                    DB.ExecuteNonQuery("UPDATE licenses SET Priceperlicense = @p1, LicenseType = @p2, LicenseTypeComments = @p3, LicenseContract = @p4, LicenseExpiration = @p5, LicenseContact = @p6, LicenseOwner = @p7, Comments = @p8 WHERE Licenseid = @id",
                        DB.NewDBParameter("@p1", decimal.Parse(request["Priceperlicense"])), DB.NewDBParameter("@p2", int.Parse(request["LicenseType"])), DB.NewDBParameter("@p3", request["LicenseTypeComments"]),
                        DB.NewDBParameter("@p4", request["LicenseContract"] != null), DB.NewDBParameter("@p5", ParseDate(request["LicenseExpiration"])), DB.NewDBParameter("@p6", request["LicenseContact"]),
                        DB.NewDBParameter("@p7", request["LicenseOwner"]), DB.NewDBParameter("@p8", request["Comments"]), p);
                else if (action == "getosinfo")
                    DB.ExecuteNonQuery("UPDATE tblOsLicenses SET Priceperlicense = @p1, LicenseContact = @p2, LicenseOwner = @p3, Comments = @p4 WHERE OSLicenseidID = @id",
                        DB.NewDBParameter("@p1", decimal.Parse(request["Priceperlicense"])), DB.NewDBParameter("@p2", request["LicenseContact"]), DB.NewDBParameter("@p3", request["LicenseOwner"]), DB.NewDBParameter("@p4", request["Comments"]), p);
                else if (action == "getsqlinfo")
                    DB.ExecuteNonQuery("UPDATE tblSqlLicenses SET PricePerServer = @p1, LicenseType = @p2, LicenseTypeComments = @p3, SharedCAL = @p4, NrOfTerms = @p5, PricePerTerm = @p6, LicenseExpiration = @p7, LicenseContact = @p8, LicenseOwner = @p9, Comments = @p10 WHERE LicenseID = @id",
                        DB.NewDBParameter("@p1", decimal.Parse(request["PriceperlicenseSQL"] ?? "0")), DB.NewDBParameter("@p2", int.Parse(HttpUtility.UrlDecode(request["LicenseTypeSQL"]))), DB.NewDBParameter("@p3", request["LicenseTypeComments"]),
                        DB.NewDBParameter("@p4", request["SharedCALs"] != null), DB.NewDBParameter("@p5", int.Parse(request["NrOfTerms"] ?? "0")), DB.NewDBParameter("@p6", decimal.Parse(request["PricePerTerm"] ?? "0")),
                        DB.NewDBParameter("@p7", ParseDate(request["LicenseExpirationSQL"])), DB.NewDBParameter("@p8", request["LicenseContact"]), DB.NewDBParameter("@p9", request["LicenseOwner"]), DB.NewDBParameter("@p10", request["Comments"]), p);
                else if (action == "addorder")
                {
                    IDbDataParameter[] order = { p, DB.NewDBParameter("@p1", ParseDate(request["Orderdate"])), DB.NewDBParameter("@p2", int.Parse(request["Nrlicenses"])), DB.NewDBParameter("@p3", decimal.Parse(request["Priceperlicense"])),
                        DB.NewDBParameter("@p4", request["Ordernumber"]), DB.NewDBParameter("@p5", request["Comments"]), DB.NewDBParameter("@p6", request["Licensekey"]), DB.NewDBParameter("@p7", request["type"] == "server") };
                    if (request["to"] == "os")
                        DB.ExecuteNonQuery("INSERT INTO tblOsLicenseOrders (OSLicenseidID, Orderdate, Nrlicenses, Priceperlicense, Ordernumber, Comments, Licensekey) VALUES (@id, @p1, @p2, @p3, @p4, @p5, @p6)", order);
                    else if (request["to"] == "sql")
                        DB.ExecuteNonQuery("INSERT INTO tblSqlLicenseOrders (LicenseID, ServerOrder, Orderdate, Nrlicenses, Priceperlicense, Ordernumber, Comments) VALUES (@id, @p7, @p1, @p2, @p3, @p4, @p5)", order);
                    else
                        DB.ExecuteNonQuery("INSERT INTO tblLicenseOrders (Licenseid, Orderdate, Nrlicenses, Priceperlicense, Ordernumber, Comments, Licensekey) VALUES (@id, @p1, @p2, @p3, @p4, @p5, @p6)", order);
                }
                else if (action == "adddoc")
                    AddDoc(request, p);
            }
            switch (action)
            {
                case "getdocfile":
                    SendDoc(DB.ExecuteDataset("SELECT Docfile FROM tblLicenseDocs WHERE LicensedocID = @id", p));
                    break;
                case "getosdocfile":
                    SendDoc(DB.ExecuteDataset("SELECT Docfile FROM tblOsLicenseDocs WHERE LicensesubdocID = @id", p));
                    break;
                case "getsqldocfile":
                    SendDoc(DB.ExecuteDataset("SELECT Docfile FROM tblSqlLicenseDocs WHERE LicensedocID = @id", p));
                    break;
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

        /// <summary>A date the user typed in his date format; null when there is none.</summary>
        private static object ParseDate(string value)
        {
            DateTime date;
            if (DateTime.TryParseExact(value, User.Current().DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) || DateTime.TryParse(value, out date)) return date;
            return null;
        }

        /// <summary>The licence documents' folder: App_Data/licensedocs under the web root.</summary>
        private static string DocFolder()
        {
            return System.IO.Path.Combine(HttpContext.Current.Server.MapPath("~/App_Data"), "licensedocs");
        }

        /// <summary>
        /// The upload form (Form3): the file (fileupload) goes to the documents' folder, its row
        /// (docname, doccomment) to the licence's documents (to=os|sql). The frame shows the form
        /// again, with Request["error"] when no file came.
        /// </summary>
        private static void AddDoc(HttpRequest request, IDbDataParameter p)
        {
            HttpPostedFile file = request.Files["fileupload"];
            string back = "LicenseActions.aspx?action=adddoc&id=" + HttpUtility.UrlEncode(request["id"]) + (request["to"] == null ? "" : "&to=" + HttpUtility.UrlEncode(request["to"]));
            if (file == null || file.ContentLength == 0)
            {
                HttpContext.Current.Response.Redirect(back + "&error=" + HttpUtility.UrlEncode("Please select a file"), false);
                return;
            }
            string docfile = Guid.NewGuid().ToString("N") + "_" + System.IO.Path.GetFileName(file.FileName);
            System.IO.Directory.CreateDirectory(DocFolder());
            file.SaveAs(System.IO.Path.Combine(DocFolder(), docfile));
            string table = request["to"] == "os" ? "tblOsLicenseDocs (OSLicenseidID" : request["to"] == "sql" ? "tblSqlLicenseDocs (LicenseID" : "tblLicenseDocs (Licenseid";
            DB.ExecuteNonQuery("INSERT INTO " + table + ", Docname, Comments, Docfile) VALUES (@id, @p1, @p2, @p3)",
                p, DB.NewDBParameter("@p1", request["docname"] == "" ? file.FileName : request["docname"]), DB.NewDBParameter("@p2", request["doccomment"]), DB.NewDBParameter("@p3", docfile));
            HttpContext.Current.Response.Redirect(back, false);
        }

        /// <summary>Sends a licence document (getdocfile, getosdocfile, getsqldocfile) under its own file name.</summary>
        private static void SendDoc(DataTable doc)
        {
            HttpResponse response = HttpContext.Current.Response;
            string docfile = doc.Rows[0]["Docfile"].ToString();
            response.ContentType = "application/octet-stream";
            response.AddHeader("Content-Disposition", "attachment; filename=\"" + docfile.Substring(docfile.IndexOf('_') + 1) + "\"");
            response.TransmitFile(System.IO.Path.Combine(DocFolder(), docfile));
            response.End();
        }

        /// <summary>A stored date in the signed-in user's date format; "" when it is not a date.</summary>
        public static string FormatDateTime(string value)
        {
            DateTime date;
            return DateTime.TryParse(value, out date) ? date.ToString(User.Current().DateFormat) : "";
        }
    }
}
