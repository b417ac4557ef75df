using System;
using System.IO;

namespace lanneno.Xml
{
    /// <summary>
    /// Object to XML text and back with XmlSerializer. The text is written through a StringWriter,
    /// so its declaration names utf-16 (callers that store it as utf-8 replace that).
    /// </summary>
    public static class Serializer
    {
        public static string GetXMLFromObject(object o)
        {
            if (o == null) return null;
            var serializer = new System.Xml.Serialization.XmlSerializer(o.GetType());
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, o);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Reads an object of the given type from XML text (despite the name, XML to object).
        /// </summary>
        public static object ObjectToXML(string xml, Type objectType)
        {
            var serializer = new System.Xml.Serialization.XmlSerializer(objectType);
            using (var reader = new StringReader(xml))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}
