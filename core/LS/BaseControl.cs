using System;
using System.Data;
using System.Web;
using System.Xml.Linq;

namespace LS
{
    /// <summary>
    /// The widget page base: a widget is a page of its own that a dashboard tab loads, named by
    /// the request's TabControlID. Its settings (LoadParameters/SaveParameters, and State as one
    /// XML value) are kept per user and widget in tsysWidgetSettings.
    /// </summary>
    public class BaseControl : NoViewStatePage
    {
        public XElement State;

        /// <summary>The widget's server form (id WidgetForm in its markup).</summary>
        protected System.Web.UI.HtmlControls.HtmlForm WidgetForm;

        public string TabControlID
        {
            get { return Request["TabControlID"] ?? ""; }
        }

        /// <summary>The widget's form posts back to the address it was loaded from.</summary>
        public string FormAction
        {
            get { return Request.RawUrl; }
        }

        private WS.Exclude.JsHelpdeskCache cache;

        /// <summary>The user's helpdesk cache, its calendar reminders read for this request.</summary>
        public WS.Exclude.JsHelpdeskCache hdcache
        {
            get
            {
                if (cache != null) return cache;
                cache = LS.User.Current().Cache;
                lock (LS.User.Current().Cache_lock) cache.EventReminders = Controllers.EventController.GetEventReminders(LS.User.Current().AgentID);
                return cache;
            }
        }

        /// <summary>A script that reloads the widget after the given number of minutes.</summary>
        public string AutoRefresh(int minutes)
        {
            return "<script type=\"text/javascript\">setTimeout(function () { window.location.reload(); }, " + (minutes * 60000) + ");</script>";
        }

        public DataTable LoadParameters(string widgetType)
        {
            return DB.ExecuteDataset("SELECT name, value FROM tsysWidgetSettings WHERE userid = @p1 AND tabcontrolid = @p2 AND widgettype = @p3",
                DB.NewDBParameter("@p1", LS.User.Current().UserID), DB.NewDBParameter("@p2", TabControlID), DB.NewDBParameter("@p3", widgetType));
        }

        /// <summary>The value of the named setting in the table that LoadParameters gave, or the default.</summary>
        public string sv(DataTable parameters, string key, string defaultValue)
        {
            foreach (DataRow row in parameters.Rows)
                if (string.Equals(Convert.ToString(row["name"]), key, StringComparison.OrdinalIgnoreCase)) return Convert.ToString(row["value"]);
            return defaultValue;
        }

        /// <summary>Saves settings given as name, value, name, value ...</summary>
        public void SaveParameters(string widgetType, params string[] keyValue)
        {
            for (int i = 0; i + 1 < keyValue.Length; i += 2)
            {
                DB.ExecuteNonQuery("DELETE FROM tsysWidgetSettings WHERE userid = @p1 AND tabcontrolid = @p2 AND widgettype = @p3 AND name = @p4",
                    DB.NewDBParameter("@p1", LS.User.Current().UserID), DB.NewDBParameter("@p2", TabControlID), DB.NewDBParameter("@p3", widgetType), DB.NewDBParameter("@p4", keyValue[i]));
                DB.ExecuteNonQuery("INSERT INTO tsysWidgetSettings (userid, tabcontrolid, widgettype, name, value) VALUES (@p1, @p2, @p3, @p4, @p5)",
                    DB.NewDBParameter("@p1", LS.User.Current().UserID), DB.NewDBParameter("@p2", TabControlID), DB.NewDBParameter("@p3", widgetType), DB.NewDBParameter("@p4", keyValue[i]), DB.NewDBParameter("@p5", keyValue[i + 1]));
            }
        }

        /// <summary>True when the request is the widget's save postback.</summary>
        public bool IsSaveState()
        {
            return IsPostBack;
        }

        public void LoadState()
        {
            string xml = sv(LoadParameters("state"), "state", null);
            State = string.IsNullOrEmpty(xml) ? null : XElement.Parse(xml);
        }

        public void SaveState()
        {
            SaveParameters("state", "state", State == null ? "" : State.ToString());
        }
    }
}
