/*
 * Gallery labels serialized by name; Soon is 0 and the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum GalleryStatus
    {
        Soon = 0,
        Hot,
        EditorPick
    }
}
