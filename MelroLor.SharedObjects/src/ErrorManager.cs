using System;
using System.IO;

namespace MelroLor.SharedObjects
{
    /// <summary>
    /// Appends an error to the day's file in ErrorLog under the application folder. It is called from catch
    /// blocks, so it never throws.
    /// </summary>
    public static class ErrorManager
    {
        public static void WriteToErrorLog(string message, string stackTrace, string source)
        {
            try
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog");
                Directory.CreateDirectory(folder);
                string fileName = Path.Combine(folder, "ErrorLog" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                File.AppendAllText(fileName,
                    "Source: " + source + "\r\n" +
                    "Message: " + message + "\r\n" +
                    "Stack Trace: " + stackTrace + "\r\n" +
                    "Date: " + DateTime.Now + "\r\n" +
                    "*************************************************\r\n");
            }
            catch (Exception)
            {
            }
        }
    }
}
