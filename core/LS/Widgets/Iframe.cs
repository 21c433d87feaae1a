using System;
using System.Data;
using System.Web.UI.HtmlControls;

namespace LS
{
    public static partial class Widgets
    {
        /// <summary>
        /// The site widget (Widgets_Site): a page shown in a frame. Settings (widget type "iframe"): the
        /// address (url), the frame's height, the title and, with the daily flag, an address per day of the
        /// week (url0, Sunday, to url6) shown instead on that day; saved by the widget's form.
        /// </summary>
        public static class Iframe
        {
            public static void Load(object sender, EventArgs e, ref HtmlForm WidgetForm, ref string url, ref int height, ref string title, ref string[] URLs, ref bool dailyURL)
            {
                BaseControl widget = (BaseControl)sender;
                WidgetForm.Action = widget.FormAction;
                System.Web.HttpRequest r = widget.Request;
                if (widget.IsPostBack)
                {
                    int h;
                    widget.SaveParameters("iframe", "url", r.Form["url"] ?? "", "height", int.TryParse(r.Form["height"], out h) && h > 0 ? h.ToString() : height.ToString(),
                        "title", string.IsNullOrEmpty(r.Form["title"]) ? title : r.Form["title"], "daily", r.Form["daily"] != null ? "true" : "false");
                    for (int i = 0; i < URLs.Length; i++) widget.SaveParameters("iframe", "url" + i, r.Form["url" + i] ?? "");
                }
                DataTable parameters = widget.LoadParameters("iframe");
                url = widget.sv(parameters, "url", url);
                height = int.Parse(widget.sv(parameters, "height", height.ToString()));
                title = widget.sv(parameters, "title", title);
                dailyURL = widget.sv(parameters, "daily", "false") == "true";
                for (int i = 0; i < URLs.Length; i++) URLs[i] = widget.sv(parameters, "url" + i, "");
            }
        }
    }
}
