/*
 * Whether media is Free, which is 0 and the default, or Paid.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum MediaCost
    {
        Free = 0,
        Paid
    }
}
