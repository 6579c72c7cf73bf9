/*
 * Roles a credit can record, serialized by name and numbered 0 to 6 from Actor to Other.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CreditType
    {
        Actor = 0,
        Artist,
        Producer,
        Director,
        Writer,
        Musician,
        Other,
    }
}
