/*
 * Request body pairing a video id with an integer elapsed time.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class YTHistoryRequest
    {
        public int VideoId { get; set; }
        public int ElapsedTime { get; set; }
    }
}
