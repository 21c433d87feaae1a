/*
 * Returns the current user's helpdesk cache as JSON after refreshing it from application-wide
 * state: the index-building flag, the scan server list and the mail server errors. Reminder due
 * strings and reminder types are translated in place before the cache is serialized. All of this
 * runs under the user's cache lock, so concurrent requests for the same user don't interleave
 * updates. PreInit passes page setup to HelpdeskActions2.HdPagePreInit.
 */
using System;
using System.Collections.Generic;
using LS.WS;

public class helpdesk_RefreshCache : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_PreInit(object sender, EventArgs e)
    {
        LS.WS.HelpdeskActions2.HdPagePreInit(this);
        return;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckUserWebsiteAccess();
        LS.WS.Exclude.JsHelpdeskCache cache_data = LS.User.Current().Cache;
        int i;
        lock (LS.User.Current().Cache_lock)
        {
            // Any Application entry may be absent, so the ?? fallbacks give false or an empty
            // list. A stored value of another type makes the cast throw.
            cache_data.BuildingIndex = (bool)( Application["BuildingIndex"] ?? false );
            cache_data.ScanServers = (List<string[]>)(Application["scanserverlist"] ?? new List<string[]>());
            cache_data.SetMailservers((List<string[]>)(Application["mailservererrors"] ?? new List<string[]>()));
            for (i = 0; i < cache_data.EventReminders.Count; i++)
            {
                // This overwrites DueString on the cached reminder objects themselves, so the
                // translated text stays in the cache after this request.
                cache_data.EventReminders[i].DueString = LS.WS.HelpdeskActions.TranslateEventInfo(cache_data.EventReminders[i].DueString);
                cache_data.EventReminders[i].TranslateReminderTypes();
            }
            // Writing inside the lock means the JSON reflects the state just set, with no other
            // request changing it in between.
            this.Response.Write(cache_data.GetJson());
       }
    }
    protected System.Web.Profile.DefaultProfile Profile
    {
        // If profile properties will be accessed, a
        // Strongly-type Profile property is created for convenience:
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        // If application variables or methods are used, a property
        // is created for convenience in easy reference:
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
}
