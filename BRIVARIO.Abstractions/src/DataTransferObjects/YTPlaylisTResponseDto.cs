/*
 * Playlist with id, title, poster and a channel id, carrying its videos as a list that stays null
 * until set.
 */
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class YTPlaylisTResponseDto
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Poster { get; set; }
        public int ChannelId { get; set; }
        public List<YTVideoResponseDto> Videos { get; set; }
    }
}
