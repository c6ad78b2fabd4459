// Stand-in for the database server: a SQLite transaction that names the SqlCeConnection it was
// begun on, as LINQ to SQL requires.
namespace System.Data.SqlServerCe
{
    using System.Data.Common;
    using Mono.Data.Sqlite;

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;

        internal readonly SqliteTransaction transaction;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction transaction)
        {
            this.connection = connection;
            this.transaction = transaction;
        }

        protected override DbConnection DbConnection
        {
            get { return this.connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return this.transaction.IsolationLevel; }
        }

        /// <summary>
        /// Only the plain Commit exists here; SqlServerCe's transaction also has a
        /// Commit(CommitMode) overload.
        /// </summary>
        public override void Commit()
        {
            this.transaction.Commit();
        }

        public override void Rollback()
        {
            this.transaction.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.transaction.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
