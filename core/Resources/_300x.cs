using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Web.Hosting;

namespace Resources
{
    /// <summary>
    /// The global resource _300x (App_GlobalResources): markup and script of the configuration
    /// dialogs by key, read from views/App_GlobalResources/_300x.txt, each string after a line
    /// &lt;!--#Key--&gt;. A key the file does not hold gives "".
    /// </summary>
    public class _300x
    {
        private static ResourceManager resourceManager;

        public static ResourceManager ResourceManager
        {
            get { return resourceManager ?? (resourceManager = new ViewResourceManager("_300x")); }
        }

        public static CultureInfo Culture { get; set; }

        /// <summary>The strings of views/App_GlobalResources/&lt;name&gt;.txt by key.</summary>
        public class ViewResourceManager : ResourceManager
        {
            private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

            public ViewResourceManager(string name)
            {
                string file = HostingEnvironment.MapPath("~/views/App_GlobalResources/" + name + ".txt");
                if (file == null || !File.Exists(file)) return;
                string key = null;
                List<string> lines = new List<string>();
                foreach (string line in File.ReadAllLines(file))
                {
                    if (line.StartsWith("<!--#") && line.EndsWith("-->"))
                    {
                        if (key != null) strings[key] = string.Join("\n", lines);
                        key = line.Substring(5, line.Length - 8);
                        lines.Clear();
                    }
                    else lines.Add(line);
                }
                if (key != null) strings[key] = string.Join("\n", lines);
            }

            public override string GetString(string name, CultureInfo culture)
            {
                string text;
                return strings.TryGetValue(name, out text) ? text : "";
            }
        }
    }
}
