// A stand-in for SQL Server running on SQLite: the provider factory that Web.config registers.
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class SqlFactory : DbProviderFactory
    {
        public static readonly SqlFactory Instance = new SqlFactory();

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new StandInParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
        /// <summary>
        /// This stub gives a plain DbConnectionStringBuilder that knows no SQL Server keywords,
        /// unlike SqlClientFactory, which gives a SqlConnectionStringBuilder.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }
}
