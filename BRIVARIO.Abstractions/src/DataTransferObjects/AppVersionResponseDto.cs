/*
 * Describes one app release for a device type: its version string, internal and external links,
 * change log and a Minimum flag.
 */
using System;
using Common = BRIVARIO.Abstractions.Common;
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class AppVersionResponseDto
    {
        public int Id { get; set; }
        /// <summary>
        /// Held as free text, so comparing versions is up to the consumer.
        /// </summary>
        public string? Version { get; set; }
        public Common.DeviceType DeviceType { get; set; }
        public string? InternalAppLink { get; set; }
        public string? ExternalAppLink { get; set; }
        public string? ChangeLog { get; set; }
        public bool Minimum { get; set; }
    }
}
