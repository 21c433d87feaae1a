using System.Web;
using System.Web.UI;

/// <summary>Static markup of the current page by its offset in views/ (see LS.Views), for code that writes it as a string.</summary>
public static class Util
{
    public static class LocaleMan
    {
        public static string WriteUTF8ResourceString(int offset)
        {
            Page page = (Page)HttpContext.Current.Handler;
            return LS.Views.Read(page.AppRelativeVirtualPath).Slice(offset);
        }
    }
}
