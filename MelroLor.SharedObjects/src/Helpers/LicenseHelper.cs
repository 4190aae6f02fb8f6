using System;
using System.IO;
using Stimulsoft.Base;

namespace MelroLor.SharedObjects.Helpers
{
    public static class LicenseHelper
    {
        /// <summary>
        /// Registers the report engine's licence from the licence file beside the program, when the shop has
        /// one; without it the engine runs unlicensed.
        /// </summary>
        public static void StimulsoftRegister()
        {
            string licenceFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Stimulsoft.license.key");
            if (File.Exists(licenceFile))
            {
                StiLicense.LoadFromFile(licenceFile);
            }
        }
    }
}
