// A stand-in for SQL Server running on SQLite: runs a translated T-SQL batch (or a stored procedure) on the
// connection's SQLite file, with the batch's variables bound as SQLite parameters; result sets are read whole.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal sealed class ResultSet
    {
        public string[] Names;
        public Type[] Types;
        public string[] TypeNames;
        public List<object[]> Rows = new List<object[]>();
    }

    internal sealed class Batch
    {
        private static readonly ConcurrentDictionary<string, List<Step>> batches = new ConcurrentDictionary<string, List<Step>>();
        private static readonly ConcurrentDictionary<string, ProcInfo> procs = new ConcurrentDictionary<string, ProcInfo>();
        private static readonly ConcurrentDictionary<string, TableInfo> tables = new ConcurrentDictionary<string, TableInfo>();
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        private readonly StandInConnection conn;
        internal readonly Dictionary<string, object> Vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal readonly Dictionary<string, string> VarTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        internal readonly List<ResultSet> Results;
        internal int Affected = -1;
        internal object ReturnValue = 0;
        private long rowcount;
        private bool returned, broke, continued, began;

        internal Batch(StandInConnection conn, List<ResultSet> results) { this.conn = conn; Results = results; }

        internal static void Forget() { batches.Clear(); procs.Clear(); tables.Clear(); }

        // ---------------------------------------------------------------- entry points

        internal void RunText(string sql)
        {
            var key = conn.Path + "\n" + string.Join(",", VarTypes.OrderBy(k => k.Key).Select(k => k.Key + ":" + k.Value)) + "\n" + sql;
            List<Step> steps;
            if (!batches.TryGetValue(key, out steps))
            {
                steps = Translator.Batch(sql, VarTypes, TableInfoOf);
                if (!steps.Any(s => s.Ddl || s.Kind == StepKind.StoreProc)) batches[key] = steps;
            }
            Run(steps);
            // An explicit transaction still open when the batch ends is rolled back here. SQL
            // Server leaves it open on the connection after the batch.
            if (began) { began = false; conn.Run("ROLLBACK"); }
        }

        // Runs a stored procedure with the given arguments (keys "@name", values as .NET or SQLite values).
        internal void RunProcedure(string name, IDictionary<string, object> args, IList<object> positional)
        {
            if (SystemProcedure(name, positional)) return;
            var p = Procedure(name);
            int pos = 0;
            foreach (var pp in p.Params)
            {
                var key = pp.VariableName.Value.ToLowerInvariant();
                var type = Translator.TypeName(pp.DataType);
                object v;
                if (args.TryGetValue(key, out v)) { }
                else if (positional != null && pos < positional.Count) v = positional[pos];
                else if (pp.Value != null) v = Scalar(new Step { Sql = Translator.Literal(pp.Value, TableInfoOf), Text = pp.Value.ToString() });
                else if (pp.Modifier == ParameterModifierOutput) v = DBNull.Value;
                else throw new StandInException("Procedure or function '" + p.Name + "' expects parameter '" + pp.VariableName.Value + "', which was not supplied.");
                pos++;
                VarTypes[key] = type;
                Vars[key] = Coerce(type, ToBind(v));
            }
            Run(p.Body);
        }

        // SQL Server's system procedures, answered for this one database file: xp_msver (the version row asked
        // for) and sp_spaceused (its first result set: the database's name, size and unallocated space).
        private bool SystemProcedure(string name, IList<object> positional)
        {
            var rs = new ResultSet();
            switch (name.ToLowerInvariant())
            {
                case "xp_msver":
                    rs.Names = new[] { "Index", "Name", "Internal_Value", "Character_Value" };
                    rs.TypeNames = new[] { "int", "nvarchar", "int", "nvarchar" };
                    var asked = positional != null && positional.Count > 0 ? Convert.ToString(positional[0], Inv) : "ProductVersion";
                    // With no argument, only the ProductVersion row is returned here, while SQL
                    // Server's xp_msver with no argument lists all its version rows. Any other
                    // name asked for gives an empty result set here.
                    if (asked.Equals("ProductVersion", StringComparison.OrdinalIgnoreCase)) rs.Rows.Add(new object[] { 2, "ProductVersion", 15 * 65536, conn.ServerVersion });
                    break;
                case "sp_spaceused":
                    // Only the first of sp_spaceused's result sets is produced here. SQL Server's
                    // sp_spaceused without arguments also returns a second set with reserved,
                    // data, index and unused sizes. The sizes here are computed from SQLite's page
                    // size, page count and free-list count.
                    rs.Names = new[] { "database_name", "database_size", "unallocated space" };
                    rs.TypeNames = new[] { "nvarchar", "varchar", "varchar" };
                    long pageSize = Pragma("page_size"), pages = Pragma("page_count"), free = Pragma("freelist_count");
                    rs.Rows.Add(new object[] { System.IO.Path.GetFileNameWithoutExtension(conn.Path), (pages * pageSize / 1048576.0).ToString("0.00", Inv) + " MB", (free * pageSize / 1048576.0).ToString("0.00", Inv) + " MB" });
                    break;
                default: return false;
            }
            rs.Types = rs.TypeNames.Select(NetType).ToArray();
            Results.Add(rs);
            return true;
        }

        private long Pragma(string name)
        {
            using (var c = conn.Sqlite.CreateCommand()) { c.CommandText = "PRAGMA " + name; return Convert.ToInt64(c.ExecuteScalar(), Inv); }
        }

        private const Microsoft.SqlServer.TransactSql.ScriptDom.ParameterModifier ParameterModifierOutput = Microsoft.SqlServer.TransactSql.ScriptDom.ParameterModifier.Output;

        private ProcInfo Procedure(string name)
        {
            var key = conn.Path + "\n" + name.ToLowerInvariant();
            ProcInfo p;
            if (procs.TryGetValue(key, out p)) return p;
            string text;
            using (var c = conn.Sqlite.CreateCommand())
            {
                c.CommandText = "SELECT body FROM __procedures WHERE name = @n";
                c.Parameters.Add(new SqliteParameter("@n", name));
                text = c.ExecuteScalar() as string;
            }
            if (text == null) throw new StandInException("Could not find stored procedure '" + name + "'.");
            p = Translator.Procedure(text, TableInfoOf);
            procs[key] = p;
            return p;
        }

        // Column names and declared T-SQL types of a table or view (from SQLite's table_info and the stand-in's view notes).
        internal TableInfo TableInfoOf(string name)
        {
            var key = conn.Path + "\n" + name.ToLowerInvariant();
            TableInfo t;
            if (tables.TryGetValue(key, out t)) return t;
            t = new TableInfo();
            using (var c = conn.Sqlite.CreateCommand())
            {
                c.CommandText = "PRAGMA table_info(" + Translator.Q(name) + ")";
                using (var r = c.ExecuteReader())
                    while (r.Read()) t.Add(Convert.ToString(r.GetValue(1)), BaseType(Convert.ToString(r.GetValue(2))));
            }
            if (t.Names.Count == 0) return null;
            // Types SQLite can't keep (view columns that are expressions, bigint IDENTITY columns) are noted in __viewcols.
                using (var c = conn.Sqlite.CreateCommand())
                {
                    c.CommandText = "SELECT name FROM sqlite_master WHERE name = '__viewcols'";
                    if (c.ExecuteScalar() != null)
                    {
                        c.CommandText = "SELECT col, type FROM __viewcols WHERE view = @v";
                        c.Parameters.Add(new SqliteParameter("@v", name));
                        using (var r = c.ExecuteReader())
                            while (r.Read()) if (t.Types.ContainsKey(r.GetString(0))) t.Types[r.GetString(0)] = r.GetString(1);
                    }
                }
            tables[key] = t;
            return t;
        }

        internal static string BaseType(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return null;
            var d = decl.ToLowerInvariant();
            int i = d.IndexOfAny(new[] { '(', ' ' });
            if (i > 0) d = d.Substring(0, i);
            if (d == "integer") return "int";
            return d;
        }

        // ---------------------------------------------------------------- steps

        private void Run(List<Step> steps)
        {
            foreach (var s in steps)
            {
                if (returned || broke || continued) return;
                try { Exec(s); }
                catch (StandInException) { throw; }
                catch (SqliteException e) { throw new StandInException(e.Message.Replace("\r", "").Replace("\n", " ") + "\nin: " + s.Text + "\nrun as: " + s.Sql, e); }
            }
        }

        private void Exec(Step s)
        {
            switch (s.Kind)
            {
                case StepKind.Sql: Sql(s); break;
                case StepKind.Declare:
                    VarTypes[s.Name] = s.Type;
                    Vars[s.Name] = s.Sql == null ? DBNull.Value : Coerce(s.Type, Scalar(s));
                    break;
                case StepKind.Set: Vars[s.Name] = Coerce(s.Type ?? VarType(s.Name), Scalar(s)); break;
                case StepKind.If: Run(Truth(s) ? s.Then : s.Else); break;
                case StepKind.While:
                    for (int n = 0; Truth(s); n++)
                    {
                        // SQL Server puts no cap on WHILE loops; here a loop that passes its
                        // condition a little over a million times fails with an error.
                        if (n > 1000000) throw new StandInException("WHILE ran a million times: " + s.Text);
                        Run(s.Then);
                        continued = false;
                        if (broke) { broke = false; break; }
                        if (returned) break;
                    }
                    break;
                case StepKind.Break: broke = true; break;
                case StepKind.Continue: continued = true; break;
                case StepKind.Return: ReturnValue = s.Sql == null ? 0 : Scalar(s); returned = true; break;
                case StepKind.Exec: Call(s); break;
                case StepKind.StoreProc:
                    using (var c = conn.Sqlite.CreateCommand())
                    {
                        c.CommandText = "INSERT OR REPLACE INTO __procedures (name, body) VALUES (@n, @b)";
                        c.Parameters.Add(new SqliteParameter("@n", s.Name));
                        c.Parameters.Add(new SqliteParameter("@b", s.Sql));
                        c.ExecuteNonQuery();
                    }
                    Forget();
                    break;
                case StepKind.Raise: throw new StandInException(Convert.ToString(Scalar(s), Inv));
                // Transactions do not nest here: a second BEGIN is ignored, and the first COMMIT
                // commits everything. SQL Server counts nested BEGIN TRANSACTIONs and commits only
                // at the outermost COMMIT. A COMMIT or ROLLBACK with no transaction begun by this
                // batch does nothing here, where SQL Server raises an error.
                case StepKind.Begin: if (conn.Transaction == null && !began) { conn.Run("BEGIN"); began = true; } break;
                case StepKind.Commit: if (began) { conn.Run("COMMIT"); began = false; } break;
                case StepKind.Rollback: if (began) { conn.Run("ROLLBACK"); began = false; } break;
            }
        }

        private string VarType(string n) { string t; return VarTypes.TryGetValue(n, out t) ? t : null; }

        private bool Truth(Step s) { var v = Scalar(s); return !(v is DBNull) && Convert.ToInt64(v, Inv) != 0; }

        private SqliteCommand Command(Step s)
        {
            var c = conn.Sqlite.CreateCommand();
            c.CommandText = s.Sql;
            foreach (var v in s.Vars)
            {
                if (v == "@@rowcount") { c.Parameters.Add(new SqliteParameter("@__rowcount", rowcount)); continue; }
                object val;
                if (!Vars.TryGetValue(v, out val)) throw new StandInException("Must declare the scalar variable \"" + v + "\".\nin: " + s.Text);
                c.Parameters.Add(new SqliteParameter(v, val));
            }
            return c;
        }

        private object Scalar(Step s)
        {
            try
            {
                using (var c = Command(s))
                using (var r = c.ExecuteReader())
                    return r.Read() ? Raw(r, 0) : DBNull.Value;
            }
            catch (SqliteException e) { throw new StandInException(e.Message.Replace("\r", "").Replace("\n", " ") + "\nin: " + s.Text + "\nrun as: " + s.Sql, e); }
        }

        private void Sql(Step s)
        {
            using (var c = Command(s))
            using (var r = c.ExecuteReader())
            {
                if (r.FieldCount > 0 && (s.Assign != null))
                {
                    object[] last = null;
                    long n = 0;
                    while (r.Read()) { last = new object[r.FieldCount]; for (int i = 0; i < last.Length; i++) last[i] = Raw(r, i); n++; }
                    if (last != null) for (int i = 0; i < s.Assign.Count && i < last.Length; i++) Vars[s.Assign[i]] = Coerce(VarType(s.Assign[i]), last[i]);
                    rowcount = n;
                }
                else if (r.FieldCount > 0 && !s.Ddl)
                {
                    var rs = Read(r, s.Cols);
                    Results.Add(rs);
                    rowcount = rs.Rows.Count;
                    if (r.RecordsAffected > 0) Affected = Math.Max(Affected, 0) + r.RecordsAffected;
                }
                else
                {
                    while (r.Read()) { }
                    rowcount = Math.Max(0, r.RecordsAffected);
                    if (!s.Ddl && r.RecordsAffected >= 0) Affected = Math.Max(Affected, 0) + r.RecordsAffected;
                }
            }
            if (s.Ddl)
            {
                Forget();
                if (s.Name != null && s.Cols != null) NoteView(s);
            }
        }

        private void NoteView(Step s)
        {
            conn.Run("CREATE TABLE IF NOT EXISTS __viewcols (view TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT)");
            using (var c = conn.Sqlite.CreateCommand())
            {
                c.CommandText = "DELETE FROM __viewcols WHERE view = @v";
                c.Parameters.Add(new SqliteParameter("@v", s.Name));
                c.ExecuteNonQuery();
                c.CommandText = "INSERT INTO __viewcols (view, col, type) VALUES (@v, @c, @t)";
                foreach (var col in s.Cols.Where(x => x.Name != null && x.Type != null))
                {
                    c.Parameters.Clear();
                    c.Parameters.Add(new SqliteParameter("@v", s.Name));
                    c.Parameters.Add(new SqliteParameter("@c", col.Name));
                    c.Parameters.Add(new SqliteParameter("@t", col.Type));
                    c.ExecuteNonQuery();
                }
            }
        }

        private void Call(Step s)
        {
            var named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var positional = new List<object>();
            foreach (var a in s.Args)
            {
                var v = Scalar(a.Value);
                if (a.Name != null) named[a.Name] = v; else positional.Add(v);
            }
            var inner = new Batch(conn, Results);
            inner.RunProcedure(s.Name, named, positional);
            if (inner.Affected >= 0) Affected = Math.Max(Affected, 0) + inner.Affected;
            foreach (var a in s.Args.Where(x => x.Output && x.OutVar != null && x.Name != null))
                if (inner.Vars.ContainsKey(a.Name)) Vars[a.OutVar] = Coerce(VarType(a.OutVar), inner.Vars[a.Name]);
            if (s.Type != null) Vars[s.Type] = inner.ReturnValue;
        }

        // ---------------------------------------------------------------- values

        // A SQLite value of a column, read without the SQLite driver's own conversions where it can.
        private static object Raw(SqliteDataReader r, int i)
        {
            if (r.IsDBNull(i)) return DBNull.Value;
            try { return r.GetValue(i); }
            catch (Exception) { return r.GetString(i); }
        }

        // A .NET value as the stand-in binds it: dates as 'yyyy-MM-dd HH:mm:ss.fff', GUIDs as text, bools as 0/1.
        internal static object ToBind(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DBNull _: return v;
                case string _: return v;
                case DateTime d: return Functions.Fmt(d);
                case DateTimeOffset o: return Functions.Fmt(o.DateTime);
                case Guid g: return g.ToString("D").ToUpperInvariant();
                case bool b: return b ? 1L : 0L;
                case byte[] _: return v;
                case char c: return c.ToString();
                case TimeSpan t: return t.ToString();
                case Enum e: return Convert.ToInt64(e, Inv);
                // Decimal values are bound as double, so they keep only double precision rather
                // than SQL Server's exact decimal value.
                case decimal m: return (double)m;
                case float f: return (double)f;
                case double _: return v;
                case long _: return v;
                case int _: case short _: case byte _: case sbyte _: case ushort _: case uint _: case ulong _: return Convert.ToInt64(v, Inv);
            }
            return Convert.ToString(v, Inv);
        }

        // A bound value brought to the declared T-SQL type of the variable it is stored in.
        internal static object Coerce(string type, object v)
        {
            v = ToBind(v);
            if (v is DBNull || type == null) return v;
            try
            {
                if (Translator.IsDate(type)) return Functions.Fmt(Functions.ToDate(v).Value);
                if (type == "bit") return v is string s ? (s.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : s.Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : Convert.ToDouble(s, Inv) != 0 ? 1L : 0L) : Convert.ToDouble(v, Inv) != 0 ? 1L : 0L;
                if (type == "int" || type == "bigint" || type == "smallint" || type == "tinyint") return v is double dd ? (long)Math.Truncate(dd) : Convert.ToInt64(v, Inv);
                if (type == "float" || type == "real" || type == "decimal" || type == "numeric" || type == "money" || type == "smallmoney") return Convert.ToDouble(v, Inv);
                if (Translator.IsStr(type)) return v is byte[] ? v : Convert.ToString(v, Inv);
                if (type == "uniqueidentifier") return v is byte[] bb && bb.Length == 16 ? new Guid(bb).ToString("D").ToUpperInvariant() : Convert.ToString(v, Inv);
            }
            catch (FormatException) { throw new StandInException("Conversion failed when converting the value '" + v + "' to data type " + type + "."); }
            return v;
        }

        internal static Type NetType(string t)
        {
            switch (t)
            {
                case "bit": return typeof(bool);
                case "tinyint": return typeof(byte);
                case "smallint": return typeof(short);
                case "int": return typeof(int);
                case "bigint": return typeof(long);
                case "decimal": case "numeric": case "money": case "smallmoney": return typeof(decimal);
                case "float": return typeof(double);
                case "real": return typeof(float);
                case "date": case "datetime": case "datetime2": case "smalldatetime": case "datetimeoffset": return typeof(DateTime);
                case "time": return typeof(TimeSpan);
                case "uniqueidentifier": return typeof(Guid);
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return typeof(byte[]);
                case "sql_variant": return typeof(object);
            }
            return Translator.IsStr(t) ? typeof(string) : null;
        }

        internal static object ToNet(object v, Type t)
        {
            if (v is DBNull || v == null) return DBNull.Value;
            if (t == typeof(object) || v.GetType() == t) return v;
            if (t == typeof(string)) return v is byte[] b ? System.Text.Encoding.UTF8.GetString(b) : v is DateTime d ? Functions.Fmt(d) : v is double x ? x.ToString("R", Inv) : Convert.ToString(v, Inv);
            if (t == typeof(DateTime)) return Functions.ToDate(v).Value;
            if (t == typeof(Guid)) return v is byte[] gb ? new Guid(gb) : new Guid(Convert.ToString(v, Inv));
            if (t == typeof(bool)) return v is string s ? (s.Equals("true", StringComparison.OrdinalIgnoreCase) || (s != "0" && !s.Equals("false", StringComparison.OrdinalIgnoreCase) && s.Length > 0)) : Convert.ToDouble(v, Inv) != 0;
            if (t == typeof(byte[])) return v is string bs ? System.Text.Encoding.UTF8.GetBytes(bs) : v;
            if (t == typeof(TimeSpan)) return TimeSpan.Parse(Convert.ToString(v, Inv), Inv);
            if ((t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte)) && v is double dv) v = Math.Truncate(dv);
            if (v is bool bv) v = bv ? 1 : 0;
            return Convert.ChangeType(v, t, Inv);
        }

        // Reads a whole result set; column types come from the translator, else the declared column type, else the values.
        private static ResultSet Read(SqliteDataReader r, List<Col> cols)
        {
            int n = r.FieldCount;
            var rs = new ResultSet { Names = new string[n], Types = new Type[n], TypeNames = new string[n] };
            bool positional = cols != null && cols.Count == n;
            var raw = new List<object[]>();
            while (r.Read()) { var row = new object[n]; for (int i = 0; i < n; i++) row[i] = Raw(r, i); raw.Add(row); }
            for (int i = 0; i < n; i++)
            {
                var name = r.GetName(i);
                string t = positional ? cols[i].Type : null;
                if (t == null || NetType(t) == null) t = BaseType(r.GetDataTypeName(i));
                // Where neither the translator nor SQLite's declared type names a known type, the
                // type is guessed from the values read. For example, all-integer values within int
                // range give int, and one larger value makes the column bigint, so the same query
                // can report different column types for different data. SQL Server's result column
                // types come from the query alone.
                if (t == null || NetType(t) == null)
                {
                    var vals = raw.Select(x => x[i]).Where(x => !(x is DBNull)).ToList();
                    if (vals.Count == 0) t = positional && cols[i].Type != null ? cols[i].Type : "nvarchar";
                    else if (vals.All(x => x is long || x is int)) t = vals.All(x => Convert.ToInt64(x) >= int.MinValue && Convert.ToInt64(x) <= int.MaxValue) ? "int" : "bigint";
                    else if (vals.All(x => x is long || x is int || x is double)) t = "float";
                    else if (vals.All(x => x is byte[])) t = "varbinary";
                    else if (vals.All(x => x is DateTime)) t = "datetime";
                    else if (vals.All(x => x is bool)) t = "bit";
                    else if (vals.All(x => x is Guid)) t = "uniqueidentifier";
                    else if (vals.All(x => x is decimal)) t = "decimal";
                    else t = "nvarchar";
                }
                rs.Names[i] = name;
                rs.TypeNames[i] = t;
                rs.Types[i] = NetType(t) ?? typeof(string);
            }
            foreach (var row in raw)
            {
                for (int i = 0; i < n; i++)
                {
                    try { row[i] = ToNet(row[i], rs.Types[i]); }
                    catch (Exception e) when (!(e is StandInException)) { throw new StandInException("Can't read '" + row[i] + "' of column " + rs.Names[i] + " as " + rs.TypeNames[i] + ": " + e.Message); }
                }
                rs.Rows.Add(row);
            }
            return rs;
        }
    }
}
