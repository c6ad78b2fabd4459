// Stand-in for the database server: the provider factory that App.config registers under
// System.Data.SqlServerCe.3.5, where LINQ to SQL asks for it.
namespace System.Data.SqlServerCe
{
    using System.Data.Common;

    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlCeConnection();
        }
    }
}
