using System;
using System.Data;
using System.Web;

namespace LS.WS
{
    /// <summary>
    /// The helpdesk API keys (htblapikeys): the list of ~/configuration/Api/HelpdeskApi.aspx and the
    /// posts of ~/configuration/Api/ApiActions.aspx: a new key (Form3, action=addapikey, a new
    /// random key with the posted description) and a key's description (Form4, action=editapikey, keyid).
    /// </summary>
    public static class ApiKeys
    {
        public static void Load(ref DataTable apikeys)
        {
            apikeys = DB.ExecuteDataset("SELECT keyid, [key], description FROM htblapikeys ORDER BY description");
        }

        public static void Load()
        {
            HttpContext context = HttpContext.Current;
            HttpRequest request = context.Request;
            if (request.HttpMethod != "POST") return;
            switch (request["action"])
            {
                case "addapikey":
                    DB.ExecuteNonQuery("INSERT INTO htblapikeys ([key], description) VALUES (@key, @description)",
                        DB.NewDBParameter("@key", Guid.NewGuid().ToString("N")), DB.NewDBParameter("@description", request.Form["description"]));
                    break;
                case "editapikey":
                    DB.ExecuteNonQuery("UPDATE htblapikeys SET description = @description WHERE keyid = @keyid",
                        DB.NewDBParameter("@description", request.Form["description"]), DB.NewDBParameter("@keyid", int.Parse(request["keyid"])));
                    break;
                default:
                    return;
            }
            context.Response.End();
        }
    }
}
