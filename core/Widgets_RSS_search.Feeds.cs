using System.Collections.Generic;
using System.Data;

public partial class Widgets_RSS_search
{
    /// <summary>The feeds the RSS widgets read (their url setting) whose address holds the search text (s), to choose from.</summary>
    private List<string> feeds;

    protected List<string> Feeds
    {
        get
        {
            if (feeds != null) return feeds;
            feeds = new List<string>();
            foreach (DataRow r in LS.DB.ExecuteDataset("SELECT DISTINCT value FROM tsysWidgetSettings WHERE widgettype = 'rss' AND name = 'url' AND value <> '' AND value LIKE @p1 ORDER BY value",
                LS.DB.NewDBParameter("@p1", "%" + (Request["s"] ?? "") + "%")).Rows)
                feeds.Add(r["value"].ToString());
            return feeds;
        }
    }
}
