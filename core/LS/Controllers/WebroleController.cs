/*
 * Reads the roles from tsysroles into a dictionary keyed by roleid and sorted by name. The getter
 * returns the cached dictionary as is.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class WebroleController
    {
        internal static Dictionary<int, WebRole> Load()
        {
            Dictionary<int, WebRole> roles = new Dictionary<int, WebRole>();
            foreach (DataRow row in DB.ExecuteDataset("SELECT roleid, name FROM tsysroles ORDER BY name").Rows)
                roles[Convert.ToInt32(row["roleid"])] = new WebRole { RoleID = Convert.ToInt32(row["roleid"]), Name = Convert.ToString(row["name"]) };
            return roles;
        }

        public static Dictionary<int, WebRole> GetCachedWebRoles()
        {
            // No clones are made, so callers get the cache's object. A wrong type in the cache
            // throws InvalidCastException.
            return (Dictionary<int, WebRole>)CacheController.GetFromCache(CacheItem.WebRoles);
        }
    }
}
