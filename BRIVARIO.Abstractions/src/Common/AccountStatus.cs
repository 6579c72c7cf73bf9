/*
 * Account states with explicit values 0 to 7. The string converter makes Json.NET write member
 * names, so renaming a member changes the serialized value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AccountStatus
    {
        Active = 0,
        Suspended = 1,
        Frozen = 2,
        TempActive = 3,
        Deleted = 4,
        Blocked = 5,
        UnSubscribed = 6,
        Removed = 7
    }
}
