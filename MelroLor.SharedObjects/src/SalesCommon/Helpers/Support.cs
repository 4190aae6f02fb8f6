/*
 * Fills four static support contact strings from Resources/Support.txt under the application base
 * directory. LoadSupportDetails reads the file by line position, not by key. If the file is
 * missing, CreateDefaultSupportFile writes one and the load runs again. The properties are shared
 * static state, so they stay null until a load succeeds. Failures are logged through ErrorManager
 * rather than thrown.
 */
using System;
using System.IO;

namespace MelroLor.SharedObjects.SalesCommon.Helpers
{
   
    public static class Support
    {

        #region PUBLIC PROPERTIES

        public static string SupportTel1 { get; set; }

        public static string SupportTel2 { get; set; }

        public static string Supportwebsite { get; set; }

        public static string SupportEmail { get; set; }
        #endregion

        #region CLASS :::::::::::::::: LoadSupportDetails

        /// <summary>
        /// Returns true only when the file already existed and all four lines were read; every
        /// other path ends at the final return false.
        /// </summary>
        public static bool LoadSupportDetails()
        {
            try
            {
                var supportFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "Support.txt");

                var _fileInfo = new FileInfo(supportFilePath);

                var varExists = _fileInfo.Exists;

                if (varExists)
                {
                    var objLinesInFile = File.ReadAllLines(supportFilePath);

                    // The value is everything after the first '='; for "Tel1=000 0000 0001",
                    // IndexOf gives 4 and Substring(5) gives "000 0000 0001". A line with no '='
                    // gives -1 + 1 = 0, so the whole trimmed line is kept.
                    SupportTel1 = objLinesInFile[0].Trim().Substring(objLinesInFile[0].IndexOf("=", StringComparison.CurrentCulture) + 1);

                    // A file with fewer than four lines throws IndexOutOfRangeException here or
                    // below; the catch logs it and the method returns false.
                    SupportTel2 = objLinesInFile[1].Trim().Substring(objLinesInFile[1].IndexOf("=", StringComparison.CurrentCulture) + 1);

                    Supportwebsite = objLinesInFile[2].Trim().Substring(objLinesInFile[2].IndexOf("=", StringComparison.CurrentCulture) + 1);

                    SupportEmail = objLinesInFile[3].Trim().Substring(objLinesInFile[3].IndexOf("=", StringComparison.CurrentCulture) + 1);

                    return true;
                }
                else
                {
                    var varCreateDefaultFile = CreateDefaultSupportFile();

                    if (varCreateDefaultFile)
                    {
                        // The second pass finds the new file and fills the properties from it.
                        LoadSupportDetails();
                    }
                }

                
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadSupportDetails");
            }
            return false;

        }
        #endregion

        /// <summary>
        /// Writes the four lines in the same order LoadSupportDetails reads them, so changing the
        /// order here changes which property gets which value. An existing file at that path is
        /// overwritten.
        /// </summary>
        public static bool CreateDefaultSupportFile()
        {
            try
            {
                var lines = new string[] {
                "Tel1=000 0000 0001",
                "Tel2=000 0000 0002",
                 "WebSite=www.support.example",
                 "Email=info@support.example"};

                // Get the full path to the directory where the file will be created
                var directoryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");

                // Ensure the directory exists
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }

                // Get the full path to the Support.txt file
                var filePath = Path.Combine(directoryPath, "Support.txt");

                // Write the lines to the Support.txt file
                File.WriteAllLines(filePath, lines);

                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CreateDefaultSupportFile");
                // Logs the error and reports failure, so LoadSupportDetails skips the reload and
                // does not loop.
                return false;
            }

        }
    }
}
