/*
 * Sort direction: Asc is 0 and therefore the default, followed by Desc.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SortOrder
    {
        Asc = 0,
        Desc
    }
}
