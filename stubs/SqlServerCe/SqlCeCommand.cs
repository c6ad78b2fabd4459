// Stand-in for the database server: a command that hands the T-SQL LINQ to SQL sends on to
// SQLite, translating only what SQLite does not take: the [dbo]. prefix, TOP (n) and
// CONVERT(Int,@@IDENTITY).
namespace System.Data.SqlServerCe
{
    using System.Data.Common;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public sealed class SqlCeCommand : DbCommand
    {
        /// <summary>
        /// The pattern is anchored at the start, so only a leading TOP is rewritten; a TOP inside a
        /// subquery goes to SQLite unchanged.
        /// </summary>
        private static readonly Regex top = new Regex(@"^SELECT TOP \(([^)]+)\) ");

        private readonly SqliteCommand command = new SqliteCommand();

        private SqlCeConnection connection;

        private SqlCeTransaction transaction;

        internal SqlCeCommand(SqlCeConnection connection)
        {
            this.DbConnection = connection;
        }

        public override string CommandText
        {
            get { return this.command.CommandText; }
            // Reading CommandText back gives the translated text, unlike SqlServerCe's command,
            // which returns the text as it was set.
            set { this.command.CommandText = Translate(value); }
        }

        public override int CommandTimeout
        {
            get { return this.command.CommandTimeout; }
            set { this.command.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return this.command.CommandType; }
            set { this.command.CommandType = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return this.command.DesignTimeVisible; }
            set { this.command.DesignTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return this.command.UpdatedRowSource; }
            set { this.command.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return this.connection; }
            set
            {
                this.connection = (SqlCeConnection)value;
                this.command.Connection = this.connection == null ? null : this.connection.connection;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return this.command.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return this.transaction; }
            set
            {
                this.transaction = (SqlCeTransaction)value;
                this.command.Transaction = this.transaction == null ? null : this.transaction.transaction;
            }
        }

        public override void Cancel()
        {
            this.command.Cancel();
        }

        public override void Prepare()
        {
            this.command.Prepare();
        }

        protected override DbParameter CreateDbParameter()
        {
            return this.command.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            return this.command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return this.command.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(this.command.ExecuteReader(behavior));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.command.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SQLite has no schemas, takes LIMIT at the end in place of TOP, and names the last
        /// generated row ID last_insert_rowid().
        /// </summary>
        private static string Translate(string sql)
        {
            if (sql == null)
            {
                return null;
            }
            sql = sql.Replace("[dbo].", "").Replace("CONVERT(Int,@@IDENTITY)", "last_insert_rowid()");
            Match match = top.Match(sql);
            if (match.Success)
            {
                // For example, SELECT TOP (1) [t0].[ID] FROM [Customers] AS [t0] becomes SELECT
                // [t0].[ID] FROM [Customers] AS [t0] LIMIT 1.
                sql = "SELECT " + sql.Substring(match.Length) + " LIMIT " + match.Groups[1].Value;
            }
            return sql;
        }
    }
}
