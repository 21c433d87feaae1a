using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Caching;

namespace LS
{
    /// <summary>
    /// The one way to the database. Connections come from the provider that Web.config names for
    /// the connection string "console", so the same code runs on SQL Server or on the stand-in.
    /// Every ExecuteDataset returns the first result set as a DataTable.
    /// The leading bool of some call forms is passed by the pages as they were written; the
    /// statement runs the same way with or without it.
    /// </summary>
    public static class DB
    {
        private static ConnectionStringSettings Settings
        {
            get { return ConfigurationManager.ConnectionStrings["console"]; }
        }

        private static DbProviderFactory Factory
        {
            get { return DbProviderFactories.GetFactory(Settings.ProviderName); }
        }

        public static IDbConnection Connection()
        {
            DbConnection conn = Factory.CreateConnection();
            conn.ConnectionString = Settings.ConnectionString;
            conn.Open();
            return conn;
        }

        public static IDbDataParameter NewDBParameter(string name, object value)
        {
            DbParameter p = Factory.CreateParameter();
            p.ParameterName = name;
            p.Value = value ?? DBNull.Value;
            return p;
        }

        /// <summary>A command of the connection with the statement and its parameters (null ones left out).</summary>
        private static IDbCommand Command(IDbConnection conn, string sql, IDbDataParameter[] parameters)
        {
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            if (parameters != null)
                foreach (IDbDataParameter p in parameters)
                    if (p != null) cmd.Parameters.Add(p);
            return cmd;
        }

        private static DataSet Fill(string sql, CommandType type, IDbDataParameter[] parameters)
        {
            using (IDbConnection conn = Connection())
            using (IDbCommand cmd = Command(conn, sql, parameters))
            {
                cmd.CommandType = type;
                cmd.CommandTimeout = 0;
                DbDataAdapter adapter = Factory.CreateDataAdapter();
                adapter.SelectCommand = (DbCommand)cmd;
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                cmd.Parameters.Clear();
                return ds;
            }
        }

        private static DataTable First(DataSet ds)
        {
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        public static DataTable ExecuteDataset(string sql, params IDbDataParameter[] parameters)
        {
            return First(Fill(sql, CommandType.Text, parameters));
        }

        public static DataTable ExecuteDataset(string sql, bool dirtyRead, params IDbDataParameter[] parameters)
        {
            return ExecuteDataset(sql, parameters);
        }

        public static DataTable ExecuteDataset(string sql, ProcedureParameter[] parameters)
        {
            return ExecuteDataset(sql, ProcedureParameter.ToDb(parameters));
        }

        /// <summary>Runs a stored procedure by name and returns its first result set.</summary>
        public static DataTable ExecuteObject(string procedure, params IDbDataParameter[] parameters)
        {
            return First(Fill(procedure, CommandType.StoredProcedure, parameters));
        }

        public static DataTable ExecuteObject(string procedure, bool dirtyRead, params IDbDataParameter[] parameters)
        {
            return ExecuteObject(procedure, parameters);
        }

        /// <summary>Runs a stored procedure and returns all of its result sets.</summary>
        public static DataSet ExecuteProcedure(string procedure, params IDbDataParameter[] parameters)
        {
            return Fill(procedure, CommandType.StoredProcedure, parameters);
        }

        public static object ExecuteScalar(string sql, params IDbDataParameter[] parameters)
        {
            using (IDbConnection conn = Connection())
            using (IDbCommand cmd = Command(conn, sql, parameters))
            {
                object result = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                return result;
            }
        }

        public static object ExecuteScalar(string sql, bool dirtyRead, params IDbDataParameter[] parameters)
        {
            return ExecuteScalar(sql, parameters);
        }

        /// <summary>The rows of a query as a reader, for DataTable.Load.</summary>
        public static IDataReader GetRSFormat(string sql)
        {
            return ExecuteDataset(sql).CreateDataReader();
        }

        public static object Scalar(string sql)
        {
            return ExecuteScalar(sql);
        }

        public static int ExecuteNonQuery(string sql, params IDbDataParameter[] parameters)
        {
            using (IDbConnection conn = Connection())
            using (IDbCommand cmd = Command(conn, sql, parameters))
            {
                int n = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return n;
            }
        }

        public static DataTable GetData(string sql)
        {
            return ExecuteDataset(sql);
        }

        /// <summary>
        /// Reads a procedure (isProcedure) or a statement and keeps the result in the application
        /// cache under cacheKey for the given number of seconds.
        /// </summary>
        public static DataTable GetDataFromCache(bool isProcedure, int seconds, string cacheKey, string sql)
        {
            Cache cache = HttpRuntime.Cache;
            DataTable dt = cache[cacheKey] as DataTable;
            if (dt == null)
            {
                dt = isProcedure ? ExecuteObject(sql) : ExecuteDataset(sql);
                cache.Insert(cacheKey, dt, null, DateTime.Now.AddSeconds(seconds), Cache.NoSlidingExpiration);
            }
            return dt;
        }

        /// <summary>The server or file that the connection string points at.</summary>
        public static string GetDataSource()
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = Settings.ConnectionString;
            object source;
            return b.TryGetValue("Data Source", out source) ? Convert.ToString(source) : "";
        }

        /// <summary>The password the connection string signs on with ("" when it names none).</summary>
        public static string DbPass()
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = Settings.ConnectionString;
            object pass;
            return b.TryGetValue("Password", out pass) ? Convert.ToString(pass) : "";
        }

        public static DateTime GetUTCDateTime()
        {
            return DateTime.UtcNow;
        }

        /// <summary>A date written month/day/year (the widgets rearrange theirs so) as a DateTime.</summary>
        public static DateTime S2DateUTC(string date)
        {
            return DateTime.Parse(date, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }

        /// <summary>A local date written in the server's culture, in UTC.</summary>
        public static DateTime String2UTC(string date)
        {
            return Convert.ToDateTime(date).ToUniversalTime();
        }

        /// <summary>A UTC date in local time.</summary>
        public static DateTime U2Date(DateTime utc)
        {
            return utc.ToLocalTime();
        }
    }

    /// <summary>A name and value for a stored procedure call.</summary>
    public class ProcedureParameter
    {
        public string Name;
        public object Value;

        public ProcedureParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        internal static IDbDataParameter[] ToDb(ProcedureParameter[] parameters)
        {
            IDbDataParameter[] result = new IDbDataParameter[parameters == null ? 0 : parameters.Length];
            for (int i = 0; i < result.Length; i++)
                if (parameters[i] != null) result[i] = DB.NewDBParameter(parameters[i].Name, parameters[i].Value);
            return result;
        }
    }
}
