using System.Web;

namespace LS
{
    public static partial class General
    {
        /// <summary>The web root's path with a trailing slash, to put in front of a page's own links.</summary>
        public static string PathPrefix()
        {
            return VirtualPathUtility.ToAbsolute("~/");
        }

        /// <summary>The icon (in images/) for a file of the given name, by its extension.</summary>
        public static string GetIcon(string fileName)
        {
            switch (System.IO.Path.GetExtension(fileName ?? "").ToLower())
            {
                case ".png": case ".jpg": case ".jpeg": case ".gif": case ".bmp": case ".tif": case ".tiff": return "picture.png";
                case ".xls": case ".xlsx": case ".csv": return "excel.png";
                case ".zip": case ".rar": case ".7z": return "page_attach.png";
                default: return "file.png";
            }
        }

        /// <summary>The icon (in images/) for an event log entry type (1 error, 2 warning, 4 information, 8/16 audit).</summary>
        public static string getEventIcon(object eventtype)
        {
            switch (System.Convert.ToString(eventtype))
            {
                case "1": return "error.png";
                case "2": return "warning.png";
                case "16": return "auditfailure.png";
                case "8": return "auditsuccess.png";
                default: return "information.png";
            }
        }

        /// <summary>
        /// The OU tree of a user domain (UserOUOverview) as nested blocks under the domain: each
        /// OU a hidden block with its expander (when it has children), tree line (images/ar1.gif),
        /// name and user count.
        /// </summary>
        public static void GenerateUserOU(OU ou, ref string html)
        {
            foreach (OU child in ou.Children.Values) GenerateOU(child, "images/user.png", ref html);
        }

        /// <summary>The OU tree of a computer domain (CompOUOverview), as GenerateUserOU.</summary>
        public static void GenerateComputerOU(OU ou, ref string html)
        {
            foreach (OU child in ou.Children.Values) GenerateOU(child, "images/folder.png", ref html);
        }

        private static void GenerateOU(OU ou, string icon, ref string html)
        {
            html += "<div style=\"display: none; margin-left: " + (ou.Level == 1 ? 0 : 14) + "px; white-space: nowrap;\">";
            if (ou.Children.Count > 0) html += "<img class=\"ouexpander\" data-collapsed=\"1\" height=\"9\" width=\"9\" src=\"" + PathPrefix() + "images/expand.gif\" /> ";
            html += "<img src=\"" + PathPrefix() + "images/ar1.gif\" /><img src=\"" + PathPrefix() + icon + "\" width=\"16\" height=\"16\" /> "
                + HttpUtility.HtmlEncode(ou.Displayname);
            if (!string.IsNullOrEmpty(ou.Total)) html += " <span class=\"lg\">(" + HttpUtility.HtmlEncode(ou.Total) + ")</span>";
            foreach (OU child in ou.Children.Values) GenerateOU(child, icon, ref html);
            html += "</div>";
        }

        /// <summary>A database value as text: "" for null/DBNull.</summary>
        public static string MakeTextok(object value)
        {
            return value == null || value == System.DBNull.Value ? "" : value.ToString().Trim();
        }

        /// <summary>A name without the trademark marks that vendors put in it.</summary>
        public static string RemoveJunk(string text)
        {
            foreach (string junk in new[] { "(R)", "(r)", "(TM)", "(tm)", "\u00ae", "\u2122" }) text = Strings.Replace(text, junk, "");
            while (text.Contains("  ")) text = text.Replace("  ", " ");
            return text.Trim();
        }

        /// <summary>An asset's name (or unique name) as the text of the link to its page.</summary>
        public static string GetAssetID(string assetName)
        {
            return HttpUtility.HtmlEncode(assetName);
        }

        public static System.Data.DataTable GetDataTable(string sql)
        {
            return DB.ExecuteDataset(sql);
        }

        /// <summary>Names the part of the website a request's database work is for (e.g. "Report Viewer").</summary>
        public static void Connection(string application)
        {
            System.Web.HttpContext.Current.Items["LS.Application"] = application;
        }

        /// <summary>Sends a request for a page under a wrong case of the application's path to the same page under the right one.</summary>
        public static void VerifyCorrectPath()
        {
            System.Web.HttpRequest request = System.Web.HttpContext.Current.Request;
            string root = request.ApplicationPath.TrimEnd('/') + "/";
            if (!request.Path.StartsWith(root, System.StringComparison.Ordinal) && request.Path.StartsWith(root, System.StringComparison.OrdinalIgnoreCase))
                System.Web.HttpContext.Current.Response.Redirect(root + request.Path.Substring(root.Length) + request.Url.Query, true);
        }

        /// <summary>
        /// The rows of a report's SQL; the request's @-named values (e.g. @Servername) are its
        /// parameters. "finderexport" and an empty report give no rows.
        /// </summary>
        public static System.Data.DataTable SelectFromDB(string sql)
        {
            if (string.IsNullOrEmpty(sql) || sql == "finderexport") return new System.Data.DataTable();
            System.Collections.Generic.List<System.Data.IDbDataParameter> parameters = new System.Collections.Generic.List<System.Data.IDbDataParameter>();
            System.Web.HttpRequest request = System.Web.HttpContext.Current.Request;
            foreach (string key in request.QueryString.AllKeys)
                if (key != null && key.StartsWith("@") && sql.IndexOf(key, System.StringComparison.OrdinalIgnoreCase) >= 0) parameters.Add(DB.NewDBParameter(key, request.QueryString[key]));
            return DB.ExecuteDataset(sql, parameters.ToArray());
        }

        /// <summary>The report's rows of the assets (AssetID) listed in assets: a dynamic group's members, the asset grid's rows.</summary>
        public static System.Data.DataTable OnlyAssets(System.Data.DataTable dt, System.Data.DataTable assets)
        {
            foreach (System.Data.DataRow row in dt.Select())
                if (assets.Select("AssetID = " + row["AssetID"]).Length == 0) row.Delete();
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>The report's rows under the report's id, as the export names its file.</summary>
        public static System.Data.DataTable UpdateSQLReport(System.Data.DataTable dt, string reportid, string filter, string sort)
        {
            dt.TableName = string.IsNullOrEmpty(reportid) ? "report" : reportid;
            return dt;
        }

        /// <summary>The web application's folder on disk.</summary>
        public static string AppDir
        {
            get { return System.Web.HttpRuntime.AppDomainAppPath; }
        }

        /// <summary>Sends a user whose web role may not sign in to the website to the no-access page.</summary>
        public static void CheckWebsiteAccess()
        {
            User.Current().CheckUserWebsiteAccess();
        }

        /// <summary>
        /// The licence compliance of exportlicenses.aspx?type=software|oslicenses|sql (the compliance
        /// pages' Excel link) as an Excel download of the compliance procedure's rows.
        /// </summary>
        public static void ExportLicense()
        {
            HttpContext context = HttpContext.Current;
            string type = context.Request["type"] == "oslicenses" || context.Request["type"] == "sql" ? context.Request["type"] : "software";
            System.Data.DataTable dt = DB.ExecuteObject(type == "oslicenses" ? "web50oslicenses" : type == "sql" ? "web50sqllicenses" : "web50softwarelicenses", true, new System.Data.IDbDataParameter[0]);
            HttpResponse response = context.Response;
            response.Clear();
            response.AddHeader("Content-Disposition", "attachment; filename=" + type + "licenses.xls");
            ExportTables.Excel(response, dt, MakeTextok);
            response.End();
        }

        /// <summary>The browser of the request with its version, as the licence page shows it.</summary>
        public static string GetIEBrowserMode()
        {
            System.Web.HttpBrowserCapabilities browser = System.Web.HttpContext.Current.Request.Browser;
            return browser.Browser + " " + browser.Version;
        }

        /// <summary>True when a report's det names an asset group ("group" or "dynamicGroup").</summary>
        public static bool IsGroup(string det)
        {
            return string.Equals(det, "group", System.StringComparison.OrdinalIgnoreCase) || string.Equals(det, "dynamicGroup", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The web console's version: all four numbers, or major.minor when full is false.</summary>
        public static string GetWebversion(bool full = true)
        {
            System.Version version = typeof(General).Assembly.GetName().Version;
            return full ? version.ToString() : version.ToString(2);
        }
    }
}
