/*
 * Device connectivity: Offline is 0 and so the default, followed by Online.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DeviceState
    {
        Offline = 0,
        Online
    }
}
