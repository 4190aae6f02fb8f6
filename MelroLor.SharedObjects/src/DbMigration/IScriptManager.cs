namespace MelroLor.SharedObjects.DbMigration
{
    /// <summary>
    /// Brings the database up to the program's version with the migration scripts.
    /// </summary>
    public interface IScriptManager
    {
        /// <summary>True when the database's version is older than the program's.</summary>
        bool CheckForUpdates(string softwareVersion, string assemblyVersion);

        /// <summary>Runs the scripts; true when they all ran.</summary>
        bool UpdateDatabase();
    }

    public enum DatabaseState
    {
        UpToDate,
        OutDated,
        Subscription_Error
    }
}
