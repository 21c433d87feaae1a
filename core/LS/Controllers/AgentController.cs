/*
 * Reads every agent with its helpdesk user row into a dictionary keyed by agent id.
 * CacheController keeps the result for the rest of the request. Callers either get a new
 * dictionary with cloned values or look up the shared cached agent by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class AgentController
    {
        /// <summary>
        /// The inner join drops any agent without a matching htblusers row. Assigning through the
        /// indexer means a repeated agentid keeps the last row instead of throwing.
        /// </summary>
        internal static Dictionary<int, Agent> Load()
        {
            Dictionary<int, Agent> agents = new Dictionary<int, Agent>();
            foreach (DataRow row in DB.ExecuteDataset("SELECT htblagents.agentid, htblagents.active, htblusers.userid, htblusers.username, htblusers.userdomain, htblusers.name, htblusers.email FROM htblagents INNER JOIN htblusers ON htblusers.userid = htblagents.userid ORDER BY htblusers.name").Rows)
                agents[Convert.ToInt32(row["agentid"])] = new Agent
                {
                    AgentID = Convert.ToInt32(row["agentid"]),
                    Active = Utils.FixDbNull<bool>(row["active"]),
                    ClientID = Convert.ToInt32(row["userid"]),
                    Username = Convert.ToString(row["username"]),
                    Userdomain = Convert.ToString(row["userdomain"]),
                    Name = Convert.ToString(row["name"]),
                    Email = Convert.ToString(row["email"])
                };
            return agents;
        }

        public static Dictionary<int, Agent> GetClonedCachedAgents()
        {
            // The dictionary is new and each value passes through Agent.Clone, so adding or
            // removing entries leaves the cached list untouched.
            return ((Dictionary<int, Agent>)CacheController.GetFromCache(CacheItem.Agents)).ToDictionary(x => x.Key, x => x.Value.Clone());
        }

        /// <summary>The agent with the given id, or null.</summary>
        public static Agent GetCachedAgent(int id)
        {
            Agent agent;
            // The cached instance itself is returned, so a change to it shows in later calls
            // during the same request.
            return ((Dictionary<int, Agent>)CacheController.GetFromCache(CacheItem.Agents)).TryGetValue(id, out agent) ? agent : null;
        }
    }
}
