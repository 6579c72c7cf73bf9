/*
 * Arabic-script labels numbered 0 to 4 that match Language by value, so an int cast maps between
 * the two enums.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum LanguageAr
    {
        الأنكليزية=0,
        العربية,
        التركية,
        اليابانية,
        اخرى,
    }
}
