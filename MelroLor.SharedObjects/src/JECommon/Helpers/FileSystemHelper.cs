/*
 * Small directory helpers over DirectoryInfo that log through log4net: create a directory if it is
 * absent, list its top-level files, and delete a directory after clearing its files' attributes.
 */
using log4net;
using System;
using System.IO;

namespace MelroLor.SharedObjects.JECommon.Helpers
{
    public static class FileSystemHelper
    {
        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static void CheckElseCreateDirectory(string directoryPath)
        {
            var info = new DirectoryInfo(directoryPath);
            if (!info.Exists)
            {
                info.Create();
            }
        }

        public static FileInfo[] GetFileListFromDirectory(string directoryPath)
        {
            return new DirectoryInfo(directoryPath).GetFiles();
        }

        public static bool DeleteDirectory(string directoryPath)
        {
            DirectoryInfo dir = new DirectoryInfo(directoryPath);
            // Only top-level files are reset to Normal, which clears read-only so Delete can
            // remove them. An access error stops the method with false, and files already deleted
            // stay gone.
            foreach (FileInfo file in dir.GetFiles())
            {
                logger.Info($"Deleting file name {file.FullName}");
                try
                {
                    File.SetAttributes(file.FullName, FileAttributes.Normal);
                    file.Delete();
                }
                catch (UnauthorizedAccessException ex)
                {
                    logger.Error($"Unauthorized exception while deleting file {file.FullName}", ex);
                    return false;
                }
            }

            logger.Info($"Deleting directory name {dir.Name}");
            // Delete(true) also removes subdirectories and their contents.
            dir.Delete(true);

            return !dir.Exists;
        }
    }
}
