/*
 * Renders a fixed, translated no-access page as plain HTML written straight to the writer. When
 * the request names a missing permission, the page adds it.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    
    
    /// <summary>
    /// ~/noaccess.aspx: where LS.User.CheckRoleRedirect sends a user who lacks a permission
    /// (?failed=1&amp;permissions=&lt;name&gt;); says which permission is missing.
    /// </summary>
    public class noaccess_aspx : global::LS.NoViewStatePage {
        
        public noaccess_aspx() {
            this.AppRelativeVirtualPath = "~/noaccess.aspx";
        }
        
        protected override void Render(HtmlTextWriter writer) {
            writer.Write("<!DOCTYPE html>\n<html>\n<head><title>");
            writer.Write(LS.Tr.Do("No access"));
            writer.Write("</title></head>\n<body>\n<h1>");
            writer.Write(LS.Tr.Do("No access"));
            writer.Write("</h1>\n<p>");
            writer.Write(LS.Tr.Do("You do not have the permission needed to open this page."));
            // Request[] searches the query string, form, cookies and server variables; a missing
            // or empty value skips the whole sentence.
            if (!string.IsNullOrEmpty(Request["permissions"])) {
                writer.Write(" ");
                writer.Write(LS.Tr.Do("Missing permission:"));
                writer.Write(" <b>");
                // The caller-supplied name is HTML-encoded before it is written; the translated
                // texts are not.
                writer.Write(HttpUtility.HtmlEncode(Request["permissions"]));
                writer.Write("</b>");
            }
            writer.Write("</p>\n</body>\n</html>\n");
        }
    }
}
