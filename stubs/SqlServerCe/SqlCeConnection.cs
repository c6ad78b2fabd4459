// Stand-in for the database server: a connection to a SQLite database file, opened with the
// application's connection string (Data Source=...sdf).
namespace System.Data.SqlServerCe
{
    using System.Data.Common;
    using Mono.Data.Sqlite;

    public sealed class SqlCeConnection : DbConnection
    {
        /// <summary>
        /// Every member forwards to this SQLite connection, so the file named in the connection
        /// string is opened as a SQLite database, not a SQL Server Compact one.
        /// </summary>
        internal readonly SqliteConnection connection = new SqliteConnection();

        public override string ConnectionString
        {
            get { return this.connection.ConnectionString; }
            set { this.connection.ConnectionString = value; }
        }

        public override string Database
        {
            get { return this.connection.Database; }
        }

        public override string DataSource
        {
            get { return this.connection.DataSource; }
        }

        public override string ServerVersion
        {
            get { return this.connection.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return this.connection.State; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            this.connection.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            this.connection.Open();
        }

        public override void Close()
        {
            this.connection.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, this.connection.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.connection.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
