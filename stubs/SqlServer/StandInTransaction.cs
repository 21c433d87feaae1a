// A stand-in for SQL Server running on SQLite: a transaction on the connection's SQLite file.
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;
        private readonly IsolationLevel level;
        internal bool Done;

        internal StandInTransaction(StandInConnection connection, IsolationLevel level)
        {
            this.connection = connection;
            this.level = level;
            connection.Run("BEGIN");
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return level; } }
        /// <summary>
        /// A repeated Commit or Rollback does nothing here; SqlTransaction throws
        /// InvalidOperationException once completed.
        /// </summary>
        public override void Commit() { if (!Done) { Done = true; connection.Run("COMMIT"); connection.Transaction = null; } }
        public override void Rollback() { if (!Done) { Done = true; connection.Run("ROLLBACK"); connection.Transaction = null; } }
        protected override void Dispose(bool disposing) { if (disposing && !Done && connection.State == ConnectionState.Open) Rollback(); base.Dispose(disposing); }
    }
}
