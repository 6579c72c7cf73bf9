/*
 * Categories of user message serialized by name, numbered 0 to 6 from Message to Other.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum MessageType
    {
        Message = 0,
        Complain,
        Suggest,
        Note,
        Appreciate,
        Inquery,
        Other
    }
}
