/*
 * Finds the manufacturer for a MAC address using a vendor table deserialized from an XML resource
 * embedded in the assembly, loading it on first lookup.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace MelsaRa.Lanytix.LibEngine.OUI
{
    public static class OUIManager
    {
        private static OUICollection OUIItems = new OUICollection();

        public static void Load()
        {
            // Any failure, such as a missing resource or malformed XML, is swallowed and leaves
            // the table unchanged.
            try
            {
                using (Stream stream = typeof(OUIItem).Assembly.GetManifestResourceStream("MelsaRa.Lanytix.LibEngine.OUI.oui.xml"))
                {
                    var serializer = new XmlSerializer(typeof(OUICollection));
                    // A null resolver keeps the reader from fetching external entities.
                    var reader = XmlReader.Create(new StreamReader(stream), new XmlReaderSettings { XmlResolver = null });

                    OUIItems = (OUICollection)serializer.Deserialize(reader);
                    reader.Close();
                }
            }
            catch
            {
                // ignored
            }
        }

        private static void Init()
        {
            // An empty table, even after a failed load, makes every lookup retry Load.
            if (OUIItems.Count > 0)
            {
                return;
            }

            Load();
        }

        public static string GetManufacturer(string mac)
        {
            Init();

            // Only dashes are stripped: "00-1A-2B" becomes "001A2B"; colons stay. Returns null
            // when nothing matches.
            mac = mac.Replace("-", string.Empty);
            return OUIItems.Find(p => p.IsMatch(mac))?.Manufacturer;
        }
    }
}
