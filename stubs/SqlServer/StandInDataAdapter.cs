// A stand-in for SQL Server running on SQLite: the data adapter (Fill of DataSet/DataTable, one table per result set).
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class StandInDataAdapter : DbDataAdapter
    {
        public StandInDataAdapter() { }
        public StandInDataAdapter(DbCommand selectCommand) { SelectCommand = selectCommand; }
    }
}
