/*
 * Loads the decrypted fertilizer catalog into one XmlDocument the first time the class is used and
 * answers lookups from it. Each lookup scans every Preparatas element and compares its Pavadinimas
 * attribute exactly, and the first match wins. If the catalog is missing or unreadable, a message
 * box is shown and the exception is rethrown, so the type initializer fails and every later use of
 * the class throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Windows.Forms;
namespace EDS
{
    static class XmlParser
    {
        static readonly XmlDocument XmlDoc;
        static XmlParser()
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // Skipping comments keeps comment nodes out of a preparation's child nodes, which
                // GautiElementus would otherwise turn into elements.
                settings.IgnoreComments = true;
                using (Stream decryptedStream = Sifravimas.Desifruok())
                using (XmlReader reader = XmlReader.Create(decryptedStream, settings))
                {
                    XmlDoc = new XmlDocument();
                    XmlDoc.Load(reader);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Nerasta arba sugadinta \"Trasos.eds\" byla");
                throw ex;
            }
            
        }

        public static string[] GetPreparatuSarasa()
        {
            List<string> preparataiStr = new List<string>();
            foreach (XmlNode preparatas in XmlDoc.DocumentElement.GetElementsByTagName("Preparatas"))
            {
                preparataiStr.Add(preparatas.Attributes["Pavadinimas"].Value);
            }
            // Names come back sorted using the current culture's string comparison.
            preparataiStr.Sort();
            return preparataiStr.ToArray();
        }

        /// <summary>
        /// Gauti trąšų būseną (kietos, skystos)
        /// </summary>
        /// <param name="preparatas">Trąšos</param>
        public static string GautiPreparatoBusena(string preparatas)
        {
            foreach (XmlNode preparatasNode in XmlDoc.DocumentElement.GetElementsByTagName("Preparatas"))
            {
                if (preparatasNode.Attributes["Pavadinimas"].Value == preparatas)
                {
                    // Returns null when no preparation has this name.
                    return preparatasNode.Attributes["Busena"].Value;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Gauna preparato elementus ir jų ppm
        /// </summary>
        /// <param name="preparatas">Trąšos</param>
        public static Elementas[] GautiElementus(string preparatas)
        {
            List<Elementas> elementai = new List<Elementas>();
            foreach (XmlNode preparatasNode in XmlDoc.DocumentElement.GetElementsByTagName("Preparatas"))
            {
                if (preparatasNode.Attributes["Pavadinimas"].Value == preparatas)
                {
                    foreach (XmlNode elementasNode in preparatasNode.ChildNodes)
                    {
                        // Each child's tag name is the element name and its text the ppm, parsed
                        // with Lithuanian culture so a comma is the decimal separator; for example
                        // "0,5" gives 0.5, and text that cannot be parsed leaves ppm at 0.
                        float ppm = 0;
                        float.TryParse(elementasNode.InnerText, NumberStyles.Float,
                            CultureInfo.GetCultureInfo("lt-LT"), out ppm);
                        elementai.Add(new Elementas(elementasNode.Name, ppm));
                    }
                    break;
                }
            }
            return elementai.ToArray();
        }

        public static string GetVersion()
        {
            string version = XmlDoc.DocumentElement.GetAttribute("Versija");
            // GetAttribute returns an empty string when Versija is missing, so both missing and
            // empty give "N/A".
            if (!string.IsNullOrEmpty(version)) return version;
            return "N/A";
        }
    }
}
