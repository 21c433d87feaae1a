// A stand-in for SQL Server running on SQLite: a command runs its T-SQL text (or stored procedure) through Batch.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace SqlServerStandIn
{
    /// <summary>
    /// Runs CommandText, or a stored procedure named by its last dotted part, through Batch after
    /// binding the parameters, then copies output and return values back. CommandTimeout and the
    /// transaction are stored but never read, so no timeout is enforced.
    /// </summary>
    public sealed class StandInCommand : DbCommand
    {
        private readonly StandInParameterCollection parameters = new StandInParameterCollection();
        private StandInConnection connection;

        public StandInCommand() { }
        public StandInCommand(string text, StandInConnection connection) { CommandText = text; this.connection = connection; }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (StandInConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        public new StandInParameterCollection Parameters { get { return parameters; } }
        /// <summary>
        /// Both do nothing here, unlike SqlCommand, whose Cancel tries to stop a running command
        /// and whose Prepare prepares it on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new StandInParameter(); }

        private static string Key(DbParameter p) { var n = p.ParameterName.Trim(); return (n.StartsWith("@") ? n : "@" + n).ToLowerInvariant(); }

        private static string TypeOf(DbParameter p)
        {
            var v = p.Value;
            if (v == null || v is DBNull)
            {
                if (p is StandInParameter sp && !sp.DbTypeSet) return null;
                switch (p.DbType)
                {
                    case DbType.Boolean: return "bit";
                    case DbType.Int16: case DbType.Int32: case DbType.Byte: return "int";
                    case DbType.Int64: return "bigint";
                    case DbType.Date: case DbType.DateTime: case DbType.DateTime2: return "datetime";
                    case DbType.Guid: return "uniqueidentifier";
                    case DbType.Decimal: case DbType.Currency: return "decimal";
                    case DbType.Double: case DbType.Single: return "float";
                    case DbType.Binary: return "varbinary";
                    default: return "nvarchar";
                }
            }
            switch (v)
            {
                case string _: case char _: return "nvarchar";
                case bool _: return "bit";
                case int _: case short _: case byte _: case Enum _: return "int";
                case long _: return "bigint";
                case DateTime _: case DateTimeOffset _: return "datetime";
                case Guid _: return "uniqueidentifier";
                case decimal _: return "decimal";
                case double _: case float _: return "float";
                case byte[] _: return "varbinary";
            }
            return null;
        }

        private List<ResultSet> Run(out int affected)
        {
            if (connection == null || connection.State != ConnectionState.Open) throw new InvalidOperationException("The command's connection is not open.");
            var results = new List<ResultSet>();
            var b = new Batch(connection, results);
            if (CommandType == CommandType.StoredProcedure)
            {
                var args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (DbParameter p in parameters)
                    if (p.Direction != ParameterDirection.ReturnValue) args[Key(p)] = p.Direction == ParameterDirection.Output ? DBNull.Value : p.Value;
                var name = CommandText.Trim();
                name = name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']', '"');
                b.RunProcedure(name, args, null);
            }
            else
            {
                foreach (DbParameter p in parameters)
                {
                    if (p.Direction == ParameterDirection.ReturnValue) continue;
                    b.VarTypes[Key(p)] = TypeOf(p);
                    b.Vars[Key(p)] = Batch.ToBind(p.Value);
                }
                b.RunText(CommandText);
            }
            foreach (DbParameter p in parameters)
            {
                object v;
                if (p.Direction == ParameterDirection.ReturnValue) p.Value = b.ReturnValue is DBNull ? (object)DBNull.Value : Convert.ToInt32(b.ReturnValue);
                else if (p.Direction != ParameterDirection.Input && b.Vars.TryGetValue(Key(p), out v))
                {
                    string t;
                    b.VarTypes.TryGetValue(Key(p), out t);
                    p.Value = Batch.ToNet(v, Batch.NetType(t) ?? (v is DBNull ? typeof(object) : v.GetType()));
                }
            }
            affected = b.Affected;
            return results;
        }

        public override int ExecuteNonQuery() { int n; Run(out n); return n; }

        public override object ExecuteScalar()
        {
            int n;
            var rs = Run(out n).FirstOrDefault();
            return rs == null || rs.Rows.Count == 0 ? null : rs.Rows[0][0];
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            int n;
            var r = new StandInDataReader(Run(out n), n);
            if ((behavior & CommandBehavior.CloseConnection) != 0) r.OnClose = () => connection.Close();
            return r;
        }
    }
}
