using System.Linq;
using System.Web;
using Newtonsoft.Json;

namespace LS.CF
{
    /// <summary>configuration/GetIcons.aspx: the icons the configuration screens offer (~/helpdesk/icons/), as a JSON list of file names.</summary>
    public static class GetIcons
    {
        public static void Load()
        {
            HttpResponse response = HttpContext.Current.Response;
            response.ContentType = "application/json";
            response.Write(JsonConvert.SerializeObject(WS.TicketContent.GetIcons().ToList()));
            response.End();
        }
    }
}
