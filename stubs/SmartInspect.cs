// Stand-in for Gurock SmartInspect (commercial logging library, not served by any package registry).
// Only the members the program calls: a logger that, once enabled, appends what its sessions log as plain
// text lines to the file named by its "path" variable (the program sets MelroLorLog.sil beside itself).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Gurock.SmartInspect
{
    public enum Level
    {
        Debug,
        Message,
        Warning,
        Error
    }

    public class SmartInspect
    {
        private readonly Dictionary<string, string> _variables = new Dictionary<string, string>();
        private readonly object _sync = new object();

        public SmartInspect(string appName)
        {
            AppName = appName;
            Level = Level.Debug;
        }

        public string AppName { get; }

        public bool Enabled { get; set; }

        public Level Level { get; set; }

        public void SetVariable(string key, string value)
        {
            _variables[key] = value;
        }

        /// <summary>Reads "name = value" lines; "level" sets the level. A missing file changes nothing.</summary>
        public void LoadConfiguration(string fileName)
        {
            if (!File.Exists(fileName)) return;
            // Only a "level" line takes effect here; SmartInspect itself also reads other settings
            // from this file, such as enabled and connections.
            foreach (var line in File.ReadAllLines(fileName))
            {
                var parts = line.Split(new[] { '=' }, 2);
                if (parts.Length == 2 && parts[0].Trim().Equals("level", StringComparison.OrdinalIgnoreCase)
                    && Enum.TryParse(parts[1].Trim(), true, out Level level))
                {
                    Level = level;
                }
            }
        }

        public Session AddSession(string sessionName)
        {
            return new Session(this, sessionName);
        }

        internal void Write(Level level, string sessionName, string text)
        {
            // Nothing is written unless the logger is enabled, the level is reached and a "path"
            // variable is set, and then only to that file; SmartInspect itself sends log entries
            // through the protocols named in its Connections string.
            if (!Enabled || level < Level || !_variables.TryGetValue("path", out var path)) return;
            lock (_sync)
            {
                File.AppendAllText(path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {level} [{AppName}/{sessionName}] {text}{Environment.NewLine}");
            }
        }
    }

    public class Session
    {
        public Session(SmartInspect parent, string name)
        {
            Parent = parent;
            Name = name;
        }

        public SmartInspect Parent { get; }

        public string Name { get; }

        public void LogMessage(string message) => Parent.Write(Level.Message, Name, message);

        public void LogError(string message) => Parent.Write(Level.Error, Name, message);

        public void LogString(string name, string value) => Parent.Write(Level.Debug, Name, name + " = \"" + value + "\"");

        public void LogSql(string title, string sql) => Parent.Write(Level.Debug, Name, title + ": " + sql);

        public void LogException(Exception exception) => LogException(exception.Message, exception);

        public void LogException(string title, Exception exception) => Parent.Write(Level.Error, Name, title + ": " + exception);

        public void LogEnumerable(string title, IEnumerable list)
        {
            var items = new List<string>();
            foreach (var item in list) items.Add(Convert.ToString(item));
            Parent.Write(Level.Debug, Name, title + ": [" + string.Join(", ", items) + "]");
        }
    }
}
