// Stand-in for EntityFramework.Firebird (the Entity Framework 6 provider package for Firebird, which no
// registry serves): the connection factory only, handing on to the Firebird ADO.NET provider.
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using FirebirdSql.Data.FirebirdClient;

namespace EntityFramework.Firebird
{
    public class FbConnectionFactory : IDbConnectionFactory
    {
        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            return new FbConnection(nameOrConnectionString);
        }
    }
}
