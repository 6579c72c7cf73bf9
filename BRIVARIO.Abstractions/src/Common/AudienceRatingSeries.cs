/*
 * Series audience ratings serialized by member name; General is 0 and the default, and Unknown is
 * the last member.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AudienceRatingSeries
    {
        General = 0,
        TV_PG,
        TV_MA,
        TV_MiniSeries,
        TV_14,
        Unknown,
    }
}
