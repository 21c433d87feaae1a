using System.Data;

namespace LS
{
    /// <summary>The database as the configuration pages name it (Conn.GetDataTable).</summary>
    public static class Conn
    {
        public static DataTable GetDataTable(string sql)
        {
            return DB.ExecuteDataset(sql);
        }
    }
}
