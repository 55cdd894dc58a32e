/*
 * Rebuilds an object of type T from XML text with XmlSerializer. Malformed XML, or a root that
 * doesn't match T, makes Deserialize throw.
 */
using System.IO;
using System.Xml.Serialization;

namespace ObveZo.Domain.Helpers
{
    public class ImportXmlHelper
    {
        public T XmlToObject<T>(string xmlData)
        {
            XmlSerializer ser = new XmlSerializer(typeof(T));
            T castedObject;
            using (StringReader reader = new StringReader(xmlData))
            {
                castedObject = (T)ser.Deserialize(reader);
            }

            return castedObject;
        }
    }
}
