/*
 * Keeps the supplier order settings in static properties shared by the whole process and persists
 * them as one XML file, Config\SupplierOrderSettings.xml, under the application's startup folder.
 * SaveSupplierSettings writes the current property values. LoadSupplierSettings fills the
 * properties back in, and when the file is missing it has CreateDefaultSupplierSettings write a
 * file of defaults, then loads that file. All three methods must agree on one fixed element order,
 * because loading steps through the file by counting reader moves rather than searching for names.
 * Most failures are written to ErrorManager rather than thrown.
 */
using MelroLor.SharedObjects.SupplierManagement.Channels.Email;
using MelroLor.SharedObjects.SupplierManagement.Channels.Fax;
using MelroLor.SharedObjects.SupplierManagement.Channels.WebGateway;
using MelroLor.SharedObjects.SupplierManagement.Enumerations;
using MelroLor.SharedObjects.SupplierManagement.Helpers;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace MelroLor.SharedObjects.SupplierManagement.Orders
{
    /// <summary>
    /// This is the provider for Supplier order settings
    /// </summary>
    public static class OrderSettingsProvider
    {
        #region Properties
        /// <summary>
        /// Whichever of save or load ran last determines what other code sees here, since both work
        /// directly on these shared values.
        /// </summary>
        public static OrderChannel SupplierOrderChannel { get; set; }  
        /// <summary>
        /// Save dereferences these three objects without a null check, while load creates any that
        /// are null before reading, so running load first ensures they exist.
        /// </summary>
        public static DialUpSettings DialUpSettings { get; set; }
        public static EmailGatewaySettings EmailGatewaySettings { get; set; }
        public static WebGatewaySettings WebGatewaySettings { get; set; }
        public static bool IsActive { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Save Supplier order settings.
        /// </summary>
        public static void SaveSupplierSettings()
        {
            //Settings files
            XmlTextWriter myXmlSettings = new XmlTextWriter(Application.StartupPath + @"\Config\SupplierOrderSettings.xml", Encoding.UTF8);
            // The writer is created before this try, so a failure to open the file, for example
            // when the Config folder does not exist yet, reaches the caller instead of the error
            // log.
            try
            {
                //Supplier Settings
                myXmlSettings.WriteStartDocument(true);
                // Passing true to WriteStartDocument adds standalone="yes" to the declaration, and
                // these settings put each element on its own line, indented two spaces per level.
                myXmlSettings.Formatting = Formatting.Indented;
                myXmlSettings.Indentation = 2;

                // Element names and their order must match LoadSupplierSettings exactly, because
                // load reads them in sequence with ReadElementString, which throws when the
                // current element has another name.
                myXmlSettings.WriteStartElement("SupplierOrderSettings");

                //General order settings
                myXmlSettings.WriteStartElement("General");

                myXmlSettings.WriteStartElement("OrderChannel");
                // Written as the enum name, for example WebGateway, which
                // ConvertStringToOrderChannel maps back to the same value on load.
                myXmlSettings.WriteString(SupplierOrderChannel.ToString());
                myXmlSettings.WriteEndElement();

                myXmlSettings.WriteEndElement();

                //Email order settings
                myXmlSettings.WriteStartElement("EmailSettings");
                myXmlSettings.WriteStartElement("SMTPServer");
                myXmlSettings.WriteString(EmailGatewaySettings.SmtpServer);
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("SMTPUserName");
                myXmlSettings.WriteString(EmailGatewaySettings.UserName);
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("SMTPPassword");
                myXmlSettings.WriteString(EmailGatewaySettings.Password);
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteEndElement();

                //WNet order settings
                myXmlSettings.WriteStartElement("GatewaySettings");
                myXmlSettings.WriteStartElement("GatewayURL");
                myXmlSettings.WriteString(WebGatewaySettings.WebGatewayLink);
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("GateWayUserName");
                myXmlSettings.WriteString(WebGatewaySettings.UserName);
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("GatewayPassword");
                myXmlSettings.WriteString(WebGatewaySettings.Password);
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteEndElement();

                //Fax order settings
                myXmlSettings.WriteStartElement("FaxSettings");
                myXmlSettings.WriteStartElement("DeviceName");
                myXmlSettings.WriteString(DialUpSettings.DeviceName);
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("Port");
                myXmlSettings.WriteString(DialUpSettings.Port);
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("BaudRate");
                myXmlSettings.WriteString(DialUpSettings.BaudRate);
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("Parity");
                myXmlSettings.WriteString(DialUpSettings.Parity);
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("RetryCount");
                // RetryCount and PlaySound are the only values that are not strings; ToString
                // gives text such as "3" and "True", which Convert.ToInt32 and Convert.ToBoolean
                // accept on load.
                myXmlSettings.WriteString(DialUpSettings.RetryCount.ToString());
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("PlaySound");
                myXmlSettings.WriteString(DialUpSettings.PlaySound.ToString());
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteEndElement();

                myXmlSettings.WriteEndElement();

                // Shown only when every write above has succeeded; after an exception the user
                // sees no message and the failure is only logged.
                MessageBox.Show("Order Settings saved successfully", "Settings Saved");

            }
            catch (Exception ex)
            {
                // The writer truncated any existing file when it opened it, so a failure part-way
                // through, such as a null settings object, leaves a file holding only the part
                // written so far.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SaveSupplierSettings");
            }
            finally
            {
                //Close all objects
                myXmlSettings.Close();
            }
        }

        /// <summary>
        /// Load Supplier order settings.
        /// </summary>
        public static void LoadSupplierSettings()
        {
            //Settings files
            FileInfo mySettings = new FileInfo(Application.StartupPath + @"\Config\SupplierOrderSettings.xml");
            //All Settings
            XmlTextReader myXmlSettings = new XmlTextReader(mySettings.FullName);

            // Any error inside this block, including bad values or an unexpected layout, ends in
            // the catch below, so none of them is thrown to the caller.
            try
            {
                //Initialize object
                if (EmailGatewaySettings == null)
                {
                    // These are created before any reading, so the three objects exist even when
                    // the file is missing, malformed or fails half-way; existing objects are kept
                    // and their fields overwritten one by one.
                    EmailGatewaySettings = new EmailGatewaySettings();
                }
                if (WebGatewaySettings == null)
                {
                    WebGatewaySettings = new WebGatewaySettings();
                }
                if (DialUpSettings == null)
                {
                    DialUpSettings = new DialUpSettings();
                }

                // The reader was built on this path before the check, but it is read from only
                // when the file exists.
                if (mySettings.Exists == true)
                {
                    // Skipping whitespace makes the fixed Read counts below work; with indentation
                    // nodes present, each Read would stop on whitespace instead of the next
                    // element.
                    myXmlSettings.WhitespaceHandling = WhitespaceHandling.None;
                    // A document type declaration in the file makes reading throw, and that
                    // exception lands in the catch below.
                    myXmlSettings.DtdProcessing = DtdProcessing.Prohibit;
                    // Read past the XMLDeclaration then Whitepaces.
                    myXmlSettings.Read();
                    //supplier master element
                    myXmlSettings.Read();
                    //supplier general
                    myXmlSettings.Read();
                    //supplier general element
                    myXmlSettings.Read();

                    // The four Reads pass the declaration, the root and General, and stop on
                    // OrderChannel. ReadElementString returns its text and leaves the reader on
                    // the next node, here </General>. Unknown text falls back to Email: " fax "
                    // becomes Fax after trimming and upper-casing, but "Post" becomes Email.
                    SupplierOrderChannel = Converters.ConvertStringToOrderChannel(myXmlSettings.ReadElementString("OrderChannel"));

                    //order email settings
                    myXmlSettings.Read();
                    // From </General>, the first Read reaches <EmailSettings> and this one reaches
                    // <SMTPServer>; each later section is entered by the same pair of Reads.
                    myXmlSettings.Read();

                    // If an element is missing, renamed or out of order, ReadElementString throws;
                    // fields already set keep their new values, and the rest keep whatever they
                    // held before.
                    EmailGatewaySettings.SmtpServer = Convert.ToString(myXmlSettings.ReadElementString("SMTPServer"));
                    EmailGatewaySettings.UserName = Convert.ToString(myXmlSettings.ReadElementString("SMTPUserName"));
                    EmailGatewaySettings.Password = Convert.ToString(myXmlSettings.ReadElementString("SMTPPassword"));

                    //order gateway settings
                    myXmlSettings.Read();
                    myXmlSettings.Read();

                    WebGatewaySettings.WebGatewayLink = Convert.ToString(myXmlSettings.ReadElementString("GatewayURL"));
                    WebGatewaySettings.UserName = Convert.ToString(myXmlSettings.ReadElementString("GateWayUserName"));
                    WebGatewaySettings.Password = Convert.ToString(myXmlSettings.ReadElementString("GatewayPassword"));

                    //order fax settings
                    myXmlSettings.Read();
                    myXmlSettings.Read();

                    DialUpSettings.DeviceName = Convert.ToString(myXmlSettings.ReadElementString("DeviceName"));
                    DialUpSettings.Port = Convert.ToString(myXmlSettings.ReadElementString("Port"));
                    DialUpSettings.BaudRate = Convert.ToString(myXmlSettings.ReadElementString("BaudRate"));
                    DialUpSettings.Parity = Convert.ToString(myXmlSettings.ReadElementString("Parity"));
                    // A value that is not a number makes this throw a FormatException, so
                    // PlaySound is then never read.
                    DialUpSettings.RetryCount = Convert.ToInt32(myXmlSettings.ReadElementString("RetryCount"));
                    // Parsing ignores case, so both the "True" that save writes and the "false" in
                    // the default file are accepted.
                    DialUpSettings.PlaySound = Convert.ToBoolean(myXmlSettings.ReadElementString("PlaySound"));
                    myXmlSettings.Close();
                }
                else
                {
                    // With no file present, defaults are written and this method then runs again
                    // to read them, so the properties end up holding the default values.
                    bool isDefaultSettingsFileCreated = CreateDefaultSupplierSettings();
                    if (isDefaultSettingsFileCreated == true)
                    {
                        // The second call finds the file, because CreateDefaultSupplierSettings
                        // returns true only after writing and closing it. If creation fails, the
                        // properties stay as they were, apart from any empty objects created
                        // above.
                        LoadSupplierSettings();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FrenchizeLinkSettings in Web Settings");
            }
            finally
            {
                // Runs on every path, including after the Close above and when the file did not
                // exist and nothing was read.
                myXmlSettings.Close();
            }
        }

        /// <summary>
        /// Writes the default settings file in the layout the loader expects and returns true once
        /// it is written. It replaces any existing file without checking and shows no message. On a
        /// write error it logs the exception and returns false.
        /// </summary>
        public static bool CreateDefaultSupplierSettings()
        {
            // The folder is created first because the file writer below does not create missing
            // directories.
            DirectoryInfo directoryInfo = new DirectoryInfo(Application.StartupPath + @"\Config");
            if (!directoryInfo.Exists)
            {
                directoryInfo.Create();
            }

            // Created outside the try, so an error opening the file goes to the caller; when the
            // caller is LoadSupplierSettings, that error is caught and logged there.
            XmlTextWriter myXmlSettings = new XmlTextWriter( Application.StartupPath + @"\Config\SupplierOrderSettings.xml",Encoding.UTF8);
            
            try
            {
                //Write file header
                myXmlSettings.WriteStartDocument(true);
                myXmlSettings.Formatting = Formatting.Indented;
                myXmlSettings.Indentation = 2;
                myXmlSettings.WriteStartElement("SupplierOrderSettings");

                //General order settings
                myXmlSettings.WriteStartElement("General");

                myXmlSettings.WriteStartElement("OrderChannel");
                // The default channel is Email, the same value the channel converter falls back to
                // for unrecognised text.
                myXmlSettings.WriteString(OrderChannel.Email.ToString());
                myXmlSettings.WriteEndElement();

                myXmlSettings.WriteEndElement();

                //Email order settings
                myXmlSettings.WriteStartElement("EmailSettings");
                myXmlSettings.WriteStartElement("SMTPServer");
                myXmlSettings.WriteString("smtp.ordergateway.example");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("SMTPUserName");
                myXmlSettings.WriteString("admin");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("SMTPPassword");
                myXmlSettings.WriteString("admin");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteEndElement();

                //WNet order settings
                myXmlSettings.WriteStartElement("GatewaySettings");
                myXmlSettings.WriteStartElement("GatewayURL");
                myXmlSettings.WriteString("fax.ordergateway.example");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("GateWayUserName");
                myXmlSettings.WriteString("admin");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("GatewayPassword");
                myXmlSettings.WriteString("admin");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteEndElement();

                //Fax order settings
                myXmlSettings.WriteStartElement("FaxSettings");
                myXmlSettings.WriteStartElement("DeviceName");
                myXmlSettings.WriteString("None");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("Port");
                // Fax defaults are stored as text: port "1", baud "9600", parity "None", retry
                // count "3" and PlaySound "false", all of which the loader's conversions accept.
                myXmlSettings.WriteString("1");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("BaudRate");
                myXmlSettings.WriteString("9600");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("Parity");
                myXmlSettings.WriteString("None");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("RetryCount");
                myXmlSettings.WriteString("3");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteStartElement("PlaySound");
                myXmlSettings.WriteString("false");
                myXmlSettings.WriteEndElement();
                myXmlSettings.WriteEndElement();

                myXmlSettings.WriteEndElement();

                //File close
                myXmlSettings.Close();

                // True tells LoadSupplierSettings that the file now exists and can be loaded.
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CreateDefaultSupplierSettings");
                
            }
            // Reached only after an exception has been caught and logged above.
            return false;
        }

        #endregion
    }
}
