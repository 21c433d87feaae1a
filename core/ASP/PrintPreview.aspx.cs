/*
 * Renders a printable view of one ticket. FrameworkInitialize points the page at its string
 * resource, builds a control tree of a head control and a form, and registers RenderPage as the
 * render delegate. RenderPage then writes the surrounding markup itself and places those two
 * controls by index. It reads ticketdetails, hdheader, hdlogo and hasaccess from the base class
 * and expects the first row of each table to exist. The ticket subject and form appear only when
 * hasaccess is true.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Net.Mail;
using LS;

namespace ASP
{
    public partial class helpdesk_printpreview_aspx : global::helpdesk_PrintPreview, System.Web.IHttpHandler
    {
        private void BuildControlTree(helpdesk_printpreview_aspx page)
        {
            // Turning off view state and event validation keeps the rendered page free of hidden
            // state fields, and postbacks skip event validation.
            page.ResponseEncoding = "utf-8";
            page.EnableViewState = false;
            page.EnableEventValidation = false;
            this.InitializeCulture();
            // The order of AddParsedSubObject calls fixes the child indices: the head becomes
            // Controls[0] and the form becomes Controls[1], which RenderPage relies on.
            HtmlHead head = __BuildControl__control2();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(head);
            HtmlForm form = __BuildControlform1();
            parser.AddParsedSubObject(form);
            // With a render delegate set, only what RenderPage writes is output, so a child it
            // never renders does not appear.
            page.SetRenderMethodDelegate(new RenderMethod(RenderPage));
        }

        private void RenderPage(HtmlTextWriter writer, Control container)
        {
            writer.Write("\n\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\n\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\n");
            container.Controls[0].RenderControl(writer);
            writer.Write("\n<body>\n    <div style=\"position: absolute; top: 5px; right: 5px; font-size: 20px; background-color: #f0f5fa; border-radius: 3px; padding: 3px; box-shadow: 1px 1px 6px #ddd; border: 1px solid #ccc;\"><b>#");
            writer.Write(HttpUtility.HtmlEncode(ticketdetails.Rows[0]["ticketid"]));
            writer.Write("</b></div>\n    <div style=\"height: 71px;\">\n        <a id=\"hdlogo\" href=\"");
            writer.Write(ResolveUrl("~/helpdesk/Default.aspx"));
            writer.Write("\">\n            ");
            // A custom logo needs both a non-empty hdlogo and customheader. Otherwise the default
            // logo is shown only when customheader is off or showname is off. For example, with
            // customheader and showname on but no hdlogo, no image is written and only the name
            // span appears.
            if (hdlogo != "" && (bool)hdheader.Rows[0]["customheader"])
            {
                writer.Write("\n                <img style=\"float: left; max-height: 70px; padding-left: 3px; padding-top: 3px;\" src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("helpdesk/logo/");
                writer.Write(HttpUtility.HtmlEncode(hdlogo));
                writer.Write("\" alt=\"\"/>\n            ");
            }
            else if (!(bool)hdheader.Rows[0]["customheader"] || !(bool)hdheader.Rows[0]["showname"])
            {
                writer.Write("\n                <img style=\"float: left; max-height: 70px; padding-left: 3px; padding-top: 3px;\" src=\"");
                writer.Write(LS.General.PathPrefix());
                writer.Write("images/logo_orange.png\" alt=\"\"/>\n            ");
            }
            // The font and name values are HTML-encoded before they are written into the style
            // attribute and the span text.
            if ((bool)hdheader.Rows[0]["showname"] && (bool)hdheader.Rows[0]["customheader"])
            {
                writer.Write("\n                <span style=\"font-family: ");
                writer.Write(HttpUtility.HtmlEncode(hdheader.Rows[0]["font"]));
                writer.Write("; text-decoration: none; float: left; font-size: 24px; color: #000000; margin-left: 10px; margin-top: 20px;\">");
                writer.Write(HttpUtility.HtmlEncode(hdheader.Rows[0]["name"]));
                writer.Write("</span>\n            ");
            }
            writer.Write("\n        </a>\n    </div>\n    <br/>\n    ");
            if (hasaccess)
            {
                // Writes 257 bytes from offset 10373 of the string resource set in
                // FrameworkInitialize. The markup written next closes the span and h2 that this
                // chunk opens.
                WriteUTF8ResourceString(writer, 10373, 257, true);
                writer.Write(ticketdetails.Rows[0]["ticketid"]);
                writer.Write("&nbsp;</span><span>");
                writer.Write(HttpUtility.HtmlEncode(ticketdetails.Rows[0]["subject"]));
                writer.Write("</span></h2>\n        ");
                container.Controls[1].RenderControl(writer);
                writer.Write("\n    ");
            }
            else
            {
                writer.Write("\n        <p style=\"color: #ff2222; margin-left: 15px;\">Access denied!</p>\n    ");
            }
            writer.Write("<br class=\"clear\"/>\n</body>\n</html>\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The resource pointer must be set before rendering, because WriteUTF8ResourceString
            // reads from it.
            SetStringResourcePointer(__stringResource, 0);
            BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            Request.ValidateInput();
        }
    }
}
