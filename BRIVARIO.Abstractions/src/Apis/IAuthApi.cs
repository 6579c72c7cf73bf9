/*
 * Declares the Refit client for sign-in, token refresh and reading the signed-in account. Login
 * and refresh identify the device through fixed headers, plus per-call headers for app version,
 * app id, MAC addresses, IP and model, and both return a LoginResponseDto. Only the three account
 * reads add the bearer Authorization header, because it is set on each of those methods rather
 * than on the interface.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Refit;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    public interface IAuthApi : IApi
    {
        [Post("/api/Account/Login")]
        [Headers("Accept-Language: en-US"
            , "device-type: Desktop"
            , "device-os: Windows10"
            , "push-token: "
            , "notification-token: "
            )]
        Task<Response<LoginResponseDto>> LoginAsync([Body] LoginApiRequest loginApiRequest
            , [Header("app-version")] string appVersion
            , [Header("app-id")] string appId
            , [Header("device-mac-address")] string DeviceMacAddress
            , [Header("router-mac-address")] string RouterMacAddress
            , [Header("device-ip")] string ipAddress
            , [Header("device-model")] string model
            );

        /// <summary>
        /// Refresh sends no body: the previous refresh token travels in the refresh-token header,
        /// along with the same device headers as login.
        /// </summary>
        [Post("/api/Account/RefreshToken")]
        [Headers("Accept-Language: en-US"
            , "device-type: Desktop"
            , "device-os: Windows10"
            , "push-token: "
            , "notification-token: "
            )]
        Task<Response<LoginResponseDto>> RefreshTokenAsync([Header("refresh-token")] string oldRefreshToken
            , [Header("app-version")] string appVersion
            , [Header("app-id")] string appId
            , [Header("device-mac-address")] string DeviceMacAddress
            , [Header("router-mac-address")] string RouterMacAddress
            , [Header("device-ip")] string ipAddress
            , [Header("device-model")] string model
            );

        [Get("/api/Account/Me")]
        [Headers("Authorization: Bearer")]
        Task<Response<ClientResponseDto>> GetMeAsync();

        /// <summary>
        /// Returns the same LoginResponseDto shape as login, whereas GetMeAsync returns a
        /// ClientResponseDto.
        /// </summary>
        [Get("/api/Account/Profile")]
        [Headers("Authorization: Bearer")]
        Task<Response<LoginResponseDto>> GetProfileAsync();

        [Get("/api/Account/Preferences")]
        [Headers("Authorization: Bearer")]
        Task<Response<PreferencesReponseDto>> GetPreferncesAsync();
    }
}
