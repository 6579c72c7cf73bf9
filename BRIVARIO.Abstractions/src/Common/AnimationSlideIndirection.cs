/*
 * Four slide directions serialized by name; Left is 0 and therefore the default value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AnimationSlideIndirection
    {
        Left = 0,
        Right,
        Top,
        Bottom
    }
}
