using System.Collections.Generic;
using Newtonsoft.Json;

namespace LS.WS.Exclude
{
    /// <summary>The answer of an "add to list" action as JSON: the rows added and whether it failed.</summary>
    public class JsReturnObject
    {
        public List<string[]> AddedRows = new List<string[]>();
        public bool Error;
        /// <summary>The outcome as a number (credential checks: 0 valid ... 2 and more not checked).</summary>
        public string Emsg = "0";

        public string GetJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
