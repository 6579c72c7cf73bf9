/*
 * Describes one link by id, two path strings, and its device type, quality and status as Common
 * enums.
 */
using http = BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class LinkResponseDto
    {
        public int Id { get; set; }
        public string Path { get; set; }
        public string PathRTSP { get; set; }
        public http.DeviceType DeviceType { get; set; }
        public http.Quality Quality { get; set; }
        public http.Status Status { get; set; }
    }
}
