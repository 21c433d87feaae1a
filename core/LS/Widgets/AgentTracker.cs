using System;
using System.Data;
using System.Web.UI.HtmlControls;

namespace LS
{
    public static partial class Widgets
    {
        /// <summary>
        /// The agent tracker widget: the page's LoadData (core/Widgets_AgentTracker.ChartData.cs) saves and reads the
        /// settings (LoadParams) and loads the tracker's tables for the range (sp_wtrackerdata_agent)
        /// and, per tracked agent, his details and subscriptions. result is the tracker's first table.
        /// </summary>
        public class AgentTracker
        {
            public static void Load(object sender, EventArgs e, ref HtmlForm WidgetForm, ref DataTable result, ref string title)
            {
                Widgets_AgentTracker page = (Widgets_AgentTracker)sender;
                WidgetForm.Action = page.FormAction;
                page.LoadData(sender, e);
                result = page.data.Count > 0 ? page.data[0] : null;
                title = Tr.Do("Agent tracker") + (page.startdate != "" ? ": " + page.startdate + " - " + page.enddate : "");
            }
        }
    }
}
