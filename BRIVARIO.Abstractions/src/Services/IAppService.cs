/*
 * Declares the application-level calls: messages and requests, devices, cities and weather,
 * categories, languages, the latest version, gallery images and entertainment. Each call returns a
 * Task of Response or ResponseList, and the list calls take an ApiQuery that pairs a search type
 * with a sort type.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Services
{
public interface IAppService
{
Task<Response<ClientMessageResponseDto>> SendMessageAsync(ClientMessageRequest clientMessage);
Task<Response<ClientRequestResponseDto>> SendRequestAsync(ClientRequestRequest clientRequest);
Task<ResponseList<DeviceResponseDto>> GetDevicesAsync(ApiQuery<GeneralSearch, GeneralSort> query);
Task<Response<DeviceResponseDto>> GetCurrentDeviceAsync();
Task<Response<string>> TerminateDeviceAsync(string deviceId);
Task<ResponseList<CityResponseDto>> GetCitiesAsync(ApiQuery<GeneralSearch, GeneralSort> query);
Task<Response<WeatherResponseDto>> GetCityWeatherAsync(Int32 Id);
/// <summary>
/// Weather is available by city Id or by a coordinate pair, and the coordinates are passed as
/// strings rather than numbers.
/// </summary>
Task<Response<WeatherResponseDto>> GetWeatherAsync(String lan, String lon);
Task<ResponseList<CategoryResponseDto>> GetCategoriesAsync(ApiQuery<CategorySearch, GeneralSort> query);
/// <summary>
/// Languages come back as a plain List inside Response instead of a ResponseList, and the call
/// takes no query.
/// </summary>
Task<Response<List<LanguageResponseDto>>> GetLanguagesAsync();
Task<Response<AppVersionResponseDto>> GetLatestVersionAsync();
Task<ResponseList<GalleryImageResponseDto>> GetGalleryImagesAsync(ApiQuery<GallerySearch, GeneralSort> query);
Task<Response<EntertainmentResponseDto>> GetEntertainmentAsync();
}
}
