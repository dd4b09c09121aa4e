// Stand-in for SQL Server (not to be had here): a SqlConnection that hands every call on to a SQLite
// database named by the connection string ("Data Source=<file>"), so the library's SQL runs unchanged
// through Dapper. SQLite keeps GUIDs as text; a Dapper type handler reads them back as Guid.
using System;
using System.Data;
using System.Data.Common;
using Dapper;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        private readonly SqliteConnection _sqlite;

        static SqlConnection()
        {
            SqlMapper.AddTypeHandler(new GuidTextHandler());
        }

        public SqlConnection(string connectionString)
        {
            _sqlite = new SqliteConnection(connectionString);
        }

        public override string ConnectionString { get => _sqlite.ConnectionString; set => _sqlite.ConnectionString = value; }
        public override string Database => _sqlite.Database;
        public override string DataSource => _sqlite.DataSource;
        public override string ServerVersion => _sqlite.ServerVersion;
        public override ConnectionState State => _sqlite.State;

        public override void ChangeDatabase(string databaseName) => _sqlite.ChangeDatabase(databaseName);
        public override void Close() => _sqlite.Close();
        public override void Open() => _sqlite.Open();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => _sqlite.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => _sqlite.CreateCommand();

        protected override void Dispose(bool disposing)
        {
            if (disposing) _sqlite.Dispose();
            base.Dispose(disposing);
        }

        private class GuidTextHandler : SqlMapper.TypeHandler<Guid>
        {
            public override Guid Parse(object value) => value is Guid guid ? guid : Guid.Parse(value.ToString());
            public override void SetValue(IDbDataParameter parameter, Guid value) => parameter.Value = value.ToString();
        }
    }
}
