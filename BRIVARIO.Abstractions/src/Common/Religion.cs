/*
 * Religion option serialized by name; Islamic is 0 and the default.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum Religion
    {
        Islamic=0,
        Christian
    }
}
