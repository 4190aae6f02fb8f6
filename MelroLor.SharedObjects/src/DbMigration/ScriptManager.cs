using System;
using Npgsql;

namespace MelroLor.SharedObjects.DbMigration
{
    /// <summary>
    /// Brings the database up to the program's version by running the migration scripts kept as
    /// the Script and Script2 resources, in that order. The scripts are written so that running
    /// them on a database that already has their changes alters nothing.
    /// </summary>
    public class ScriptManager : IScriptManager
    {
        /// <summary>
        /// True when softwareVersion (SETTINGS.VIRSION_NO) is older than assemblyVersion. Versions
        /// are compared part by part as numbers, so "1.9" is older than "1.10"; a missing or
        /// non-numeric part counts as 0, so an empty or "0" version is older than any release.
        /// </summary>
        public bool CheckForUpdates(string softwareVersion, string assemblyVersion)
        {
            string[] database = (softwareVersion ?? "").Split('.');
            string[] program = (assemblyVersion ?? "").Split('.');
            for (int i = 0; i < Math.Max(database.Length, program.Length); i++)
            {
                int databasePart = i < database.Length && int.TryParse(database[i], out int d) ? d : 0;
                int programPart = i < program.Length && int.TryParse(program[i], out int p) ? p : 0;
                if (databasePart != programPart)
                    return databasePart < programPart;
            }
            return false;
        }

        /// <summary>
        /// Runs each script as one command on the shared connection; true when all of them ran.
        /// A failing script is logged and the ones after it are not run.
        /// </summary>
        public bool UpdateDatabase()
        {
            try
            {
                if (!DatabaseManager.ConnectToDataBase()) return false;
                foreach (string script in new[] { Resource.Script, Resource.Script2 })
                {
                    using (var command = new NpgsqlCommand(script, DatabaseManager.fbcon))
                    {
                        command.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ScriptManager.UpdateDatabase");
                return false;
            }
        }
    }
}
