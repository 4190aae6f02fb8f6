/*
 * Holds the JE order settings in static properties shared across the process and moves them to and
 * from Config\JEOrdersSettings.xml under the application's startup folder. Loading reads the
 * elements in one fixed order with a forward-only reader, so the file must keep the layout that
 * the two writers produce. When the file is missing, a default file is written and loading runs
 * again on it. Saving writes the current property values back in the same order and shows a
 * message box.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using MelroLor.SharedObjects.Extensions;

namespace MelroLor.SharedObjects.JustEatOrders.Helpers
{
    public static class JEOrdersSettingsProvider
    {
        /// <summary>
        /// Values stay unset until LoadJESettingsFile runs or a caller assigns them;
        /// SaveJESettingsFile writes whatever they hold.
        /// </summary>
        public static String JEOrdersCheckerUrl { get; set; }
        public static String JEOrdersResponseUrl { get; set; }
        public static String JEStoreId { get; set; }
        public static String JEUserName { get; set; }
        public static String JEPassword { get; set; }
        public static int JERefreshInterval { get; set; }
        public static bool JEAutoPrintOrders { get; set; }
        public static bool JEAutoPrintOrdersToKitchen { get; set; }
        public static bool PlaySoundforJEOrder { get; set; }
        public static String VendorName { get; set; }
        public static bool IsActive { get; set; }

        public static void LoadJESettingsFile()
        {
            FileInfo xmlFileInfo = new FileInfo(Application.StartupPath + "\\Config\\JEOrdersSettings.xml");
            XmlTextReader xmlTextReader = new XmlTextReader(xmlFileInfo.FullName);

            try
            {
                if (xmlFileInfo.Exists)
                {
                    // A null resolver means no external DTDs or entities are fetched while
                    // reading.
                    xmlTextReader.XmlResolver = null;
                    // Skipping whitespace nodes makes the four Reads below land on fixed nodes
                    // despite the indented layout. They reach the declaration, JEOrderSettings,
                    // General and finally JEOrdersCheckerUrl, which is the first element read.
                    xmlTextReader.WhitespaceHandling = WhitespaceHandling.None;

                    xmlTextReader.Read();
                    xmlTextReader.Read();
                    xmlTextReader.Read();
                    xmlTextReader.Read();

                    // ReadElementString checks the current element's name, returns its text and
                    // moves on. Any element that is missing or out of order therefore throws an
                    // XmlException, and the catch leaves the later properties with their previous
                    // values.
                    JEOrdersCheckerUrl = Convert.ToString(xmlTextReader.ReadElementString("JEOrdersCheckerUrl"));
                    JEOrdersResponseUrl = Convert.ToString(xmlTextReader.ReadElementString("JEOrdersResponseUrl"));
                    JEStoreId = Convert.ToString(xmlTextReader.ReadElementString("JEStoreId"));
                    JEUserName = Convert.ToString(xmlTextReader.ReadElementString("JEUserName"));
                    JEPassword = Convert.ToString(xmlTextReader.ReadElementString("JEPassword"));
                    // A value that is not a whole number throws FormatException and ends loading
                    // the same way.
                    JERefreshInterval = Convert.ToInt32(xmlTextReader.ReadElementString("JERefreshInterval"));
                    // Convert.ToBoolean ignores case, so it reads both the lowercase defaults and
                    // the "True"/"False" written by bool.ToString().
                    JEAutoPrintOrders = Convert.ToBoolean(xmlTextReader.ReadElementString("JEAutoPrintOrders"));
                    // Unlike its neighbours, this element is read through the TryReadElementString
                    // extension, with "false" as its second argument.
                    JEAutoPrintOrdersToKitchen = Convert.ToBoolean(xmlTextReader.TryReadElementString("JEAutoPrintOrdersToKitchen", "false"));
                    PlaySoundforJEOrder = Convert.ToBoolean(xmlTextReader.ReadElementString("PlaySoundforJEOrder"));
                    VendorName = xmlTextReader.ReadElementString("VendorName");
                    IsActive = Convert.ToBoolean(xmlTextReader.ReadElementString("IsActive"));


                    xmlTextReader.Close();
                }
                else
                {
                    // After a default file is written, the recursive call reads it. If writing
                    // fails, nothing is reloaded and the properties keep their values.
                    if (CreateDefaultSettingsFile())
                        LoadJESettingsFile();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadJESettingsFile in JE Settings Provider");
            }
            finally
            {
                // The reader is closed here on every path, including an exception part-way through
                // reading.
                if (xmlTextReader != null)
                    xmlTextReader.Close();
            }
        }

        /// <summary>
        /// Writes the default file in the same element order that LoadJESettingsFile reads, and
        /// returns false after logging any failure.
        /// </summary>
        static bool CreateDefaultSettingsFile()
        {

            try
            {
                // The Config folder is created first because the writer cannot open a file in a
                // folder that does not exist.
                DirectoryInfo configDirInfo = new DirectoryInfo(Application.StartupPath + "\\Config");
                //check if config directory is there
                if (!configDirInfo.Exists)
                {
                    //if config directory is not there, then we are creating
                    configDirInfo.Create();
                }
                XmlTextWriter xmlTextWriter = new XmlTextWriter(Application.StartupPath + "\\Config\\JEOrdersSettings.xml", Encoding.UTF8);

                // The declaration written here, with standalone set, is the first node the loader
                // skips.
                xmlTextWriter.WriteStartDocument(true);
                xmlTextWriter.Formatting = Formatting.Indented;
                xmlTextWriter.Indentation = 2;

                xmlTextWriter.WriteStartElement("JEOrderSettings");

                xmlTextWriter.WriteStartElement("General");

                xmlTextWriter.WriteStartElement("JEOrdersCheckerUrl");
                xmlTextWriter.WriteString("http://orderchecker.example/EposJEOrderChecker.svc/CheckForNewOrder");
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEOrdersResponseUrl");
                xmlTextWriter.WriteString("http://orderchecker.example/response");
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEStoreId");
                xmlTextWriter.WriteString("YOUR_STORE_ID");
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEUserName");
                xmlTextWriter.WriteString("jeuser");
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEPassword");
                xmlTextWriter.WriteString("jepass");
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JERefreshInterval");
                xmlTextWriter.WriteString("30");
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEAutoPrintOrders");
                xmlTextWriter.WriteString("false");
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEAutoPrintOrdersToKitchen");
                // This element takes the property's current value rather than a literal, written
                // as bool.ToString() gives it.
                xmlTextWriter.WriteString(JEAutoPrintOrdersToKitchen.ToString());
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("PlaySoundforJEOrder");
                xmlTextWriter.WriteString("true");
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("VendorName");
                xmlTextWriter.WriteString("JUST EAT");
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("IsActive");
                xmlTextWriter.WriteString("false");
                xmlTextWriter.WriteEndElement();


                // Closes General; the next line closes the root element.
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndElement();
                // Close flushes and releases the file so that LoadJESettingsFile can open it right
                // after.
                xmlTextWriter.Close();

                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CreateDefaultSettingsFile in JE Settings Provider");
            }
            return false;
        }

        public static void SaveJESettingsFile()
        {
            // The writer is created before the try, so an error opening the file, such as a
            // missing Config folder, reaches the caller instead of the log.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(Application.StartupPath + "\\Config\\JEOrdersSettings.xml", Encoding.UTF8);
            try
            {
                xmlTextWriter.WriteStartDocument(true);
                xmlTextWriter.Formatting = Formatting.Indented;
                xmlTextWriter.Indentation = 2;

                xmlTextWriter.WriteStartElement("JEOrderSettings");

                xmlTextWriter.WriteStartElement("General");

                xmlTextWriter.WriteStartElement("JEOrdersCheckerUrl");
                xmlTextWriter.WriteString(JEOrdersCheckerUrl);
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEOrdersResponseUrl");
                xmlTextWriter.WriteString(JEOrdersResponseUrl);
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEStoreId");
                xmlTextWriter.WriteString(JEStoreId);
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEUserName");
                xmlTextWriter.WriteString(JEUserName);
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEPassword");
                xmlTextWriter.WriteString(JEPassword);
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JERefreshInterval");
                // Format "0" gives the plain integer, for example 30 as "30", which
                // Convert.ToInt32 reads back.
                xmlTextWriter.WriteString(JERefreshInterval.ToString("0"));
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEAutoPrintOrders");
                xmlTextWriter.WriteString(JEAutoPrintOrders.ToString());
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("JEAutoPrintOrdersToKitchen");
                xmlTextWriter.WriteString(JEAutoPrintOrdersToKitchen.ToString());
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("PlaySoundforJEOrder");
                xmlTextWriter.WriteString(PlaySoundforJEOrder.ToString());
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("VendorName");
                xmlTextWriter.WriteString(VendorName);
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("IsActive");
                xmlTextWriter.WriteString(IsActive.ToString());
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndElement();
                // The box is modal and appears before the writer is closed in finally, so the file
                // may not be fully written until the box is dismissed.
                MessageBox.Show("JE Order Settings saved successfully", "Settings Saved");
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FrenchizeLinkSettings in Web Settings");
            }
            finally
            {
                // Closing here flushes the output on every path, including after an exception.
                if (xmlTextWriter != null)
                    xmlTextWriter.Close();
            }
        }
    }
}
