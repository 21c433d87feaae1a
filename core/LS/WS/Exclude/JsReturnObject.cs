using System.Collections.Generic;
using Newtonsoft.Json;

namespace LS.WS.Exclude
{
    /// <summary>The answer of an "add to list" action as JSON: the rows added and whether it failed.</summary>
    public class JsReturnObject
    {
        public List<string[]> AddedRows = new List<string[]>();
        public bool Error;
        /// <summary>"known" where Emsg is the message to show (its first comma-separated item); left out of the JSON while unset.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorType;
        /// <summary>The answer's code or message (CredentialCheck: the logon check's code, a number).</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Emsg;

        public string GetJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
