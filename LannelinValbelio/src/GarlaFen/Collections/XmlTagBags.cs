/*
 * Keeps a list of TagBag items that XmlSerializer writes under a root element named bags, with
 * lookups by bag_id that ignore case under the current culture. LoadXm and ToXML do the conversion
 * to and from text; the file methods only read or write the whole text and pass it to them. LoadXm
 * returns null instead of throwing when the text cannot be parsed, while file access errors and
 * serialization errors reach the caller.
 */
namespace Lannelin.Valbelio.GarlaFen.Collections
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    [XmlRoot("bags")]
    public class XmlTagBags : List<TagBag>
    {
        public XmlTagBags()
        {
        }

        /// <summary>
        /// Stops at the first bag whose bag_id matches; an empty list yields false.
        /// </summary>
        public bool Contains(string bag_id)
        {
            bool found = false;
            foreach (TagBag bag in this)
            {
                found = bag.bag_id.Equals(bag_id, StringComparison.CurrentCultureIgnoreCase);
                if (found)
                {
                    break;
                }
            }
            return found;
        }

        public static XmlTagBags LoadXm(string xmlValue)
        {
            XmlTagBags bags = null;
            XmlSerializer serializer = new XmlSerializer(typeof(XmlTagBags));
            try
            {
                StringReader textReader = new StringReader(xmlValue);
                // DTDs are skipped and no resolver is set, so the reader fetches no external
                // entities.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (XmlReader xmlReader = XmlReader.Create(textReader, settings))
                {
                    // The as cast gives null if the result is not an XmlTagBags.
                    bags = serializer.Deserialize(xmlReader) as XmlTagBags;
                }
                textReader.Close();
                textReader.Dispose();
            }
            catch (Exception exception)
            {
                // Any failure, including a null argument to StringReader, is only written to debug
                // output, and the method returns null.
                Debug.WriteLine(exception.Message);
            }
            return bags;
        }

        public static XmlTagBags LoadXmlFile(string xmlFileName)
        {
            string xmlValue = string.Empty;
            using (StreamReader reader = new StreamReader(xmlFileName))
            {
                xmlValue = reader.ReadToEnd();
                reader.Close();
            }
            return LoadXm(xmlValue);
        }

        public string ToXML()
        {
            string str = string.Empty;
            StringWriter writer = new StringWriter();
            XmlSerializer serializer = new XmlSerializer(base.GetType());
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            // Mapping the empty prefix to an empty namespace keeps the serializer from adding its
            // default xsi and xsd declarations to the root.
            namespaces.Add("", "");
            serializer.Serialize(writer, this, namespaces);
            writer.Close();
            str = writer.ToString();
            writer.Dispose();
            return str;
        }

        /// <summary>
        /// Replaces any existing file with the text from ToXML.
        /// </summary>
        public void ToXMLFile(string xmlFileName)
        {
            string xmlValue = this.ToXML();
            using (StreamWriter writer = new StreamWriter(xmlFileName))
            {
                writer.Write(xmlValue);
                writer.Close();
            }
        }

        [XmlIgnore]
        public TagBag this[string bag_id]
        {
            get
            {
                // Stays null when no bag matches; with duplicate ids the first one in list order
                // is returned.
                TagBag bag = null;
                foreach (TagBag current in this)
                {
                    if (current.bag_id.Equals(bag_id, StringComparison.CurrentCultureIgnoreCase))
                    {
                        bag = current;
                        break;
                    }
                }
                return bag;
            }
        }
    }
}
