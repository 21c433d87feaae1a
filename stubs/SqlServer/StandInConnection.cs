// A stand-in for SQL Server running on SQLite: a connection opens the SQLite file named by "Data Source=<path>".
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class StandInConnection : DbConnection
    {
        private static readonly HashSet<string> prepared = new HashSet<string>(StringComparer.Ordinal);
        private string connectionString = "";
        private ConnectionState state = ConnectionState.Closed;
        internal SqliteConnection Sqlite;
        internal StandInTransaction Transaction;
        internal string Path;

        static StandInConnection() { Functions.Register(); }

        public StandInConnection() { }
        public StandInConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get { return connectionString; } set { connectionString = value ?? ""; } }
        /// <summary>
        /// Always "main" in this stub, unlike SqlConnection, which gives the database named in the
        /// connection string or chosen by ChangeDatabase.
        /// </summary>
        public override string Database { get { return "main"; } }
        public override string DataSource { get { return ResolvePath(); } }
        public override string ServerVersion { get { return "15.0.0.0"; } }
        public override ConnectionState State { get { return state; } }
        /// <summary>
        /// Does nothing in this stub, unlike SqlConnection, which switches the current database and
        /// throws when the connection is not open.
        /// </summary>
        public override void ChangeDatabase(string databaseName) { }

        // "Data Source=|DataDirectory|\x.db": |DataDirectory| is WEB_DATA_DIR, else the AppDomain's DataDirectory, else <base>/App_Data.
        internal string ResolvePath()
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object v = null;
            foreach (var key in new[] { "Data Source", "DataSource", "Filename", "AttachDbFilename" })
                if (b.TryGetValue(key, out v)) break;
            var path = Convert.ToString(v ?? "");
            if (path.Length == 0) throw new StandInException("The connection string has no Data Source: " + connectionString);
            if (path.IndexOf("|DataDirectory|", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                var dir = Environment.GetEnvironmentVariable("WEB_DATA_DIR");
                if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir)) dir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
                path = System.Text.RegularExpressions.Regex.Replace(path, @"\|DataDirectory\|[\\/]?", (dir.TrimEnd('/', '\\') + "/").Replace("$", "$$"), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            return System.IO.Path.GetFullPath(path.Replace('\\', '/'));
        }

        public override void Open()
        {
            // Opening an open connection returns quietly here, unlike SqlConnection, which throws
            // InvalidOperationException.
            if (state == ConnectionState.Open) return;
            Path = ResolvePath();
            var dir = System.IO.Path.GetDirectoryName(Path);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            Sqlite = new SqliteConnection("Data Source=" + Path + ";Version=3;Journal Mode=WAL;Default Timeout=30;");
            Sqlite.Open();
            Run("PRAGMA busy_timeout=30000");
            lock (prepared)
            {
                if (!prepared.Contains(Path))
                {
                    Run("PRAGMA journal_mode=WAL");
                    Run("CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, body TEXT)");
                    // master..sysdatabases: the server's system databases and this file as the one user database.
                    Run("CREATE VIEW IF NOT EXISTS sysdatabases AS SELECT 'master' AS name, 1 AS dbid UNION ALL SELECT 'tempdb', 2 UNION ALL SELECT 'model', 3 UNION ALL SELECT 'msdb', 4 UNION ALL SELECT '"
                        + System.IO.Path.GetFileNameWithoutExtension(Path).Replace("'", "''") + "', 5");
                    prepared.Add(Path);
                }
            }
            state = ConnectionState.Open;
        }

        public override void Close()
        {
            if (Transaction != null && !Transaction.Done) Transaction.Rollback();
            if (Sqlite != null) { Sqlite.Close(); Sqlite.Dispose(); Sqlite = null; }
            state = ConnectionState.Closed;
        }

        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // A second live transaction throws StandInException here, where SqlConnection throws
            // InvalidOperationException.
            if (Transaction != null && !Transaction.Done) throw new StandInException("The connection already has a transaction.");
            Transaction = new StandInTransaction(this, isolationLevel);
            return Transaction;
        }

        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }

        internal void Run(string sql)
        {
            using (var c = Sqlite.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); }
        }
    }
}
