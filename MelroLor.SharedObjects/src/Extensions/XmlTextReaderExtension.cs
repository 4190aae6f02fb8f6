/*
 * Reads an element's text and returns the given default instead of throwing when the read fails.
 */
using System;
using System.Xml;

namespace MelroLor.SharedObjects.Extensions
{
    public static class XmlTextReaderExtension
    {
        public static string TryReadElementString(this XmlTextReader reader, string elementName, string defaultValue = null)
        {
            try
            {
                // On failure, the reader may already have moved past the element.
                return reader.ReadElementString(elementName);
            }
            catch (Exception)
            {
            }
            return defaultValue;
        }
    }
}
