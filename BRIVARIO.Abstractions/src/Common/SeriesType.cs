/*
 * Series kinds serialized by name: Movie is 0, Series is 1 and Show is 2.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SeriesType
    {
        Movie = 0,
        Series,
        Show
    }
}
