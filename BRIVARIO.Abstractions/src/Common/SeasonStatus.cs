/*
 * Season completion state serialized by name; Complete is 0 and the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SeasonStatus
    {
        Complete = 0,
        InComplete,
        Stopped
    }
}
