/*
 * Seven channel sources serialized by member name, numbered 0 to 6 in declaration order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ChannelSource
    {
        OSN = 0,
        Bein,
        FTA,
        NetFlix,
        PROTVHD,
        Internet,
        Private,
    }
}
