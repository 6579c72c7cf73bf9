/*
 * Bundles the profile, device and client DTOs together as one login result.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class LoginResponseDto
    {
        public ProfileResponseDto Profile { get; set; }
        public DeviceResponseDto Device { get; set; }
        public ClientResponseDto Client { get; set; }
    }
}
