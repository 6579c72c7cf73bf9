/*
 * Movie audience ratings serialized by member name; General is 0 and the default, and Unknown is
 * the last member.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AudienceRatingMovie
    {
        General = 0,
        R17,
        R18,
        PG13,
        PG14,
        PG15,
        PG,
        Unknown,
    }
}
