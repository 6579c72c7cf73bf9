/*
 * Person roles with explicit values 0 to 4, serialized by member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PersonType
    {
        Actor=0,
        Singer=1,
        Director=2,
        Writer=3,
        Other=4
    }
}
