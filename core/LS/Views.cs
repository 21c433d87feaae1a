using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Web.UI;

namespace LS
{
    /// <summary>
    /// The static markup of a compiled page, read from views/&lt;virtual path&gt;.txt. Each slice
    /// follows a line &lt;!--#offset--&gt; and runs to the next such line; the page writes a slice by
    /// its offset. A slice that the file does not hold writes nothing.
    /// </summary>
    public class Views
    {
        private readonly Dictionary<int, string> slices = new Dictionary<int, string>();

        public static Views Read(string appRelativeVirtualPath)
        {
            Views views = new Views();
            string file = HostingEnvironment.MapPath("~/views/" + appRelativeVirtualPath.TrimStart('~', '/') + ".txt");
            if (file == null || !File.Exists(file)) return views;
            int offset = -1;
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.StartsWith("<!--#") && line.EndsWith("-->"))
                {
                    views.Add(offset, lines);
                    offset = int.Parse(line.Substring(5, line.Length - 8));
                    lines.Clear();
                }
                else lines.Add(line);
            }
            views.Add(offset, lines);
            return views;
        }

        private void Add(int offset, List<string> lines)
        {
            if (offset >= 0) slices[offset] = string.Join("\n", lines);
        }

        public string Slice(int offset)
        {
            string text;
            return slices.TryGetValue(offset, out text) ? text : "";
        }

        public void Write(HtmlTextWriter writer, int offset)
        {
            writer.Write(Slice(offset));
        }
    }

    /// <summary>The page base: a compiled page's static markup comes from views/.</summary>
    public class NoViewStatePage : System.Web.UI.Page
    {
        private Views views = new Views();

        /// <summary>The signed-in user as the pages name it: User.Current(), not the request's principal.</summary>
        public new LS.User User
        {
            get { return LS.User.Current(); }
        }

        /// <summary>A page's text kept in its view at the given offset (a markup page's lost text).</summary>
        public string GetLangString(int offset)
        {
            return Views.Read(AppRelativeVirtualPath).Slice(offset);
        }

        protected new object ReadStringResource()
        {
            return Views.Read(AppRelativeVirtualPath);
        }

        protected new void SetStringResourcePointer(object stringResourcePointer, int maxResourceOffset)
        {
            views = (Views)stringResourcePointer;
        }

        protected new void WriteUTF8ResourceString(HtmlTextWriter output, int offset, int size, bool fAsciiOnly)
        {
            views.Write(output, offset);
        }

        protected new LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly)
        {
            return new LiteralControl(views.Slice(offset));
        }
    }
}
