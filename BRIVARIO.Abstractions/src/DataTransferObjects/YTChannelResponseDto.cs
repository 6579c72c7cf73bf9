/*
 * Describes a channel by id, name and poster, plus a Subscribed flag.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class YTChannelResponseDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Poster { get; set; }
        public bool Subscribed { get; set; }
    }
}
