/*
 * Holds session state as settable properties: app and device identity, network addresses,
 * connection state, the client, device, profile, package and provider settings, tokens and
 * credentials.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;

using System;

namespace BRIVARIO.Abstractions.Services
{
public interface IStoreContext
{
String AppId { get; set; }
String AppVersion { get; set; }
String DeviceMacAddress { get; set; }
String RouterMacAddress { get; set; }
String IPAddress { get; set; }

/// <summary>
/// Connection state is kept twice, once as this Boolean and once as the ConnectionStatus string,
/// and nothing here keeps the two in step.
/// </summary>
Boolean InternalConnectionStatus { get; set; }

ClientResponseDto Client { get; set; }
DeviceResponseDto Device { get; set; }
ProfileResponseDto Profile { get; set; }
PackageReponseDto Package { get; set; }
ProviderSettingsReponseDto ProviderSetting { get; set; }
String DeviceModel { get; set; }
String PayDate { get; set; }
String Token { get; set; }
String RefreshToken { get; set; }
String ConnectionStatus { get; set; }
String Password { get; set; }
String Email { get; set; }

}
}
