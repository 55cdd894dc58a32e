/*
 * Thin wrapper over Newtonsoft Json.NET that writes any object as indented JSON text and reads
 * JSON text back into a requested type.
 */
using Newtonsoft.Json;

namespace ObveZo.Domain.Helpers
{
    public class JsonConverter
    {
        public string ExportToJson<T>(T objectToSerialize)
        {
            return JsonConvert.SerializeObject(objectToSerialize, Formatting.Indented);
        }

        public T ImportFromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
