using System.Collections.Generic;
using System.Data;

/// <summary>
/// The member of the scan server page's code-behind (core/Scanning_ScanningMethods_ScanServer.Init.cs) that its files lack:
/// db, the database as its Page_Init calls it, each ? of the statement taking the next value.
/// </summary>
public partial class Scanning_ScanningMethods_ScanServer
{
    private readonly PositionalDB db = new PositionalDB();

    private class PositionalDB
    {
        public DataTable GetDataTable(string sql, params object[] args)
        {
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();
            string[] parts = sql.Split('?');
            sql = parts[0];
            for (int i = 1; i < parts.Length; i++)
            {
                parameters.Add(LS.DB.NewDBParameter("@p" + i, args[i - 1] ?? System.DBNull.Value));
                sql += "@p" + i + parts[i];
            }
            return LS.DB.ExecuteDataset(sql, parameters.ToArray());
        }
    }
}
