/*
 * Reads the agent's htblagents row straight from the database on each call, bypassing the cache.
 * An unknown id gives an empty table.
 */
using System.Data;

namespace LS.Controllers
{
    /// <summary>An agent's own settings (htblagents).</summary>
    public static class AgentSettingsController
    {
        public static DataTable Get(int agentid)
        {
            return DB.ExecuteDataset("SELECT * FROM htblagents WHERE agentid = @p1", DB.NewDBParameter("@p1", agentid));
        }
    }
}
