using System;
using System.Web;
using System.Web.UI;

namespace ASP
{
    
    /// <summary>
    /// configuration_helpdesklook_headerexample_aspx class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class configuration_helpdesklook_headerexample_aspx : global::configuration_HelpdeskLook_HeaderExample, System.Web.IHttpHandler
    {
        private const string PagePath = "~/configuration/HelpdeskLook/HeaderExample.aspx";

        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        public configuration_helpdesklook_headerexample_aspx()
        {
            AppRelativeVirtualPath = PagePath;
            if (!initialized)
            {
                stringResource = ReadStringResource();
                fileDependencies = GetWrappedFileDependencies(new string[] { PagePath, PagePath + ".cs" });
                initialized = true;
            }
            Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
            Request.ValidateInput();
        }

        public override int GetTypeHashCode()
        {
            return -1892615788;
        }

        private void BuildControlTree(configuration_helpdesklook_headerexample_aspx page)
        {
            page.ResponseEncoding = "utf-8";
            page.EnableViewState = false;
            page.EnableEventValidation = false;
            InitializeCulture();
            page.SetRenderMethodDelegate(new RenderMethod(RenderPage));
        }

        private string Setting(string column)
        {
            return HttpUtility.HtmlEncode(hdheader.Rows[0][column]);
        }

        private void RenderPage(HtmlTextWriter writer, Control container)
        {
            writer.Write("\n\n<style type=\"text/css\">\n    ");
            if (hdheader.Rows.Count > 0)
            {
                if (!bool.Parse(hdheader.Rows[0]["singlebg"].ToString()))
                {
                    string from = Setting("colorgradient1");
                    string to = Setting("colorgradient2");
                    writer.Write("\n            #examplebar\n            {\n                background-color: " + from);
                    writer.Write(";\n                background-image: -webkit-gradient(linear, left top, left bottom, from(" + from + "), to(" + to);
                    writer.Write(")); /* Chrome, Safari 4+ */\n                background-image: -webkit-linear-gradient(top, " + from + ", " + to);
                    writer.Write("); /* Chrome 10-25, iOS 5+, Safari 5.1+ */\n                background-image:    -moz-linear-gradient(top, " + from + ", " + to);
                    writer.Write("); /* Firefox 3.6-15 */\n                background-image:      -o-linear-gradient(top, " + from + ", " + to);
                    writer.Write("); /* Opera 11.10-12.00 */\n                background-image:         linear-gradient(to bottom, " + from + ", " + to);
                    writer.Write("); /* Chrome 26, Firefox 16+, IE 10+, Opera 12.10+ */  \n                filter:  progid:DXImageTransform.Microsoft.gradient(GradientType=0,startColorstr=" + from + ", endColorstr=" + to);
                    writer.Write("); /* IE6 & IE7 */\n\t            -ms-filter: \"progid:DXImageTransform.Microsoft.gradient(GradientType=0,startColorstr=" + from + ", endColorstr=" + to);
                    writer.Write(")\"; /* IE8 */\n            }\n        ");
                }
                else
                {
                    writer.Write("\n            #examplebar\n            {\n                background-color: " + Setting("colorbg") + ";\n            }\n        ");
                }
            }

            writer.Write("\n    \n    #examplebar > div:first-child \n    {\n        height: 76px;\n    }\n    \n    #hdlogo\n    { \n        max-height: 70px;\n        padding-left: 3px;\n        padding-top: 3px;\n    }\n    \n    #hdtitle\n    { \n        color: ");
            writer.Write(Setting("colortext"));
            writer.Write(";\n        font-size: 24px;\n        float: left;\n        margin-left: 10px;\n        margin-top: 20px;\n        text-shadow: ");
            writer.Write(HttpUtility.HtmlEncode(bool.Parse(hdheader.Rows[0]["nameshadow"].ToString()) ? "2px 1px #888888" : ""));
            writer.Write(";\n        font-family: ");
            writer.Write(Setting("font"));
            WriteUTF8ResourceString(writer, 9889, 750, true);
            writer.Write(Setting("selectedtabcolor"));
            WriteUTF8ResourceString(writer, 10639, 593, true);
            writer.Write(Setting("selectedtabcolor"));
            writer.Write("');\n        $(this).css('color', '" + Setting("selectedtabtext"));
            writer.Write("');\n    });\n    $(document).on('mouseout', '.selectabletab', function () {\n        $(this).css('background-color', '" + Setting("tabcolor"));
            writer.Write("');\n        $(this).css('color', '" + Setting("tabtext"));
            writer.Write("');\n    });\n    $(document).on('click', '#userdetails', function (e) { e.preventDefault(); });\n</script>\n<div id=\"examplebar\" style=\"background-repeat: repeat-x; height: 108px;\">\n\n    <div class=\"hidem\" style=\"float:left;\">\n        ");

            if (hdlogo != "")
            {
                writer.Write("\n            <a style=\"float: left;\" href=\"" + LS.General.PathPrefix() + "helpdesk/\">\n            <img id=\"hdlogo\" border=\"0\" src=\"");
                writer.Write(LS.General.PathPrefix() + "helpdesk/logo/" + hdlogo + "?tt=");
                writer.Write(new Random().Next(0, 100000));
                writer.Write("\" alt=\"\" style=\"max-height: 70px; padding-left: 3px; padding-top: 3px;\">\n        </a>\n        ");
            }

            if (bool.Parse(hdheader.Rows[0]["showname"].ToString()))
            {
                writer.Write("\n            <a id=\"hdtitle\" href=\"" + LS.General.PathPrefix() + "helpdesk/\" style=\"color: " + Setting("colortext"));
                writer.Write("; font-size: 24px; float: left; margin-left: 10px; margin-top: 20px; font-family: " + Setting("font"));
                writer.Write(";\">" + Setting("name") + "</a>\n        ");
            }

            writer.Write("\n    </div>\n\n    ");
            int sampleNumber = new Random().Next(0, 100);
            writer.Write("\n    <div style=\"float:right;padding-top:6px;padding-right:5px;*width:220px;\">\n        <img src=\"" + LS.General.PathPrefix());
            writer.Write("Thumbnail.aspx?user=&domain=&size=22\" width=\"22\" height=\"22\" class=\"rimage\" style=\"float: left;\">\n        <div style=\"float:left;margin-left:4px;padding-top:6px;\">\n        <span style=\"color: " + Setting("colortext"));
            writer.Write(";\">\n            <b>\n                ");
            writer.Write(sampleNumber < 16 ? "John Doe" : sampleNumber < 32 ? "Someone Someoneson" : sampleNumber < 48 ? "Jane Doe" : sampleNumber < 65 ? "Random Person" : sampleNumber < 83 ? "Helpdesk User Y" : "Helpdesk User X");
            writer.Write("\n            </b>\n        </span>\n        <a id=\"udetex\" class=\"btn\" href=\"#\" style=\"float: right;*margin-top:-20px;\"><img width=\"18\" height=\"18\" alt=\"\" src=\"" + LS.General.PathPrefix());
            writer.Write("images/gearb24.png\" align=\"absbottom\"/>&nbsp;<span class=\"unicodefont\">&#x25BE;</span></a>\n        </div>\n    </div>\n\n    <div id=\"headertabs\">\n        <ul>\n            <li class=\"selectabletab\" style=\"color: ");
            writer.Write(Setting("tabtext") + "; background-color: " + Setting("tabcolor"));
            writer.Write(";\"><img align=\"absbottom\" alt=\"\" src=\"" + LS.General.PathPrefix());
            writer.Write("images/widget.png\" width=\"16\" height=\"16\"/>&nbsp;Dashboard</li>\n            <li class=\"selectabletab\" style=\"color: ");
            writer.Write(Setting("tabtext") + "; background-color: " + Setting("tabcolor"));
            writer.Write(";\"><img align=\"absbottom\" alt=\"\" src=\"" + LS.General.PathPrefix());
            writer.Write("images/cards-stack.png\" width=\"16\" height=\"16\"/>&nbsp;Knowledgebase</li>\n            <li class=\"selectabletab\" style=\"color: ");
            writer.Write(Setting("tabtext") + "; background-color: " + Setting("tabcolor"));
            writer.Write(";\"><img width=\"16\" height=\"16\" align=\"absbottom\" alt=\"\" src=\"" + LS.General.PathPrefix());
            writer.Write("images/book-open-bookmark.png\" width=\"16\" height=\"16\">&nbsp;All tickets&nbsp;(");
            writer.Write(sampleNumber);
            writer.Write(")</li>\n            <li style=\"background-color: " + Setting("selectedtabcolor") + "; color: " + Setting("selectedtabtext"));
            writer.Write(";\"><img align=\"absbottom\" alt=\"\" src=\"" + LS.General.PathPrefix());
            writer.Write("images/startnew16.png\" width=\"16\" height=\"16\"/>&nbsp;New ticket</li>\n        </ul>\n    </div>\n\n    <div id=\"fastactions\"></div>\n\n</div>\n");
        }
    }
}
