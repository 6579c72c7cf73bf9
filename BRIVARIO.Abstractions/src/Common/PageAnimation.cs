/*
 * Page transition animations serialized by name. None is 0, the four slide-in directions take 1 to
 * 4 and the four slide-out directions take 5 to 8, then FadeIn is 9 and FadeOut is 10.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRIVARIO.Abstractions.Common
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PageAnimation
    {
        None=0,
        SlideAndFadeInFromRight,
        SlideAndFadeInFromLeft,
        SlideAndFadeInFromBottom,
        SlideAndFadeInFromTop,
        SlideAndFadeOutToRight,
        SlideAndFadeOutToLeft,
        SlideAndFadeOutToBottom,
        SlideAndFadeOutToTop,
        FadeIn,
        FadeOut,
    }
}
