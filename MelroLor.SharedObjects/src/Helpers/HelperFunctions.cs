/*
 * Process and Windows-service helpers. HelperFunctions holds stateless statics: a whole-number
 * match inside a list of digit groups, the calling method's name read from the stack, and a
 * shutdown that kills every other process sharing this process's name before killing itself.
 * WindowsServiceManager binds one ServiceController to the service name given at construction.
 * Each method that reads Status calls Refresh first, then starts or stops the service only when
 * its state calls for it. Most failures are caught and turned into false; the parameterless
 * IsServiceInstalled lets them propagate.
 */
using MelroLor.SharedObjects.Diag.Update;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ServiceProcess;
using System.Linq;

namespace MelroLor.SharedObjects.Helpers
{
    public static class HelperFunctions
    {
        /// <summary>
        /// Whether the number stands whole in a list of numbers joined by any non-digits, such as
        /// an offer's items "1AQ2": 1 is in "1AQ2" but not in "12AQ30".
        /// </summary>
        public static bool ContainsNumber(string numbers, string number)
        {
            // Splitting on runs of non-digits leaves only the digit groups, and IndexOf compares
            // each one as a whole string. For example, "12AQ30" gives "12" and "30", so "1" is not
            // found. No numeric parsing happens, so "01" never matches "1".
            return Array.IndexOf(System.Text.RegularExpressions.Regex.Split(numbers, @"\D+"), number) >= 0;
        }

        /// <summary>
        /// NoInlining keeps this method as its own stack frame, which the frame index below relies
        /// on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentMethod()
        {
            var st = new StackTrace();
            // Frame 0 is this method, so frame 1 is its caller, whose name is returned.
            var sf = st.GetFrame(1);

            return sf.GetMethod().Name;
        }


        public static void CloseAllInstancesOfCurrentProcess()
        {
            int currentProcessId = Process.GetCurrentProcess().Id;

            string currentProcessName = Process.GetCurrentProcess().ProcessName;

            Process[] processes = Process.GetProcessesByName(currentProcessName);


            foreach (Process process in processes)
            {
                if (process.Id != currentProcessId)
                {
                    // A failed kill is only written to the console, so the loop goes on to the
                    // remaining processes.
                    try
                    {
                        process.Kill();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Error closing process: " + ex.Message);
                    }
                }
            }


            // The current process is killed last, once every other match has been handled.
            Process.GetCurrentProcess().Kill();
        }
    }
    /// <summary>
    /// The controller is created once and reused by every call, so cached status must be refreshed
    /// before it is read.
    /// </summary>
    public class WindowsServiceManager
    {
        private readonly ServiceController _serviceController;
        private readonly string _serviceName;

        public WindowsServiceManager(string serviceName)
        {
            _serviceName = serviceName;
            _serviceController = new ServiceController(serviceName);
        }

        /// <summary>
        /// Определява дали Windows Service се изпълнява.
        /// </summary>
        /// <returns>true, ако услугата се изпълнява; false в противен случай</returns>
        public bool IsServiceRunning()
        {
            try
            {
                // Status comes from the controller's cached state, so it is refreshed before reading.
                _serviceController.Refresh();
                // Any other state, such as StartPending or Paused, counts as not running.
                return _serviceController.Status == ServiceControllerStatus.Running;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return false;
        }

        /// <summary>
        /// Checks the name passed in, not the constructor's name; == makes the match exact and
        /// case-sensitive.
        /// </summary>
        public bool IsServiceInstalled(string serviceName)
        {
            try
            {
                // Проверява дали услугата е инсталирана и съществува в списъка с услуги
                var service = ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == serviceName);
                return service != null;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return false;
        }

        /// <summary>
        /// Стартира Windows Service.
        /// </summary>
        public bool StartService()
        {
            try
            {
                _serviceController.Refresh();
                // Start is only requested, not awaited. True therefore means the request was made
                // or the service was already Running, and the service may still be StartPending on
                // return.
                if (_serviceController.Status != ServiceControllerStatus.Running)
                {
                    _serviceController.Start();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return false;
        }

        /// <summary>
        /// Спира Windows Service.
        /// </summary>
        public bool StopService()
        {
            try
            {
                _serviceController.Refresh();
                // Only a Running service is stopped; any other state, Paused included, returns
                // true with no action.
                if (_serviceController.Status == ServiceControllerStatus.Running)
                {
                    _serviceController.Stop();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return false;
        }
        /// <summary>
        /// Same lookup as the overload above but for the constructor's name, and with no catch, so
        /// enumeration errors reach the caller.
        /// </summary>
        public bool IsServiceInstalled()
        {
            var service = ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == _serviceName);
            return service != null;
        }

        // Метод за спиране с timeout
        public bool StopService(TimeSpan timeout)
        {
            try
            {
                _serviceController.Refresh();
                if (_serviceController.Status == ServiceControllerStatus.Running)
                {
                    _serviceController.Stop();
                    // WaitForStatus throws System.ServiceProcess.TimeoutException when the timeout
                    // passes, and the catch below turns that into false.
                    _serviceController.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                    if (_serviceController.Status == ServiceControllerStatus.Stopped)
                    {
                        return true;
                    }
                }
                // Reached when the service was not Running at first: true only if it is already
                // Stopped, so StopPending or Paused give false.
                return _serviceController.Status == ServiceControllerStatus.Stopped;
            }
            catch (Exception ex)
            {
                // Only the message is logged here, through Log.Write.
                Log.Write(ex.Message);
            }
            return false;
        }

        // Метод за стартиране с timeout
        public bool StartService(TimeSpan timeout)
        {
            try
            {
                _serviceController.Refresh();
                if (_serviceController.Status != ServiceControllerStatus.Running)
                {
                    _serviceController.Start();
                    _serviceController.WaitForStatus(ServiceControllerStatus.Running, timeout);
                    if (_serviceController.Status == ServiceControllerStatus.Running)
                    {
                        return true;
                    }
                }
                // Reached mainly when the service was already Running, which gives true.
                return _serviceController.Status == ServiceControllerStatus.Running;
            }
            catch (Exception)
            {
            }
            // Failures, a timeout included, are swallowed without logging and give false.
            return false;
        }
    }
}
