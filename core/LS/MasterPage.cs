/*
 * Lets compiled master pages take their static markup from a Views object instead of embedded
 * resources: it is read by the master's app-relative path, then written or sliced by offset.
 */
using System.Web.UI;

namespace LS
{
    /// <summary>The master base: a compiled master's static markup comes from views/ (see Views).</summary>
    public class MasterPage : System.Web.UI.MasterPage
    {
        private Views views = new Views();

        protected new object ReadStringResource()
        {
            return Views.Read(AppRelativeVirtualPath);
        }

        protected new void SetStringResourcePointer(object stringResourcePointer, int maxResourceOffset)
        {
            // Any other pointer type is ignored, leaving the empty Views the field started with.
            if (stringResourcePointer is Views) views = (Views)stringResourcePointer;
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
