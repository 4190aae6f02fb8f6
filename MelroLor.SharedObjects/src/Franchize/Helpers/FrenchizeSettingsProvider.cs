/*
 * Holds the franchise link settings in static properties that FrenchizeEngine reads on every poll,
 * and loads them from or saves them to an XML file. This file is read by position with an
 * XmlTextReader, so Load and Save must keep the same element order. Failures in either method are
 * logged, not thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace MelroLor.SharedObjects.Franchize.Helpers
{
    /// <summary>
    /// The franchise link's settings, kept in Config\FrenchizeSettings.xml in the layout of the other
    /// link settings files: the elements in a fixed order under FrenchizeSettings and General.
    /// </summary>
    public static class FrenchizeSettingsProvider
    {
        /// <summary>
        /// These are process-wide values: until LoadFrenchizeSettings runs, the strings are null,
        /// UpdateInterval is 0 and IsActive is false.
        /// </summary>
        public static String FrenchizeLinkUrl { get; set; }
        public static String FrenchizeNumber { get; set; }
        public static String ShopNumber { get; set; }
        public static String UserName { get; set; }
        public static String Password { get; set; }
        public static int UpdateInterval { get; set; }
        /// <summary>
        /// Read by StartFrenchizeEngine, which returns without polling while it is false.
        /// </summary>
        public static bool IsActive { get; set; }

        /// <summary>
        /// Loads the settings into the static properties, writing the default file first when none exists.
        /// </summary>
        public static void LoadFrenchizeSettings()
        {
            FileInfo xmlFileInfo = new FileInfo(Application.StartupPath + "\\Config\\FrenchizeSettings.xml");

            try
            {
                if (xmlFileInfo.Exists)
                {
                    using (XmlTextReader xmlTextReader = new XmlTextReader(xmlFileInfo.FullName))
                    {
                        xmlTextReader.XmlResolver = null;
                        // Without this setting, the line breaks and indentation that Save writes
                        // would come back as extra nodes and shift the Read count.
                        xmlTextReader.WhitespaceHandling = WhitespaceHandling.None;

                        // Past the declaration and the FrenchizeSettings and General start tags.
                        xmlTextReader.Read();
                        xmlTextReader.Read();
                        xmlTextReader.Read();
                        // The fourth Read lands on the FrenchizeLinkUrl start tag, which is where
                        // ReadElementString expects the reader to be.
                        xmlTextReader.Read();

                        // Each ReadElementString checks the element name, returns its text and
                        // moves on to the next element. A missing, renamed or reordered element
                        // throws XmlException; the settings read before it keep their new values,
                        // and the rest keep their old ones.
                        FrenchizeLinkUrl = xmlTextReader.ReadElementString("FrenchizeLinkUrl");
                        FrenchizeNumber = xmlTextReader.ReadElementString("FrenchizeNumber");
                        ShopNumber = xmlTextReader.ReadElementString("ShopNumber");
                        UserName = xmlTextReader.ReadElementString("UserName");
                        Password = xmlTextReader.ReadElementString("Password");
                        // Convert.ToInt32 reads text such as "30", and Convert.ToBoolean accepts
                        // the "True" or "False" that Save writes.
                        UpdateInterval = Convert.ToInt32(xmlTextReader.ReadElementString("UpdateInterval"));
                        IsActive = Convert.ToBoolean(xmlTextReader.ReadElementString("IsActive"));
                    }
                }
                else
                {
                    // On first run, sets defaults with the link switched off and writes them
                    // straight away, so later loads read the file.
                    FrenchizeLinkUrl = "http://frenchizelink.example/FrenchizeLink";
                    FrenchizeNumber = "0";
                    ShopNumber = "0";
                    UserName = "";
                    Password = "";
                    UpdateInterval = 30;
                    IsActive = false;
                    SaveFrenchizeSettings();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadFrenchizeSettings in Frenchize Settings Provider");
            }
        }

        /// <summary>
        /// Overwrites the settings file from the static properties, in the order the loader reads them.
        /// </summary>
        public static void SaveFrenchizeSettings()
        {
            try
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Config");
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(Application.StartupPath + "\\Config\\FrenchizeSettings.xml", Encoding.UTF8))
                {
                    xmlTextWriter.WriteStartDocument(true);
                    xmlTextWriter.Formatting = Formatting.Indented;
                    xmlTextWriter.Indentation = 2;

                    xmlTextWriter.WriteStartElement("FrenchizeSettings");
                    xmlTextWriter.WriteStartElement("General");
                    xmlTextWriter.WriteElementString("FrenchizeLinkUrl", FrenchizeLinkUrl);
                    xmlTextWriter.WriteElementString("FrenchizeNumber", FrenchizeNumber);
                    xmlTextWriter.WriteElementString("ShopNumber", ShopNumber);
                    xmlTextWriter.WriteElementString("UserName", UserName);
                    xmlTextWriter.WriteElementString("Password", Password);
                    // Format "0" writes the whole number, e.g. 30 as "30", and bool.ToString
                    // writes "True" or "False"; the loader's Convert calls read both back.
                    xmlTextWriter.WriteElementString("UpdateInterval", UpdateInterval.ToString("0"));
                    xmlTextWriter.WriteElementString("IsActive", IsActive.ToString());
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteEndElement();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SaveFrenchizeSettings in Frenchize Settings Provider");
            }
        }
    }
}
