using System;
using LS;

/// <summary>
/// ~/configuration/WebUsers/WebUserActions.aspx, the endpoint that the website security page
/// posts each change to (action, value): forced https, admin login, the website access
/// list, the welcome page and its banner, and a field of the custom login page layout (field).
/// </summary>
public class configuration_WebUsers_WebUserActions : NoViewStatePage
{
    private static readonly string[] LayoutFields = { "showloginheader", "loginheaderheight", "loginheaderimg", "loginheadercolor", "loginlogo", "showloginfooter", "loginfooterheight", "loginfooterimg", "loginfootercolor", "loginfootertextcolor", "loginfootertext", "showloginmessage", "loginmessagecolor", "loginmessage", "loginmessageposition" };

    protected void Page_Load(object sender, EventArgs e)
    {
        string value = Request["value"] ?? "";
        switch (Request["action"])
        {
            case "toggleHttps":
                DB.ExecuteNonQuery("UPDATE tsysWebConfig SET ForceHttps = @p1", DB.NewDBParameter("@p1", bool.Parse(value)));
                break;
            case "adminlogin":
                DB.ExecuteNonQuery("UPDATE tsysWebConfig SET adminlogin = @p1", DB.NewDBParameter("@p1", bool.Parse(value)));
                break;
            case "showbanner":
                DB.ExecuteNonQuery("UPDATE tsysWebConfig SET showbanner = @p1", DB.NewDBParameter("@p1", bool.Parse(value)));
                break;
            case "banner":
                DB.ExecuteNonQuery("UPDATE tsysWebConfig SET banner = @p1", DB.NewDBParameter("@p1", value));
                break;
            case "websiteaccess":
                DB.ExecuteNonQuery("UPDATE tsysWebConfig SET WebsiteAccess = @p1", DB.NewDBParameter("@p1", value));
                break;
            case "layout":
                string field = Array.IndexOf(LayoutFields, Request["field"]) < 0 ? null : Request["field"];
                if (field != null) DB.ExecuteNonQuery("UPDATE tsysLoginLayout SET " + field + " = @p1", DB.NewDBParameter("@p1", field.StartsWith("show") ? (object)bool.Parse(value) : value));
                break;
        }
    }
}
