/*
 * Declares login, token refresh, profile and preference calls, along with device identity lookups.
 * The device MAC and model getters are synchronous, while the router MAC and device IP lookups
 * return a Task.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;

using System;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Services
{
public interface IAuthService
{
Task<Response<LoginResponseDto>> LoginAsync(String userName, String Password);
String GetDeviceMACAddress();
Task<String> GetRouterMACAddress();
Task<String> GetDeviceIPAddress();
Task<Response<LoginResponseDto>> RefreshTokenAsync();
Task<Response<ClientResponseDto>> GetMeAsync();
Task<Response<LoginResponseDto>> GetProfileAsync();
Task<Response<PreferencesReponseDto>> GetPreferncesAsync();
String GetDeviceModel();
}
}
