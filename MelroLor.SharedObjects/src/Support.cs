/*
 * Loads four support contact values from Resources\Support.txt into static properties, with the
 * path taken relative to the working directory. LoadSupportDetails reads the file when it is
 * present. Otherwise it has CreateDefaultSupportFile make sure a Resources folder exists under the
 * application base directory, and retries only if the file exists by then.
 */
using System;
using System.IO;

namespace MelroLor.SharedObjects
{
    public static class Support
    {
        public static string SupportTel1 { get; set; }
        public static string SupportTel2 { get; set; }
        public static string Supportwebsite { get; set; }
        public static string SupportEmail { get; set; }

        public static Boolean LoadSupportDetails()
        {
            try
            {
                if (new FileInfo("Resources\\Support.txt").Exists)
                {
                    string[] lines = File.ReadAllLines("Resources\\\\Support.txt");
                    // Each value is the text after the first '=' on its line, e.g. "Tel=abc"
                    // yields "abc"; a line without '=' yields the whole trimmed line, and fewer
                    // than four lines throws, is logged and returns false.
                    SupportTel1 = lines[0].Trim().Substring(lines[0].IndexOf("=", StringComparison.CurrentCulture) + 1);
                    SupportTel2 = lines[1].Trim().Substring(lines[1].IndexOf("=", StringComparison.CurrentCulture) + 1);
                    Supportwebsite = lines[2].Trim().Substring(lines[2].IndexOf("=", StringComparison.CurrentCulture) + 1);
                    SupportEmail = lines[3].Trim().Substring(lines[3].IndexOf("=", StringComparison.CurrentCulture) + 1);
                    return true;
                }
                else if (CreateDefaultSupportFile() && File.Exists("Resources\\Support.txt"))
                { LoadSupportDetails(); }
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadSupportDetails"); }
            return false;
        }

        public static Boolean CreateDefaultSupportFile()
        {
            try
            {
                // Gives true when the folder already existed or was just created, and false only
                // when an exception is thrown; it writes no file.
                string baseDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
                if(!Directory.Exists(baseDirectory))
                {
                    Directory.CreateDirectory(baseDirectory);
                }

                return true;
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CreateDefaultSupportFile"); }
            return false;
        }
    }
}
