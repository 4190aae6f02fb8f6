/*
 * Starts the WinForms application. A single argument ending in .bdb shows a restore dialog first
 * and then carries on into normal startup. A single argument ending in .mrt opens that report in
 * the Stimulsoft designer and exits. Otherwise a named mutex limits the application to one copy,
 * and a second copy can offer to kill the running one. Before the main form runs, every path
 * initialises logging, hooks the unhandled-exception handlers, registers the Stimulsoft licence,
 * and sets feature flags on Settings.
 */
using MelroLor.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.DbMigration.Management;
using MelroLor.SharedObjects.Helpers;
using MelroLor.SharedObjects.YasnaLoggerCore;
using Stimulsoft.Report;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace MelroLor
{
    /// <summary>
    /// Program Entry Point
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Created with initial ownership before Main runs, so the first copy owns it; a later copy
        /// does not, and its zero-timeout WaitOne returns false.
        /// </summary>
        private static readonly Mutex mutex = new Mutex(true, "{8F6F0AC4-B9AB-45fd-A8CF-72F04E6BDE8F}");

        /// <summary>
        /// Main entry point of the application.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            try
            {
                // Before any window (the restore dialog, the "already open" question) is made.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The extension check is case-insensitive; a .bdb argument does not match the .mrt
                // test below, so startup continues after the dialog closes.
                if (args.Length == 1 && args[0].ToLower().EndsWith(".bdb"))
                {
                    new RestoreDatabase(args[0]).ShowDialog();
                }

                // The designer path skips the single-instance check and calls Environment.Exit, so
                // it can run beside an open copy.
                if (args.Length == 1 && args[0].ToLower().EndsWith(".mrt"))
                {
                    LogHelper.Init();
                    AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                    Application.ThreadException += Application_ThreadException;
                    LicenseHelper.StimulsoftRegister();

                    var report = new StiReport();
                    report.Load(args[0]);
                    report.Design();

                    Environment.Exit(0);
                }
                else
                {
                    //Ensure only one instance of application is open at a time
                    if (mutex.WaitOne(TimeSpan.Zero, true))
                    {
                        try
                        {
                            LogHelper.Init();
                            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                            Application.ThreadException += Application_ThreadException;
                            LicenseHelper.StimulsoftRegister();
                            // RunInReleaseMode releases once after the form closes and this
                            // finally releases again, one release for each acquisition.
                            RunInReleaseMode();
                        }
                        finally
                        {
                            mutex.ReleaseMutex();
                        }
                    }
                    else
                    {
                        var result = MessageManager.ShowYesNoMessageBox("MelroLor is already open. Do you want to close it and start another instance of it?");

                        // A No answer ends Main, so this copy exits without starting.
                        if (result == false)
                            return;

                        int current = Process.GetCurrentProcess().Id;
                        // Copies are matched by the process name "melrolor", so every other copy
                        // with that name is killed. The current process is left running because
                        // its id is excluded.
                        Process[] processes = Process.GetProcessesByName("melrolor");
                        foreach (Process process in processes)
                        {
                            if (process.Id != current)
                            {
                                process.Kill();
                            }
                        }
                        // After the other copies are killed, the same setup steps as the
                        // first-copy branch run here.
                        LogHelper.Init();
                        AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                        Application.ThreadException += Application_ThreadException;
                        LicenseHelper.StimulsoftRegister();
                        RunInReleaseMode();
                    }
                }
            }
            catch (Exception)
            {
                // Any exception during startup kills every other melrolor process; the exception
                // itself is not logged.
                int current = Process.GetCurrentProcess().Id;
                Process[] processes = Process.GetProcessesByName("melrolor");
                foreach (Process process in processes)
                {
                    if (process.Id != current)
                    {
                        process.Kill();
                    }
                }
            }
        }
        //Run the mainform inside the normal desktop
        private static void RunInDebugMode()
        {
            // GetSystemFeatures does not read its argument, so this value has no effect.
            GetSystemFeatures(40950);

            var myForm = new MainPage();
            Application.Run(myForm);

            mutex.ReleaseMutex();
        }

        private static void RunInReleaseMode()
        {
            GetSystemFeatures(0);
            var myPage = new MainPage();           
            // Blocks until the main form closes; only then does the mutex release run.
            Application.Run(myPage);
            mutex.ReleaseMutex();
        }

        //Gets system wide settings and constant values
        private static void GetSystemFeatures(int features)
        {
            // Every flag is set to true, so all features are enabled whatever value is passed in.
            try
            {
                Settings.ArrangeScreenAllowed = true;
                Settings.MapPointAllowed = true;
                Settings.CallerIdAllowed = true;
                Settings.PostCodeAllowed = true;
                Settings.RestaurantAllowed = true;
                Settings.SmsAllowed = true;
                Settings.WebsiteAllowed = true;
                Settings.DriverScreenAllowed = true;
                Settings.IsServer = true;
                Settings.MultiMenuAllowed = true;
                Settings.KitchenScreenAllowed = true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetSystemFeatures in Program.cs");
            }
        }

        #region APPLICATION ERRORS

        /// <summary>
        /// using this to log unhandled exception.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                ErrorManager.WriteToErrorLog(((Exception)e.ExceptionObject).Message, ((Exception)e.ExceptionObject).StackTrace, "Application Error");
                MessageManager.ShowMessageBox("MelroLor has encountered an Unknown Error, Please restart the software !");
            }
            finally
            {
                // Runs even if logging or the message box throws, so an unhandled exception always
                // ends in closing the application's processes.
                HelperFunctions.CloseAllInstancesOfCurrentProcess();
            }
        }

        /// <summary>
        /// Unlike the domain handler, this one only logs and informs the user, so the application
        /// keeps running after a UI-thread exception.
        /// </summary>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs ex)
        {
            ErrorManager.WriteToErrorLog(ex.Exception.Message, ex.Exception.StackTrace, "Application Error");
            MessageManager.ShowMessageBox("MelroLor has encountered an Unknown Error, Please restart the software !");
        }
        #endregion
    }
}
