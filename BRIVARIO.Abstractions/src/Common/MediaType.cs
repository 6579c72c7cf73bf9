/*
 * Kinds of media item serialized by name, numbered 0 to 7 from Movie to Surah.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum MediaType
    {
        Movie = 0,
        Series,
        Season,
        Episode,
        Person,
        Album,
        Song,
        Surah
    }
}
