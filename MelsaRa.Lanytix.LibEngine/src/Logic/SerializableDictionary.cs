/*
 * Wraps a string-to-string Dictionary so XmlSerializer can store it, by implementing
 * IXmlSerializable with its own format. Each entry becomes an item element holding a key and a
 * value element, and each of those holds a serialized string. ReadXml and WriteXml must use the
 * same element names. ReadXml adds to the existing dictionary rather than replacing it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MelsaRa.Lanytix.LibEngine.Logic
{
    [Serializable()]
    public class SerializableDictionary : IXmlSerializable
    {
        private Dictionary<string, string> _dictionary = new Dictionary<string, string>();
        public Dictionary<string, string> Dictionary
        {
            get { return _dictionary; }
            set { _dictionary = value; }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(string));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(string));
            // An empty wrapper such as <X/> has no end tag, so after reading past it the method
            // must return before the loop and the final ReadEndElement look for one.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty)
                return;

            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");
                reader.ReadStartElement("key");
                string key = (string)keySerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                string value = (string)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();
                // Dictionary.Add throws on a repeated key, so a duplicate key in the XML stops the
                // read.
                _dictionary.Add(key, value);
                reader.ReadEndElement();
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(string));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(string));

            // Writes only the items; the caller writes the outer element, and ReadXml's final
            // ReadEndElement consumes its end tag.
            foreach (string key in _dictionary.Keys)
            {
                writer.WriteStartElement("item");
                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();
                writer.WriteStartElement("value");
                valueSerializer.Serialize(writer, _dictionary[key]);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
