/*
 * Reads and writes the card terminal's settings as a flat XML file, with one element per
 * DojoSettingsModel property under a DojoSettings root. Loading builds a new model on each call
 * and keeps no state, and saving replaces the whole file.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using MelroLor.SharedObjects.Dojo;

namespace MelroLor.SharedObjects.Franchize.Helpers
{
    /// <summary>
    /// The Dojo card terminal settings, kept in Config\DojoSettings.xml like the other link settings files.
    /// </summary>
    public static class DojoSettingsProvider
    {
        /// <summary>
        /// Built from Application.StartupPath on each use, so both methods work on the same path.
        /// </summary>
        private static string SettingsFile => Application.StartupPath + "\\Config\\DojoSettings.xml";

        /// <summary>
        /// The stored settings, or null when none are stored or the file cannot be read.
        /// </summary>
        public static DojoSettingsModel LoadDojoSettings()
        {
            if (!File.Exists(SettingsFile)) return null;
            try
            {
                // A null XmlResolver stops the load from fetching any external DTD or entity that
                // the file names.
                var xml = new XmlDocument { XmlResolver = null };
                xml.Load(SettingsFile);
                XmlElement root = xml.DocumentElement;
                // Elements are found by name, so their order does not matter. A missing element
                // makes its lookup null, the InnerText read then throws, and the catch returns
                // null.
                return new DojoSettingsModel
                {
                    DojoApiKey = root["DojoApiKey"].InnerText,
                    DojoBaseUrl = root["DojoBaseUrl"].InnerText,
                    DojoTerminalId = root["DojoTerminalId"].InnerText,
                    SoftwareHouseId = root["SoftwareHouseId"].InnerText,
                    InstallerId = root["InstallerId"].InnerText
                };
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadDojoSettings in Dojo Settings Provider");
                return null;
            }
        }

        /// <summary>
        /// Overwrites the settings file with the given settings.
        /// </summary>
        public static void SaveDojoSettings(DojoSettingsModel settings)
        {
            try
            {
                // Creates Config when it is absent and does nothing when it exists; the writer
                // then overwrites any old file.
                Directory.CreateDirectory(Application.StartupPath + "\\Config");
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(SettingsFile, Encoding.UTF8))
                {
                    xmlTextWriter.Formatting = Formatting.Indented;
                    // Passing true writes standalone="yes" in the declaration. Disposing the
                    // writer closes the document and the file.
                    xmlTextWriter.WriteStartDocument(true);
                    xmlTextWriter.WriteStartElement("DojoSettings");
                    xmlTextWriter.WriteElementString("DojoApiKey", settings.DojoApiKey);
                    xmlTextWriter.WriteElementString("DojoBaseUrl", settings.DojoBaseUrl);
                    xmlTextWriter.WriteElementString("DojoTerminalId", settings.DojoTerminalId);
                    xmlTextWriter.WriteElementString("SoftwareHouseId", settings.SoftwareHouseId);
                    xmlTextWriter.WriteElementString("InstallerId", settings.InstallerId);
                    xmlTextWriter.WriteEndElement();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SaveDojoSettings in Dojo Settings Provider");
            }
        }
    }
}
