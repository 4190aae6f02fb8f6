using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace MelroLor.SharedObjects.CloudReporting.Helpers
{
    public interface ICloudReportingSettingProvider
    {
        string CloudReportingLinkUrl { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string ShopCode { get; set; }
        bool IsActive { get; set; }
        int UpdateInterval { get; set; }
        void SaveSettings();
        ICloudReportingSettingProvider LoadSettings();
    }

    /// <summary>
    /// The cloud reporting link's settings, kept in Config\CloudReportingSettings.xml like the other
    /// providers' settings files.
    /// </summary>
    public class CloudReportingSettingProvider : ICloudReportingSettingProvider
    {
        private static string SettingsFile => Application.StartupPath + "\\Config\\CloudReportingSettings.xml";

        public string CloudReportingLinkUrl { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ShopCode { get; set; }
        public bool IsActive { get; set; }
        public int UpdateInterval { get; set; }

        public void SaveSettings()
        {
            try
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Config");
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(SettingsFile, Encoding.UTF8))
                {
                    xmlTextWriter.Formatting = Formatting.Indented;
                    xmlTextWriter.WriteStartDocument(true);
                    xmlTextWriter.WriteStartElement("CloudReportingSettings");
                    xmlTextWriter.WriteElementString("CloudReportingLinkUrl", CloudReportingLinkUrl);
                    xmlTextWriter.WriteElementString("UserName", UserName);
                    xmlTextWriter.WriteElementString("Password", Password);
                    xmlTextWriter.WriteElementString("ShopCode", ShopCode);
                    xmlTextWriter.WriteElementString("IsActive", IsActive.ToString());
                    xmlTextWriter.WriteElementString("UpdateInterval", UpdateInterval.ToString());
                    xmlTextWriter.WriteEndElement();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SaveSettings in Cloud Reporting Setting Provider");
            }
        }

        /// <summary>
        /// The stored settings, or null when none are stored or the file cannot be read.
        /// </summary>
        public ICloudReportingSettingProvider LoadSettings()
        {
            if (!File.Exists(SettingsFile)) return null;
            try
            {
                var xml = new XmlDocument { XmlResolver = null };
                xml.Load(SettingsFile);
                XmlElement root = xml.DocumentElement;
                return new CloudReportingSettingProvider
                {
                    CloudReportingLinkUrl = root["CloudReportingLinkUrl"].InnerText,
                    UserName = root["UserName"].InnerText,
                    Password = root["Password"].InnerText,
                    ShopCode = root["ShopCode"].InnerText,
                    IsActive = Convert.ToBoolean(root["IsActive"].InnerText),
                    UpdateInterval = Convert.ToInt32(root["UpdateInterval"].InnerText)
                };
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadSettings in Cloud Reporting Setting Provider");
                return null;
            }
        }
    }
}
