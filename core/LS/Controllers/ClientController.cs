/*
 * Reads every htblusers row into a dictionary keyed by userid. CacheController keeps it for the
 * rest of the request, and GetCachedClient looks clients up in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class ClientController
    {
        /// <summary>
        /// There is no join or filter, so users who are also agents are included. A repeated userid
        /// keeps the last row.
        /// </summary>
        internal static Dictionary<int, Client> Load()
        {
            Dictionary<int, Client> clients = new Dictionary<int, Client>();
            foreach (DataRow row in DB.ExecuteDataset("SELECT userid, username, userdomain, name, email FROM htblusers").Rows)
                clients[Convert.ToInt32(row["userid"])] = new Client { ClientID = Convert.ToInt32(row["userid"]), Username = Convert.ToString(row["username"]), Userdomain = Convert.ToString(row["userdomain"]), Name = Convert.ToString(row["name"]), Email = Convert.ToString(row["email"]) };
            return clients;
        }

        /// <summary>The helpdesk user with the given id, or null.</summary>
        public static Client GetCachedClient(int id)
        {
            Client client;
            // Returns the cached instance itself, so a change to it is seen by later lookups in
            // the same request.
            return ((Dictionary<int, Client>)CacheController.GetFromCache(CacheItem.Clients)).TryGetValue(id, out client) ? client : null;
        }
    }
}
