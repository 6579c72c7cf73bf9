/*
 * Player content kind; Song follows Movie and so has the value 2.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum MoviePalyerType
    {
        Trailer = 0,
        Movie = 1,
        Song
    }
}
