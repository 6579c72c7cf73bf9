/*
 * Kinds of playlist content serialized by name, numbered 0 to 3 from Song to Channel.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PlaylistType
    {
        Song = 0,
        Movie,
        Episode,
        Channel
    }
}
