// A stand-in for SQL Server running on SQLite: a command parameter (@name, DbType, Value, Direction).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class StandInParameter : DbParameter
    {
        private string name = "";
        private DbType dbType = DbType.String;
        private bool dbTypeSet;

        public StandInParameter() { }
        public StandInParameter(string name, object value) { ParameterName = name; Value = value; }

        /// <summary>
        /// DbType stays String until it is set here, unlike SqlParameter, which infers it from
        /// Value when it was not set.
        /// </summary>
        public override DbType DbType { get { return dbType; } set { dbType = value; dbTypeSet = true; } }
        internal bool DbTypeSet { get { return dbTypeSet; } }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; } = true;
        public override string ParameterName { get { return name; } set { name = value ?? ""; } }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { dbType = DbType.String; dbTypeSet = false; }

        // The name as the batch's variable map keys it: "@comp".
        internal string Key { get { var n = name.Trim(); return (n.StartsWith("@") ? n : "@" + n).ToLowerInvariant(); } }
    }

    public sealed class StandInParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> items = new List<DbParameter>();

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }
        /// <summary>
        /// A null is added as is here, where SqlParameterCollection.Add throws
        /// ArgumentNullException.
        /// </summary>
        public override int Add(object value) { items.Add((DbParameter)value); return items.Count - 1; }
        public StandInParameter AddWithValue(string name, object value) { var p = new StandInParameter(name, value); items.Add(p); return p; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains((DbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf((DbParameter)value); }
        public override int IndexOf(string parameterName)
        {
            var k = parameterName.TrimStart('@');
            for (int i = 0; i < items.Count; i++)
                if (string.Equals(items[i].ParameterName.TrimStart('@'), k, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }
        public override void Insert(int index, object value) { items.Insert(index, (DbParameter)value); }
        public override void Remove(object value) { items.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        /// <summary>
        /// An unknown name gives null here, unlike SqlParameterCollection, whose name indexer
        /// throws IndexOutOfRangeException.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) { int i = IndexOf(parameterName); return i < 0 ? null : items[i]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = value; }
    }
}
