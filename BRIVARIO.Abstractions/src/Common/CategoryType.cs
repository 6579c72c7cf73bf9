/*
 * Content categories serialized by name; Movie is 0 and the others follow in order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CategoryType
    {
        Movie = 0,
        Series,
        Channel,
        Music,
        Show,
    }
}
