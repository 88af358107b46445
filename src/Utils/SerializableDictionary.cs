/*
 * Dictionary of string keys to arbitrary values that XmlSerializer can write and read through
 * IXmlSerializable. WriteXml emits one item element per entry, holding a key element and a value
 * element, and ReadXml walks the same shape back into the dictionary, so the two must change
 * together. The root element name comes from the XmlRoot attribute. WriteXml writes only the
 * children, while ReadXml consumes the root's start and end tags itself.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

namespace MileLio.Commons.Utils
{
    [XmlRoot("dictionary")]
    public class SerializableDictionary
        : Dictionary<string, object>, IXmlSerializable
    {
        #region Constructors

        public SerializableDictionary()
            : base()
        {
        }

        public SerializableDictionary(IDictionary<string, object> dictionary)
            : base(dictionary)
        {
        }

        public SerializableDictionary(IEqualityComparer<string> comparer)
            : base(comparer)
        {
        }

        public SerializableDictionary(int capacity)
            : base(capacity)
        {
        }

        public SerializableDictionary(IDictionary<string, object> dictionary, IEqualityComparer<string> comparer)
            : base(dictionary, comparer)
        {
        }

        public SerializableDictionary(int capacity, IEqualityComparer<string> comparer)
            : base(capacity, comparer)
        {
        }

        #endregion

        #region ISerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Entries are added one by one onto whatever the dictionary already holds, so a key that
        /// is already present, or a duplicate key in the input, makes Add throw.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(string));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(object));
            // A self-closing root has no end tag, so after Read steps past it the method must
            // return before reaching the loop and the final ReadEndElement.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();
            if (wasEmpty)
                return;
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");
                reader.ReadStartElement("key");
                string key = (string)keySerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                object value = valueSerializer.Deserialize(reader);
                reader.ReadEndElement();
                this.Add(key, value);
                reader.ReadEndElement();
                // Skips whitespace between items so the loop test sees either the next item or the
                // root's end tag.
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(string));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(object));
            // Entries are written in the dictionary's enumeration order. Each key and value gets
            // its own named wrapper, so ReadXml can find them by name.
            foreach (string key in this.Keys)
            {
                writer.WriteStartElement("item");
                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();
                writer.WriteStartElement("value");
                object value = this[key];
                valueSerializer.Serialize(writer, value);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
