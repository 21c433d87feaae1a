using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using LS.Enums;

namespace LS
{
    /// <summary>
    /// The signed-in user of the current request: the account that sign-in set on the request,
    /// its helpdesk user row (htblusers), its web role's permissions (tsysRolePermissions) and
    /// its agent row (htblagents). Read once per request.
    /// </summary>
    public class User
    {
        public string UserName = "";
        public string UserDomain = "";
        public string Displayname = "";
        public int UserID;
        public int AgentID;
        public int RoleID;
        public int Lang = 1;
        public string DateFormat = "yyyy-MM-dd";
        public string DateFormatTime = "yyyy-MM-dd HH:mm";
        public string JDateFormat = "yy-mm-dd";
        public string JMomentFormat = "YYYY-MM-DD";
        public string JMomentTimeFormat = "YYYY-MM-DD HH:mm";
        public string JMomentShortTimeFormat = "HH:mm";
        public int Firstdayofweek = 1;
        /// <summary>The dashboard page (tsysPages) the dashboard script is given: the Main page.</summary>
        public int PageID = 1;
        private bool agent;
        private readonly HashSet<int> permissions = new HashSet<int>();
        /// <summary>The asset state the layout hands to the page script (window.assetstate).</summary>
        public string AssetState = "";
        public object TabsLock = new object();
        /// <summary>True for an account signed on through the website's own login form; sign-in here is Windows-style.</summary>
        public bool CustomAuth;
        /// <summary>The culture name dates are written in for the user (the installation's one language: English).</summary>
        public string LanguageCulture = "en-US";

        private static readonly Dictionary<int, WS.Exclude.JsHelpdeskCache> caches = new Dictionary<int, WS.Exclude.JsHelpdeskCache>();

        /// <summary>The user's polled helpdesk cache (RefreshCache.aspx), one per user across requests.</summary>
        public WS.Exclude.JsHelpdeskCache Cache
        {
            get
            {
                lock (caches)
                {
                    if (!caches.ContainsKey(UserID)) caches[UserID] = new WS.Exclude.JsHelpdeskCache();
                    return caches[UserID];
                }
            }
        }

        /// <summary>Held while the user's Cache is filled and written.</summary>
        public object Cache_lock
        {
            get { return Cache; }
        }

        /// <summary>Values kept for the user's session (e.g. "newticket").</summary>
        public Dictionary<string, object> SessionObjects
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context.Session == null) return new Dictionary<string, object>();
                if (context.Session["SessionObjects"] == null) context.Session["SessionObjects"] = new Dictionary<string, object>();
                return (Dictionary<string, object>)context.Session["SessionObjects"];
            }
        }

        protected User() { }

        public static User Current()
        {
            HttpContext context = HttpContext.Current;
            User user = context.Items["LS.User"] as User;
            if (user == null)
            {
                user = Load(context.User == null ? "" : context.User.Identity.Name);
                context.Items["LS.User"] = user;
            }
            return user;
        }

        /// <summary>True when the request comes from a signed-in account.</summary>
        public static bool Login()
        {
            HttpContext context = HttpContext.Current;
            return context.User != null && context.User.Identity.IsAuthenticated;
        }

        private static User Load(string account)
        {
            User user = new WebUser();
            int slash = account.IndexOf('\\');
            user.UserDomain = slash < 0 ? "" : account.Substring(0, slash);
            user.UserName = account.Substring(slash + 1);
            user.Displayname = user.UserName;
            if (user.UserName == "") return user;
            DataTable dt = DB.ExecuteDataset("SELECT userid, name, roleid FROM htblusers WHERE username = @p1 AND userdomain = @p2",
                DB.NewDBParameter("@p1", user.UserName), DB.NewDBParameter("@p2", user.UserDomain));
            if (dt.Rows.Count == 0) return user;
            DataRow row = dt.Rows[0];
            user.UserID = Convert.ToInt32(row["userid"]);
            if (row["name"] != DBNull.Value && row["name"].ToString() != "") user.Displayname = row["name"].ToString();
            user.RoleID = row["roleid"] == DBNull.Value ? 0 : Convert.ToInt32(row["roleid"]);
            foreach (DataRow p in DB.ExecuteDataset("SELECT permissionID FROM tsysRolePermissions WHERE roleid = @p1", DB.NewDBParameter("@p1", user.RoleID)).Rows)
                user.permissions.Add(Convert.ToInt32(p["permissionID"]));
            object agentid = DB.ExecuteScalar("SELECT agentid FROM htblagents WHERE userid = @p1 AND active = 1", DB.NewDBParameter("@p1", user.UserID));
            user.agent = agentid != null && agentid != DBNull.Value;
            if (user.agent) user.AgentID = Convert.ToInt32(agentid);
            return user;
        }

        /// <summary>The address the request comes from.</summary>
        public string IP
        {
            get { return HttpContext.Current.Request.UserHostAddress; }
        }

        public License License
        {
            get { return License.Current; }
        }

        /// <summary>The user's group: his web role (usersettings.aspx reads the group's settings by it).</summary>
        public int GroupID
        {
            get { return RoleID; }
        }

        /// <summary>A date as the database holds it (local time), in UTC, written "yy-MM-dd HH:mm".</summary>
        public string ConvertDBDateToUTC(string dbdate)
        {
            return Convert.ToDateTime(dbdate, System.Globalization.CultureInfo.InvariantCulture).ToUniversalTime().ToString("yy-MM-dd HH:mm", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>SQL text that turns a UTC date expression (e.g. "GETUTCDATE()") into the database's local time.</summary>
        public string ConvertUTCToDBDate(string utcdate)
        {
            return "DATEADD(mi, " + (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes + ", " + utcdate + ")";
        }

        /// <summary>A user's export options (name=value pairs joined by &amp;) as a table of name and value.</summary>
        public static DataTable ConvertExportOptions(string exportoptions)
        {
            DataTable table = new DataTable();
            table.Columns.Add("name");
            table.Columns.Add("value");
            System.Collections.Specialized.NameValueCollection options = HttpUtility.ParseQueryString(exportoptions ?? "");
            foreach (string name in options.AllKeys)
                if (name != null) table.Rows.Add(name, options[name]);
            return table;
        }

        /// <summary>The name a helpdesk user goes by: his display name, else DOMAIN\user.</summary>
        public static string GetNameFromCredentials(string username, string userdomain)
        {
            object name = DB.ExecuteScalar("SELECT name FROM htblusers WHERE username = @p1 AND userdomain = @p2", DB.NewDBParameter("@p1", username), DB.NewDBParameter("@p2", userdomain));
            return name == null || name == DBNull.Value || name.ToString() == "" ? userdomain + "\\" + username : name.ToString();
        }

        public bool IsAgent()
        {
            return agent;
        }

        public bool IsInRole(Permission permission)
        {
            return permissions.Contains((int)permission);
        }

        /// <summary>Sends a user without the permission to the no-access page.</summary>
        public void CheckRoleRedirect(Permission permission)
        {
            if (!IsInRole(permission)) NoAccess(WebUser.GetPermissionDescription(permission));
        }

        /// <summary>Sends a user who holds none of the permissions to the no-access page.</summary>
        public void CheckOrRolesRedirect(Permission[] permissions)
        {
            foreach (Permission permission in permissions)
                if (IsInRole(permission)) return;
            NoAccess(string.Join("%20or%20", Array.ConvertAll(permissions, WebUser.GetPermissionDescription)));
        }

        public void CheckAgentRedirect()
        {
            if (!IsAgent()) NoAccess("Agent%20Permissions");
        }

        /// <summary>
        /// Only accounts whose web role may sign in to the website get past this, and, when the website
        /// security page holds a list of accounts (tsysWebConfig.WebsiteAccess, DOMAIN\name separated by
        /// commas; empty gives access to everyone), only the accounts on it.
        /// </summary>
        public void CheckUserWebsiteAccess()
        {
            CheckRoleRedirect(Permission.Login);
            string[] accounts = Convert.ToString(DB.ExecuteScalar("SELECT WebsiteAccess FROM tsysWebConfig")).Trim().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            if (accounts.Length > 0 && !Array.Exists(accounts, a => a.Trim().Equals(UserDomain + "\\" + UserName, StringComparison.OrdinalIgnoreCase)))
                NoAccess("Website%20access");
        }

        private static void NoAccess(string permissions)
        {
            HttpContext.Current.Response.Redirect(General.PathPrefix() + "noaccess.aspx?failed=1&permissions=" + permissions, true);
        }
    }

    public class WebUser : User
    {
        /// <summary>The address the session came from, and its account's Windows groups and web role's permissions (website security page).</summary>
        public string IP = HttpContext.Current == null ? "" : HttpContext.Current.Request.UserHostAddress;
        public IEnumerable<string> WindowsGroups = new string[0];
        public IEnumerable<Permission> WebRoles
        {
            get { foreach (Permission p in Enum.GetValues(typeof(Permission))) if (IsInRole(p)) yield return p; }
        }

        /// <summary>The permission's name as it goes into the no-access page's address.</summary>
        public static string GetPermissionDescription(Permission permission)
        {
            return Uri.EscapeDataString(permission.ToString());
        }
    }
}
