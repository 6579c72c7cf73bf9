/*
 * Request body naming a video and an integer Like reaction value.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class ReactYtVideoRequest
    {
        public int VideoId { get; set; }
        public int Like { get; set; }
    }
}
