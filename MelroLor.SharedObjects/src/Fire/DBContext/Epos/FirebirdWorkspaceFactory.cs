/*
 * Builds Entity Framework workspaces, full or read-only, over a Firebird database, using the
 * connection string set on the static property before Create or CreateReadOnly is called.
 */
using EntityFramework.Firebird;
using System.Data.Entity;

namespace MelroLor.SharedObjects.Fire.DBContext.Epos
{
    public class FirebirdWorkspaceFactory
    {
        public static string ConnectionString { get; set; }

        static FirebirdWorkspaceFactory()
        {
            // This runs once per process, before the factory is first used, so every context sees
            // the same initializer.
            Database.SetInitializer(new FirebirdInitializer());
        }

        public static IWorkspace Create()
        {
            FbConnectionFactory factory = new FbConnectionFactory();
            factory.CreateConnection(ConnectionString);
            // This replaces the process-wide default connection factory on each call.
            Database.DefaultConnectionFactory = factory;
            
            return new EFWorkspace(new EasyposContext(ConnectionString, true));
        }

        public static IReadOnlyWorkspace CreateReadOnly()
        {
            FbConnectionFactory factory = new FbConnectionFactory();
            factory.CreateConnection(ConnectionString);
            Database.DefaultConnectionFactory = factory;
            
            return new ReadOnlyEFWorkspace(new EasyposContext(ConnectionString, true));
        }
    }
}
