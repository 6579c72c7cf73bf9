namespace BRIVARIO.Abstractions.Constants
{
    public class ApiConstants
    {
        /// <summary>
        /// The internal and external addresses below are all built from this one host, so changing
        /// it moves all of them. The environment variable BRIVARIO_IPTV_ADDRESS, when set, names it.
        /// </summary>
        public static string IPTVAddress => System.Environment.GetEnvironmentVariable("BRIVARIO_IPTV_ADDRESS") is { Length: > 0 } address ? address : "http://203.0.113.10";

        public static string ApiInternalUrl => $"{IPTVAddress}:9192";
        public static string ApiExternalUrl => $"{IPTVAddress}:9192";

        /// <summary>
        /// The image base appends a path after the port, so callers add only the image-specific
        /// part.
        /// </summary>
        public static string ApiImageInternalUrl => $"{IPTVAddress}:9193/Image/Origin";
        public static string ApiImageExternalUrl => $"{IPTVAddress}:9193/Image/Origin";
    }
}
