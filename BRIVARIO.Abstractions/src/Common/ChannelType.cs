/*
 * Channel kind, either TV at 0 or Radio at 1, serialized by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ChannelType
    {
        TV = 0,
        Radio
    }
}
