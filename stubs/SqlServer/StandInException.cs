// A stand-in for SQL Server running on SQLite: the error it throws (statement text in the message).
using System;
using System.Data.Common;

namespace SqlServerStandIn
{
    [Serializable]
    public sealed class StandInException : DbException
    {
        public StandInException(string message) : base(message) { }
        public StandInException(string message, Exception inner) : base(message, inner) { }
    }
}
