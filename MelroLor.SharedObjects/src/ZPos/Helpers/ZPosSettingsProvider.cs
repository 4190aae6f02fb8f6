/*
 * Loads the ZPos settings XML from a Config folder under the application startup path into static
 * Settings members, and can write a default copy of that file. The loader depends on fixed element
 * order: it steps over four leading nodes, then reads thirteen elements in the same order that
 * CreateDefaultSettingsFile writes them. If the file is missing, Settings is left untouched. Any
 * parse or conversion error is logged through ErrorManager and stops the read, so the settings
 * already read keep their new values and the rest keep their old ones. CreateDefaultSettingsFile
 * is private and reports success as true.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Gurock.SmartInspect;

namespace MelroLor.SharedObjects.ZPos.Helpers
{
    public static class ZPosSettingsProvider
    {
        public static void LoadZPosSettingsFile()
        {
            try
            {
                FileInfo objFileInfo = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\" + "Config" + "\\ZPosSettings.xml");

                if (objFileInfo.Exists)
                {
                    using (XmlTextReader objReader = new XmlTextReader(objFileInfo.FullName))
                    {
                    objReader.WhitespaceHandling = WhitespaceHandling.None;
                    // DTDs are rejected and there is no resolver, so no external entities or
                    // documents are fetched during the read.
                    objReader.DtdProcessing = DtdProcessing.Prohibit;
                    objReader.XmlResolver = null;

                    // With whitespace skipped, these four reads pass the XML declaration and the
                    // ZPosSettings and General start tags, then stop on ZPosOrderUrl, which
                    // matches the layout the default writer produces.
                    objReader.Read();
                    objReader.Read();
                    objReader.Read();
                    objReader.Read();
                    // Each ReadElementString needs the named element to be the next content
                    // element and then moves past it, so these calls must follow the file's order.
                    // A different name throws XmlException, which the catch logs.
                    Settings.ZPosOrderUrl = Convert.ToString(objReader.ReadElementString("ZPosOrderUrl"));
                    Settings.ZPosReplyUrl = Convert.ToString(objReader.ReadElementString("ZPosReplyUrl"));
                    Settings.ZPosAPIKey = Convert.ToString(objReader.ReadElementString("ZPosAPIKey"));
                    Settings.ZPosStoreId = Convert.ToString(objReader.ReadElementString("ZPosStoreId"));
                    Settings.ZPosUserName = Convert.ToString(objReader.ReadElementString("ZPosUserName"));
                    Settings.ZPosPassword = Convert.ToString(objReader.ReadElementString("ZPosPassword"));
                    // Convert.ToInt32 turns "30" into 30 but throws FormatException on empty or
                    // non-numeric text. Convert.ToBoolean below accepts "true" or "false" in any
                    // letter case.
                    Settings.ZPosRefreshInterval = Convert.ToInt32(objReader.ReadElementString("ZPosRefreshInterval"));
                    Settings.ZPosOrderWaitTime = Convert.ToInt32(objReader.ReadElementString("ZPosOrderWaitTime"));
                    Settings.ZPosVendorName = Convert.ToString(objReader.ReadElementString("ZPosVendorName"));
                    Settings.ZPosAutoAcceptOrders = Convert.ToBoolean(objReader.ReadElementString("AutoAcceptZPosOrders"));
                    Settings.ZPosAutoPrintOrders = Convert.ToBoolean(objReader.ReadElementString("AutoPrintZPosOrders"));
                    Settings.ZPosAutoPrintOrdersToKitchen = Convert.ToBoolean(objReader.ReadElementString("AutoPrintZPosOrdersToKitchen"));
                    Settings.webPlaySoundforOrder = Convert.ToBoolean(objReader.ReadElementString("PlaySoundOnNewZPosOrder"));
                    }
                    
                }
            }
            catch (Exception e)
            {
                // The error is logged with a context label and the method returns normally.
                ErrorManager.WriteToErrorLog(e.Message, e.StackTrace, "LoadZPosSettingsFile in ZPos Settings Provider");
            }
        }


        private static bool CreateDefaultSettingsFile()
        {
            try
            {
                DirectoryInfo objDirInfo = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\" +  "Config");

                // Config is created if missing, so the writer below can open its file inside it.
                if (!objDirInfo.Exists)
                {
                    objDirInfo.Create();
                }

                // Creating the writer on this path overwrites any existing ZPosSettings.xml with
                // the defaults below.
                XmlTextWriter objTextWriter = new XmlTextWriter(System.Windows.Forms.Application.StartupPath + "\\" + "Config" + "\\ZPosSettings.xml", Encoding.UTF8);
                // Writes an XML declaration with standalone="yes"; this is the first node the
                // loader reads past.
                objTextWriter.WriteStartDocument(true);
                objTextWriter.Formatting = Formatting.Indented;
                objTextWriter.Indentation = 2;
                objTextWriter.WriteStartElement("ZPosSettings");

                // All settings sit inside ZPosSettings and then General. The loader's four initial
                // reads depend on these two wrapper elements and nothing else before ZPosOrderUrl.
                objTextWriter.WriteStartElement("General");


                objTextWriter.WriteStartElement("ZPosOrderUrl");
                objTextWriter.WriteString("https://api.zpos.co.uk/ZPrinter/orders.php");
                objTextWriter.WriteEndElement();

                objTextWriter.WriteStartElement("ZPosReplyUrl");
                objTextWriter.WriteString("https://api.zpos.co.uk/ZPrinter/respond.php");
                objTextWriter.WriteEndElement();

                objTextWriter.WriteStartElement("ZPosAPIKey");
                objTextWriter.WriteString("");
                objTextWriter.WriteEndElement();

                objTextWriter.WriteStartElement("ZPosStoreId");
                // The store id is written as text, like every value here, and the loader converts
                // it to int.
                objTextWriter.WriteString("0");
                objTextWriter.WriteEndElement();

                objTextWriter.WriteStartElement("ZPosUserName");
                objTextWriter.WriteString("LorraZo");
                objTextWriter.WriteEndElement();

                objTextWriter.WriteStartElement("ZPosPassword");
                objTextWriter.WriteString("");
                objTextWriter.WriteEndElement();

                objTextWriter.WriteStartElement("ZPosRefreshInterval");
                objTextWriter.WriteString("30");
                objTextWriter.WriteEndElement();

                objTextWriter.WriteStartElement("ZPosOrderWaitTime");
                objTextWriter.WriteString("30");
                objTextWriter.WriteEndElement();


                objTextWriter.WriteStartElement("ZPosVendorName");
                objTextWriter.WriteString("ZPos");
                objTextWriter.WriteEndElement();

                objTextWriter.WriteStartElement("AutoAcceptZPosOrders");
                objTextWriter.WriteString("false");
                objTextWriter.WriteEndElement();

                objTextWriter.WriteStartElement("AutoPrintZPosOrders");
                objTextWriter.WriteString("false");
                objTextWriter.WriteEndElement();

                objTextWriter.WriteStartElement("AutoPrintZPosOrdersToKitchen");
                objTextWriter.WriteString("false");
                objTextWriter.WriteEndElement();

                objTextWriter.WriteStartElement("PlaySoundOnNewZPosOrder");
                objTextWriter.WriteString("true");
                objTextWriter.WriteEndElement();

                // These two calls close General and then ZPosSettings.
                objTextWriter.WriteEndElement();
                objTextWriter.WriteEndElement();
                // Close flushes the document to the file before true is returned.
                objTextWriter.Close();
                return true;
            }
            catch (Exception e)
            {
                ErrorManager.WriteToErrorLog(e.Message, e.StackTrace, "CreateDefaultSettingsFile in INetSpace Settings Provider");
                // Any failure while writing is logged and reported as false.
                return false;
            }
        }
    }
}
