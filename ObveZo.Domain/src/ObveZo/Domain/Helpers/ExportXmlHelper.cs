/*
 * Serializes an object to XML text in the returned StringWriter. It uses the object's runtime
 * type, not T, so a null argument throws here.
 */
using System.IO;
using System.Xml.Serialization;

namespace ObveZo.Domain.Helpers
{
    public class ExportXmlHelper
    {
        public StringWriter ExportToXML<T>(T objectToSerialise)
        {
            var stringWriter = new StringWriter(new System.Text.StringBuilder());
            var ex = new XmlSerializer(objectToSerialise.GetType());
            var ns = new XmlSerializerNamespaces();
            ex.Serialize(stringWriter, objectToSerialise, ns);

            return stringWriter;


        }
    }
}
