/*
 * Content languages with explicit values 0 to 4; LanguageAr uses the same positions for its
 * labels.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum Language
    {
        English = 0,
        Arabic = 1,
        Turkish =2,
        Japanese=3,
        Other=4
    }
}
