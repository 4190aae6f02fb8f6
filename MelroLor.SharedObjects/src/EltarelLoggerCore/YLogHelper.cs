/*
 * Keeps one shared SmartInspect logger and builds the session wrappers used to write to it.
 * LogHelper creates the logger lazily on first read of Instance, or Init builds it directly: Init
 * points it at a log file beside the executing assembly, loads a configuration file from that
 * folder and enables it. YSmartInspect adds write-only Password and Path properties that store
 * SmartInspect variables, and it returns YSmartSession wrappers. YSmartSession adds small helpers;
 * EnterSmartMethod returns a YDisposableMethod that holds the session and method name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Gurock.SmartInspect;
using Level = Gurock.SmartInspect.Level;
using Session = Gurock.SmartInspect.Session;
using SmartInspect = Gurock.SmartInspect.SmartInspect;


namespace MelroLor.SharedObjects.YasnaLoggerCore
{
    public class LogHelper
    {
        private const string AppName = "MelroLor";

        /// <summary>
        /// Init and the Instance getter both use this field, so Init replaces any instance the
        /// getter has already created.
        /// </summary>
        private static YSmartInspect _logger;

        public static YSmartInspect Instance
        {
            get
            {
                // On the first read this creates an instance named AppName with no password, no
                // path, no loaded configuration and no Enabled set, unless Init or the setter
                // assigned one first.
                if (_logger != null) return _logger; return _logger ?? (_logger = new YSmartInspect(AppName));
            }
            set
            {
                _logger = value;
            }
        }

        public static void Init()
        {
            try
            {
                // Despite its name, cfgFile holds the directory of the executing assembly; the log
                // file and the configuration file are both looked up in that directory.
                var cfgFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                var pipeName = Path.Combine(cfgFile, "MelroLorLog.sil");
                // Password and Path are set in the object initializer, so both variables are in
                // place before LoadConfiguration runs on the next line.
                _logger = new YSmartInspect(AppName) { Password = "<log-password>", Path = pipeName };
                _logger.LoadConfiguration(Path.Combine(cfgFile, "MelroLorDebug.cfg"));
                _logger.Enabled = true;
            }
            catch (Exception ex)
            {
                // Failures are written to the Windows event log instead of being thrown. If
                // LoadConfiguration throws, _logger has already been replaced but Enabled was
                // never set.
                EventLog.WriteEntry("SmartInspect", ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
            }
        }
    }

    public class YSmartInspect : SmartInspect
    {
        public YSmartInspect(string appName) : base(appName)
        {

        }

        public Session MainSession
        {
            // Each read builds a new wrapper. AddSession registers "Main Session", and the wrapper
            // takes that session's Parent, so it writes through the same SmartInspect instance.
            get { return new YSmartSession(AddSession("Main Session").Parent, "Main Session"); }

        }

        public string Password
        {
            set { SetVariable("key", value); }
        }

        public string Path
        {
            set { SetVariable("path", value); }
        }

        public YSmartSession GetSmartSession(string sessionName)
        {

            // This overload passes the instance's current Level as the level argument.
            return GetSmartSession(sessionName, Level);
        }

        public YSmartSession GetSmartSession(string sessionName, Level level)
        {
            try
            {
                // The session that AddSession registers is not returned. A new YSmartSession with
                // the same parent and name is returned in its place.
                return new YSmartSession(AddSession(sessionName).Parent, sessionName);

            }
            catch (Exception exc)
            {
                Console.Write(exc.Message);
                // On failure the message goes to the console and a session is built directly on
                // this instance, so the caller still gets a session object instead of an
                // exception.
                return new YSmartSession(this, sessionName);
            }
        }
    }

    public class YSmartSession : Session
    {
        public YDisposableMethod EnterSmartMethod(string methodName)
        {
            return new YDisposableMethod(this, methodName);
        }

        public YSmartSession(SmartInspect parent, string name) : base(parent, name)
        {

        }

        public void LogList<T>(string listName, List<T> list)
        {
            // The list is passed as an enumerable, so its items are logged under listName through
            // the library's enumerable logging.
            LogEnumerable(listName, list);
        }

        public IDisposable EnterSmartMethod(string methodName, Level level)
        {
            return new YDisposableMethod(this, methodName);
        }

        public void LogExceptionWithEmail(string title, Exception exception, string developerEmail)
        {
            LogException(title, exception);
        }
    }

    public class YDisposableMethod : IDisposable
    {
        private readonly string _methodName;
        private readonly YSmartSession _session;

        public YDisposableMethod(YSmartSession ySmartSession, string methodName)
        {
            _methodName = methodName;
            _session = ySmartSession;

        }

        public void Dispose()
        {
            try
            {
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

    }
}
