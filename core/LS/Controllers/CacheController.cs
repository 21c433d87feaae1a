/*
 * GetFromCache stores each list in HttpContext.Items under a key built from the enum value,
 * calling Load only when the key is not set yet. WebUsers instead lives in application state,
 * which all requests share. GetItemFromCache parses the id, looks the item up through its
 * controller's cached getter, and picks one field through Attribute. Both methods need
 * HttpContext.Current to be set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    /// <summary>
    /// The helpdesk's lists (teams, ticket types, states ...), each a Dictionary keyed by its id,
    /// read from the database once per request and kept for the rest of it, so a change that a page
    /// saves shows on the next request. WebUsers is the application's running sessions
    /// (Application["runningSessions"]); helpdesksettings is the helpdesk setup row's table.
    /// </summary>
    public static class CacheController
    {
        public static object GetFromCache(CacheItem item)
        {
            HttpContext context = HttpContext.Current;
            if (item == CacheItem.WebUsers)
            {
                // The lock keeps two requests from each creating a dictionary, with one replacing
                // the other's sessions.
                context.Application.Lock();
                if (context.Application["runningSessions"] == null) context.Application["runningSessions"] = new Dictionary<string, WebUser>();
                context.Application.UnLock();
                // The read happens after UnLock. The returned dictionary is shared by all
                // requests, and callers get no lock around their use of it.
                return context.Application["runningSessions"];
            }
            // For an item whose enum value is 4, the key is "LS.CacheItem.4".
            string key = "LS.CacheItem." + (int)item;
            object value = context.Items[key];
            // A loader returning null would be called again on every lookup, since null counts as
            // not cached.
            if (value == null)
            {
                value = Load(item);
                context.Items[key] = value;
            }
            return value;
        }

        private static object Load(CacheItem item)
        {
            switch (item)
            {
                case CacheItem.Teams: return TeamController.Load();
                case CacheItem.TicketTypes: return TicketTypeController.Load();
                case CacheItem.States: return StateController.Load();
                case CacheItem.Priorities: return PriorityController.Load();
                case CacheItem.Agents: return AgentController.Load();
                case CacheItem.Clients: return ClientController.Load();
                case CacheItem.KBCategories: return KBCategoryController.Load();
                case CacheItem.KBArticles: return KBArticleController.Load();
                case CacheItem.Languages: return TranslationController.Load();
                case CacheItem.HDSources: return HDSourceController.Load();
                case CacheItem.HDCustomFields: return HDCustomFieldController.Load();
                case CacheItem.EventTypes: return EventTypeController.Load();
                case CacheItem.News: return NewsController.Load();
                case CacheItem.HDShortcuts: return HDShortcutController.Load();
                case CacheItem.Templates: return TemplateController.Load();
                case CacheItem.TemplateCategories: return TemplateCategoryController.Load();
                case CacheItem.WebRoles: return WebroleController.Load();
                // The whole setup table is cached, not a dictionary.
                case CacheItem.helpdesksettings: return DB.ExecuteDataset("SELECT * FROM htblhelpdesksetup");
                // WebUsers is handled before this point. Any other item without a case throws.
                default: throw new ArgumentException("Not a cached list: " + item);
            }
        }

        /// <summary>
        /// One value (name in the user's or the given language, color, icon, description) of the
        /// cached item with the given id; "" when there is no such item.
        /// </summary>
        public static string GetItemFromCache(CacheItem item, TranslationAttribute attribute, string id, int? lang = null)
        {
            int key;
            // An empty or non-numeric id gives "" without touching the cache.
            if (!int.TryParse(id, out key)) return "";
            switch (item)
            {
                case CacheItem.Teams:
                    Team team;
                    // Teams give their Img as the icon and have no description.
                    if (!TeamController.GetCachedTeams().TryGetValue(key, out team)) return "";
                    return Attribute(attribute, team.GetNameTranslation(lang), team.Color, team.Img, "");
                case CacheItem.TicketTypes:
                    TicketType type;
                    if (!TicketTypeController.GetCachedTicketTypes().TryGetValue(key, out type)) return "";
                    return Attribute(attribute, type.GetNameTranslation(lang), type.Color, type.Icon, "");
                case CacheItem.States:
                    State state;
                    if (!StateController.GetCachedStates().TryGetValue(key, out state)) return "";
                    // States have no icon, so asking for Icon returns "".
                    return Attribute(attribute, state.GetNameTranslation(lang), state.Color, "", state.Description);
                case CacheItem.Priorities:
                    Priority priority;
                    if (!PriorityController.GetCachedPriorities().TryGetValue(key, out priority)) return "";
                    // Priorities, like states, have no icon.
                    return Attribute(attribute, priority.GetNameTranslation(lang), priority.Color, "", priority.Description);
                case CacheItem.HDSources:
                    HDSource source;
                    if (!HDSourceController.GetCachedSources().TryGetValue(key, out source)) return "";
                    // Sources have no color, so asking for Color returns "".
                    return Attribute(attribute, source.GetNameTranslation(lang), "", source.Icon, source.Description);
                default:
                    // Items such as Agents or Clients have no case here and always give "".
                    return "";
            }
        }

        /// <summary>
        /// Any attribute other than Color, Icon or Description returns the name. For example, a
        /// state asked for Description returns state.Description, and asked for Icon returns "".
        /// </summary>
        private static string Attribute(TranslationAttribute attribute, string name, string color, string icon, string description)
        {
            switch (attribute)
            {
                case TranslationAttribute.Color: return color;
                case TranslationAttribute.Icon: return icon;
                case TranslationAttribute.Description: return description;
                default: return name;
            }
        }
    }
}
