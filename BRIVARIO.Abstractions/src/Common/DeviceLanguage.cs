/*
 * Device language, serialized by name: English is 0 and the default, followed by Arabic.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DeviceLanguage
    {
        English = 0,
        Arabic,
    }
}
