/*
 * Builds EF workspaces over LorraZoMetrikContext from the connection string held in
 * ConnectionString. Create returns a writable workspace; CreateReadOnly first makes sure the
 * database exists.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.SqlClient;
using System.Net.Http.Headers;

namespace MelroLor.SharedObjects.Fire.DBContext.Metrik;

/// <summary>
/// Workspace creation
/// </summary>
public class MetrikWorkspaceFactory
{
    public static string ConnectionString { get; set; }

    /// <summary>
    /// Registers MetrikContextInitializer for CommonDbContext once, before this class is first
    /// used.
    /// </summary>
    static MetrikWorkspaceFactory()
    {
        Database.SetInitializer<CommonDbContext>(new MetrikContextInitializer());
    }

    public static IWorkspace Create()
    {
        var connectionFactory = new EntityFramework.Firebird.FbConnectionFactory();
        connectionFactory.CreateConnection(ConnectionString);
        // Database.DefaultConnectionFactory is process-wide, so each call replaces it for every EF
        // context in the application.
        Database.DefaultConnectionFactory = connectionFactory;

        return new EFWorkspace(new LorraZoMetrikContext(ConnectionString, true));
    }

    public static IReadOnlyWorkspace CreateReadOnly()
    {
        var connectionFactory = new EntityFramework.Firebird.FbConnectionFactory();
        connectionFactory.CreateConnection(ConnectionString);
        Database.DefaultConnectionFactory = connectionFactory;

        var init = new MetrikContextInitializer();
        // Runs the initializer explicitly on a separate context, so a missing database is created
        // before the read-only workspace is returned. Create skips this step.
        init.InitializeDatabase(new LorraZoMetrikContext(ConnectionString, true));

        return new ReadOnlyEFWorkspace(new LorraZoMetrikContext(ConnectionString, true));
    }
}
