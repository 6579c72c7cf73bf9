/*
 * Error categories serialized by name. No values are explicit, so Unknown is 0 and is also the
 * default value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ExceptionType
    {
        Unknown,
        AuthorizationTokenInvalid,
        OldVersion,
        NoInternet,
        LoginFaild,
        NoNetwork,
        AlreadyExist,
        InvalidInput
    }
}
