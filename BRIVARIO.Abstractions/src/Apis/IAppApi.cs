/*
 * Declares a Refit client for the app's support, device and metadata endpoints. Each method maps
 * to one HTTP request built from its attributes, and the reply comes wrapped in Response or
 * ResponseList. Every call carries the interface-level bearer Authorization header. Paged lists
 * are driven by an ApiQuery whose search and sort types decide which filter fields are sent.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;

namespace BRIVARIO.Abstractions.Apis
{
    /// <summary>
    /// Common
    /// </summary>
    [Headers("Authorization: Bearer")]
    public interface IAppApi : IApi
    {
        [Post("/api/Support/SendMessage")]
        Task<Response<ClientMessageResponseDto>> SendMessageAsync(
            [Body]ClientMessageRequest clientMessage
            );
        [Post("/api/Support/SendRequest")]
        Task<Response<ClientRequestResponseDto>> SendRequestAsync([Body]ClientRequestRequest clientRequest);
        /// <summary>
        /// The ApiQuery is marked [Query], so Refit flattens its properties into query-string
        /// parameters rather than sending a body.
        /// </summary>
        [Get("/api/Devices")]
        Task<ResponseList<DeviceResponseDto>> GetDevicesAsync([Query]ApiQuery<GeneralSearch, GeneralSort> query);
        [Get("/api/Devices/Current")]
        Task<Response<DeviceResponseDto>> GetCurrentDeviceAsync();
        /// <summary>
        /// The device to end is named by the DeviceId query parameter, and the server's reply is a
        /// string.
        /// </summary>
        [Delete("/api/Devices/Terminate")]
        Task<Response<string>> TerminateDeviceAsync([Query]string DeviceId);

        [Get("/api/Meta/Cities")]
        Task<ResponseList<CityResponseDto>> GetCitiesAsync([Query] ApiQuery<GeneralSearch, GeneralSort> query);
        [Get("/api/Meta/Weather/{cityId}")]
        Task<Response<WeatherResponseDto>> GetCityWeatherAsync([Query] int CityId);
        /// <summary>
        /// Longitude and latitude go into the query as strings, exactly as the caller formats them.
        /// </summary>
        [Get("/api/Meta/Weather")]
        Task<Response<WeatherResponseDto>> GetWeatherAsync([Query] string longitude, [Query] string latitude);
        [Get("/api/Meta/Categories")]
        Task<ResponseList<CategoryResponseDto>> GetCategoriesAsync([Query] ApiQuery<CategorySearch, GeneralSort> query);
        /// <summary>
        /// Unlike the other lists, languages come as a plain List inside Response, with no ApiQuery
        /// for paging or filtering.
        /// </summary>
        [Get("/api/Meta/Languages")]
        Task<Response<List<LanguageResponseDto>>> GetLanguagesAsync();
        [Get("/api/Meta/LatestVersion")]
        Task<Response<AppVersionResponseDto>> GetLatestVersionAsync();
        [Get("/api/Meta/Gallery")]
        Task<ResponseList<GalleryImageResponseDto>> GetGalleryAsync([Query] ApiQuery<GallerySearch, GeneralSort> query);
        [Get("/api/Meta/Entertainment")]
        Task<Response<EntertainmentResponseDto>> GetEntertainmentAsync();
    }
}
