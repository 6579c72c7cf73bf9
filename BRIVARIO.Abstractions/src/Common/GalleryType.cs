/*
 * Gallery content kinds serialized by name, with General at 0 followed by three media kinds.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum GalleryType
    {
        General = 0,
        Movie,
        Series,
        Music,
    }
}
