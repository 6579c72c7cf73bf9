/*
 * Video quality levels; General is 0 and the default, followed by FHD through MD.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum Quality
    {
        General=0,
        FHD,
        HD,
        SD,
        MD
    }
}
