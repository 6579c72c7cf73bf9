/*
 * Client platforms serialized by name; General is 0 and is the default when none is set.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DeviceType
    {
        General = 0,
        Android,
        IOS,
        Desktop,
        Launcher,
        Web
    }
}
