using Newtonsoft.Json;

namespace LS
{
    /// <summary>An object as the JSON text a page writes back to its script.</summary>
    public static class JSONHelper
    {
        public static string ToJSON(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
