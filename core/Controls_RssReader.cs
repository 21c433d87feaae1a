using System;
using System.Data;
using System.Web.UI.WebControls;
using LS;

/// <summary>
/// The RSS reader widget: the feed address (MyUrl), the number of items shown (MyCount), the
/// refresh time in seconds and the item layout (llayout, 1 to 5). The browser reads the feed;
/// the settings (url, count, refresh, layout) are saved by the widget's form.
/// </summary>
public class Controls_RssReader : LS.BaseControl
{
    protected TextBox FeedUrl;
    protected DropDownList FeedCount;
    protected TextBox refresh;
    protected DropDownList layout;
    protected Button save;
    public string MyUrl = "";
    public int MyCount = 5;
    public string llayout = "2";

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        WidgetForm.Action = FormAction;
        for (int i = 1; i <= 5; i++) layout.Items.Add(new ListItem(Tr.Do("Layout") + " " + i, i.ToString()));
        if (IsSaveState()) SaveParameters("rss", "url", Request.Form["FeedUrl"], "count", Request.Form["FeedCount"], "refresh", Request.Form["refresh"], "layout", Request.Form["layout"]);
        DataTable parameters = LoadParameters("rss");
        FeedUrl.Text = sv(parameters, "url", "");
        // Encoded because the feed address goes into the reader's URL as a query value.
        MyUrl = System.Web.HttpUtility.UrlEncode(FeedUrl.Text);
        string count = sv(parameters, "count", "5");
        FeedCount.SelectedValue = FeedCount.Items.FindByValue(count) != null ? count : "5";
        MyCount = int.Parse(FeedCount.SelectedValue);
        refresh.Text = sv(parameters, "refresh", "300");
        string itemlayout = sv(parameters, "layout", "2");
        layout.SelectedValue = layout.Items.FindByValue(itemlayout) != null ? itemlayout : "2";
        llayout = layout.SelectedValue;
        save.Text = Tr.Do("Save Settings");
    }
}
