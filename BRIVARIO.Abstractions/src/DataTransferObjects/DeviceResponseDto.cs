/*
 * Describes one device of a client through its state, last-seen time, network addresses, app
 * details, push and socket tokens, and a refresh token with its expiry. It holds data only and
 * checks nothing.
 */
using BRIVARIO.Abstractions.Common;
using System;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class DeviceResponseDto
    {
        public int Id { get; set; }
        public DeviceState State { get; set; }
        public DateTime? LastSeen { get; set; }
        public string IP { get; set; }
        public string AppVersion { get; set; }
        public string AppId { get; set; }
        public string AppType { get; set; }
        public DeviceType DeviceType { get; set; }
        public string DeviceModel { get; set; }
        public string DeviceMacAddress { get; set; }
        public string RouterMacAddress { get; set; }
        public string PushToken { get; set; }
        public string SocketToken { get; set; }
        public string NotificationChannel { get; set; }
        public string RefreshToken { get; set; }
        public DateTime? RefreshTokenValidTo { get; set; }
        public int ClientId { get; set; }
        /// <summary>
        /// CurrentDevice is a plain flag, and nothing here limits it to one device per client.
        /// </summary>
        public bool CurrentDevice { get; set; }
    }
}
