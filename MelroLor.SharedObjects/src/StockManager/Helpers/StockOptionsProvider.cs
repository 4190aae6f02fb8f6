namespace MelroLor.SharedObjects.StockManager.Helpers
{
    #region USING

    using System;
    using System.IO;
    using System.Xml;
    using System.Text;
    using System.Windows.Forms;

    #endregion

    #region CLASS :::::::::::::::: StockOptionsProvider

    /// <summary>
    /// Holds the stock alert settings as static fields, filled from Config\StockOptions.xml under
    /// the application startup folder. Every caller shares one copy.
    /// </summary>
    public static class StockOptionsProvider
    {
        #region PUBLIC MEMBERS

        public static bool BcheckOrderOnStartup;
        public static int LowStockColor;
        public static int ZeroStockColor;
        public static bool TextOnLowStock;
        public static bool TextOnZeroStock;
        public static int LowStockTextTemplateId;
        public static int ZeroStockTextTemplateId;
        public static bool EmailOnLowStock;
        public static bool EmailOnZeroStock;
        public static int LowStockEmailTemplateId;
        public static int ZeroStockEmailTemplateId;
        public static string MobileNumber;
        public static string EmailAddress;

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Reads the settings file by position, not by name lookup. Each ReadElementString expects
        /// the named element next, so the element order here must match the order
        /// CreateDefaultStockOptionsFile writes.
        /// </summary>
        public static void LoadStockOptionsFile()
        {
            try
            {
                // The path is fixed to the startup folder, so the file must sit beside the
                // executable.
                FileInfo _fileInfo = new FileInfo(Application.StartupPath + "\\Config\\StockOptions.xml");
                if (_fileInfo.Exists)
                {
                    XmlTextReader _xmlTextReader = new XmlTextReader(_fileInfo.FullName);
                    // DTDs are rejected and no external resolver is used, so the file cannot pull
                    // in outside content.
                    _xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
                    _xmlTextReader.XmlResolver = null;
                    _xmlTextReader.WhitespaceHandling = WhitespaceHandling.None;
                    // With whitespace skipped, these two reads move past the XML declaration and
                    // the StockOptions root tag.
                    _xmlTextReader.Read();
                    _xmlTextReader.Read();

                    // Each pair of plain Read calls steps over one group tag, such as General,
                    // StockColors or StockTextOptions. Adding or removing a group means changing
                    // these pairs.
                    _xmlTextReader.Read();
                    _xmlTextReader.Read();

                    // Convert.ToBoolean accepts only "true" or "false", in any letter case. Any
                    // other text throws, and the exception is logged below.
                    BcheckOrderOnStartup = Convert.ToBoolean(_xmlTextReader.ReadElementString("BcheckOrderOnStartup"));

                    _xmlTextReader.Read();
                    _xmlTextReader.Read();

                    // The colour is read as a signed int, so the defaults are negative numbers.
                    LowStockColor = Convert.ToInt32(_xmlTextReader.ReadElementString("LowStockColor"));

                    ZeroStockColor = Convert.ToInt32(_xmlTextReader.ReadElementString("ZeroStockColor"));

                    _xmlTextReader.Read();
                    _xmlTextReader.Read();

                    TextOnLowStock = Convert.ToBoolean(_xmlTextReader.ReadElementString("TextOnLowStock"));

                    // Convert.ToInt32 throws on empty or non-numeric text. When any read fails,
                    // the fields after it keep their earlier values.
                    LowStockTextTemplateId = Convert.ToInt32(_xmlTextReader.ReadElementString("LowStockTextTemplateId"));

                    TextOnZeroStock = Convert.ToBoolean(_xmlTextReader.ReadElementString("TextOnZeroStock"));

                    ZeroStockTextTemplateId = Convert.ToInt32(_xmlTextReader.ReadElementString("ZeroStockTextTemplateId"));

                    MobileNumber = Convert.ToString(_xmlTextReader.ReadElementString("MobileNumber"));

                    _xmlTextReader.Read();
                    _xmlTextReader.Read();

                    EmailOnLowStock = Convert.ToBoolean(_xmlTextReader.ReadElementString("EmailOnLowStock"));

                    LowStockEmailTemplateId = Convert.ToInt32(_xmlTextReader.ReadElementString("LowStockEmailTemplateId"));

                    EmailOnZeroStock = Convert.ToBoolean(_xmlTextReader.ReadElementString("EmailOnZeroStock"));

                    ZeroStockEmailTemplateId = Convert.ToInt32(_xmlTextReader.ReadElementString("ZeroStockEmailTemplateId"));

                    EmailAddress = Convert.ToString(_xmlTextReader.ReadElementString("EmailAddress"));

                    // The reader is only closed on the success path.
                    _xmlTextReader.Close();
                }
                else if (CreateDefaultStockOptionsFile())
                {
                    // Once the default file is written, it is read back in, so the fields take
                    // their values from the file rather than from code.
                    LoadStockOptionsFile();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown. Callers get no signal that loading failed.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadStockOptionsFile in Stock Options");
            }
        }

        /// <summary>
        /// Writes StockOptions.xml with default values and creates the Config folder first if
        /// needed. Returns true only when the whole file was written.
        /// </summary>
        private static bool CreateDefaultStockOptionsFile()
        {
            try
            {
                DirectoryInfo _directoryInfo = new DirectoryInfo(Application.StartupPath + "\\Config");
                if (!_directoryInfo.Exists)
                {
                    _directoryInfo.Create();
                }

                XmlTextWriter _xmlTextWriter = new XmlTextWriter(Application.StartupPath + "\\Config\\StockOptions.xml", Encoding.UTF8);
                // Passing true marks the document as standalone in the XML declaration.
                _xmlTextWriter.WriteStartDocument(true);
                _xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                _xmlTextWriter.Indentation = 2;
                // Write the Start Tag for the StockOptions Section
                _xmlTextWriter.WriteStartElement("StockOptions");
                _xmlTextWriter.WriteStartElement("General");
                // Write the Start Tag for the BcheckOrderOnStartup record
                _xmlTextWriter.WriteStartElement("BcheckOrderOnStartup");
                // Bool values are written as lowercase text so Convert.ToBoolean can read them
                // back.
                _xmlTextWriter.WriteString("true");
                // End the BcheckOrderOnStartup tag
                _xmlTextWriter.WriteEndElement();
                // End the General tag
                _xmlTextWriter.WriteEndElement();
                _xmlTextWriter.WriteStartElement("StockColors");
                // Write the Start Tag for the lowStockColor record
                _xmlTextWriter.WriteStartElement("LowStockColor");
                _xmlTextWriter.WriteString("-16711805");
                // End the lowStockColor tag
                _xmlTextWriter.WriteEndElement();

                // Write the Start Tag for the zeroStockColor record
                _xmlTextWriter.WriteStartElement("ZeroStockColor");
                _xmlTextWriter.WriteString("-32576");
                // End the zeroStockColor tag
                _xmlTextWriter.WriteEndElement();
                // End the StockColors tag
                _xmlTextWriter.WriteEndElement();
                _xmlTextWriter.WriteStartElement("StockTextOptions");
                // Write the Start Tag for the TextOnLowStock record
                _xmlTextWriter.WriteStartElement("TextOnLowStock");
                _xmlTextWriter.WriteString("false");
                // End the TextOnLowStock tag
                _xmlTextWriter.WriteEndElement();

                // Write the Start Tag for the LowStockTextTemplateId record
                _xmlTextWriter.WriteStartElement("LowStockTextTemplateId");
                // Every template id defaults to -1, and both alert types start switched off.
                _xmlTextWriter.WriteString("-1");
                // End the LowStockTextTemplateId tag
                _xmlTextWriter.WriteEndElement();

                // Write the Start Tag for the TextOnZeroStock record
                _xmlTextWriter.WriteStartElement("TextOnZeroStock");
                _xmlTextWriter.WriteString("false");
                // End the TextOnZeroStock tag
                _xmlTextWriter.WriteEndElement();

                // Write the Start Tag for the ZeroStockTextTemplateId record
                _xmlTextWriter.WriteStartElement("ZeroStockTextTemplateId");
                _xmlTextWriter.WriteString("-1");
                // End the ZeroStockTextTemplateId tag
                _xmlTextWriter.WriteEndElement();

                // Write the Start Tag for the MobileNumber record
                _xmlTextWriter.WriteStartElement("MobileNumber");
                // An empty string is written, so the element exists and the positional reader
                // finds it.
                _xmlTextWriter.WriteString("");
                // End the MobileNumber tag
                _xmlTextWriter.WriteEndElement();
                // End the StockTextOptions tag
                _xmlTextWriter.WriteEndElement();
                _xmlTextWriter.WriteStartElement("StockEmailOptions");
                // Write the Start Tag for the EmailOnLowStock record
                _xmlTextWriter.WriteStartElement("EmailOnLowStock");
                _xmlTextWriter.WriteString("false");
                // End the EmailOnLowStock tag
                _xmlTextWriter.WriteEndElement();

                // Write the Start Tag for the LowStockEmailTemplateId record
                _xmlTextWriter.WriteStartElement("LowStockEmailTemplateId");
                _xmlTextWriter.WriteString("-1");
                // End the LowStockEmailTemplateId tag
                _xmlTextWriter.WriteEndElement();

                // Write the Start Tag for the EmailOnZeroStock record
                _xmlTextWriter.WriteStartElement("EmailOnZeroStock");
                _xmlTextWriter.WriteString("false");
                // End the EmailOnZeroStock tag
                _xmlTextWriter.WriteEndElement();

                // Write the Start Tag for the ZeroStockEmailTemplateId record
                _xmlTextWriter.WriteStartElement("ZeroStockEmailTemplateId");
                _xmlTextWriter.WriteString("-1");
                // End the ZeroStockEmailTemplateId tag
                _xmlTextWriter.WriteEndElement();

                // Write the Start Tag for the EmailAddress record
                _xmlTextWriter.WriteStartElement("EmailAddress");
                _xmlTextWriter.WriteString("");
                // End the EmailAddress tag
                _xmlTextWriter.WriteEndElement();
                // End the StockEmailOptions tag
                _xmlTextWriter.WriteEndElement();
                // End the Document
                _xmlTextWriter.WriteEndElement();
                _xmlTextWriter.Close();

                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CreateDefaultStockOptionsFile in Stock Options");
            }
            return false;
        }
        #endregion
    }

    #endregion
}
