// A stand-in for SQL Server running on SQLite: a data reader over the result sets a batch returned, with SQL Server's .NET types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class StandInDataReader : DbDataReader
    {
        private readonly List<ResultSet> sets;
        private readonly int affected;
        private int set, row = -1;
        private bool closed;
        internal Action OnClose;

        internal StandInDataReader(List<ResultSet> sets, int affected) { this.sets = sets; this.affected = affected; }

        private ResultSet Current { get { return set < sets.Count ? sets[set] : null; } }
        private object[] Row
        {
            get
            {
                if (Current == null || row < 0 || row >= Current.Rows.Count) throw new InvalidOperationException("Invalid attempt to read when no data is present.");
                return Current.Rows[row];
            }
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return Current == null ? 0 : Current.Names.Length; } }
        public override bool HasRows { get { return Current != null && Current.Rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return affected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read() { if (Current == null) return false; row++; return row < Current.Rows.Count; }
        public override bool NextResult() { set++; row = -1; return Current != null; }
        public override void Close() { if (!closed) { closed = true; OnClose?.Invoke(); } }

        public override string GetName(int ordinal) { return Current.Names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return Current.Types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return Current.TypeNames[ordinal]; }
        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < FieldCount; i++) if (string.Equals(Current.Names[i], name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override object GetValue(int ordinal) { return Row[ordinal]; }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            Array.Copy(Row, values, n);
            return n;
        }
        public override bool IsDBNull(int ordinal) { return Row[ordinal] is DBNull; }
        /// <summary>
        /// These getters go through Convert, so GetInt32 on a long or GetGuid on a string succeeds
        /// here, unlike SqlDataReader, which performs no conversion and throws InvalidCastException
        /// when the stored type differs.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(Row[ordinal]); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(Row[ordinal]); }
        public override char GetChar(int ordinal) { return Convert.ToChar(Row[ordinal]); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(Row[ordinal]); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(Row[ordinal]); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(Row[ordinal]); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(Row[ordinal]); }
        public override Guid GetGuid(int ordinal) { var v = Row[ordinal]; return v is Guid g ? g : new Guid(Convert.ToString(v)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(Row[ordinal]); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(Row[ordinal]); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(Row[ordinal]); }
        public override string GetString(int ordinal) { return (string)Row[ordinal]; }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this, false); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var b = (byte[])Row[ordinal];
            if (buffer == null) return b.Length;
            int n = (int)Math.Max(0, Math.Min(length, b.Length - dataOffset));
            Array.Copy(b, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            var s = GetString(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override DataTable GetSchemaTable()
        {
            if (Current == null) return null;
            var t = new DataTable("SchemaTable");
            t.Columns.Add("ColumnName", typeof(string));
            t.Columns.Add("ColumnOrdinal", typeof(int));
            t.Columns.Add("ColumnSize", typeof(int));
            t.Columns.Add("NumericPrecision", typeof(short));
            t.Columns.Add("NumericScale", typeof(short));
            t.Columns.Add("DataType", typeof(Type));
            t.Columns.Add("DataTypeName", typeof(string));
            t.Columns.Add("ProviderType", typeof(int));
            t.Columns.Add("IsLong", typeof(bool));
            t.Columns.Add("AllowDBNull", typeof(bool));
            t.Columns.Add("IsReadOnly", typeof(bool));
            t.Columns.Add("IsRowVersion", typeof(bool));
            t.Columns.Add("IsUnique", typeof(bool));
            t.Columns.Add("IsKey", typeof(bool));
            t.Columns.Add("IsAutoIncrement", typeof(bool));
            t.Columns.Add("IsAliased", typeof(bool));
            t.Columns.Add("IsExpression", typeof(bool));
            t.Columns.Add("BaseSchemaName", typeof(string));
            t.Columns.Add("BaseCatalogName", typeof(string));
            t.Columns.Add("BaseTableName", typeof(string));
            t.Columns.Add("BaseColumnName", typeof(string));
            // Every column is reported with ColumnSize -1, AllowDBNull true, no key, unique or
            // identity flags and no base table, unlike SqlDataReader, which fills these from the
            // server's metadata.
            for (int i = 0; i < FieldCount; i++)
                t.Rows.Add(Current.Names[i], i, -1, DBNull.Value, DBNull.Value, Current.Types[i], Current.TypeNames[i], 0, false, true, false, false, false, false, false, false, false,
                    DBNull.Value, DBNull.Value, DBNull.Value, Current.Names[i]);
            return t;
        }
    }
}
