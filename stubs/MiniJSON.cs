// Stand-in for Facebook's MiniJSON, on System.Text.Json: Dictionary<string, object>, List<object>,
// string, long or double, bool and null.
using System.Linq;
using System.Text.Json;

namespace Facebook.MiniJSON
{
    public static class Json
    {
        /// <summary>
        /// A null string makes JsonDocument.Parse throw in this stub, while MiniJSON's Deserialize
        /// returns null for it.
        /// </summary>
        public static object Deserialize(string json)
        {
            using (JsonDocument document = JsonDocument.Parse(json))
                return Convert(document.RootElement);
        }

        static object Convert(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    return element.EnumerateObject().ToDictionary(property => property.Name, property => Convert(property.Value));
                case JsonValueKind.Array:
                    return element.EnumerateArray().Select(Convert).ToList();
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.Number:
                    long whole;
                    return element.TryGetInt64(out whole) ? whole : (object)element.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }
    }
}
