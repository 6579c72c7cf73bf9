/*
 * Three song sequences for a music section response, each typed as IEnumerable so any sequence of
 * songs can be assigned.
 */
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class MusicSectionEntertainmentResponseDto
    {
        public IEnumerable<SongResponseDto> Hot { get; set; }
        public IEnumerable<SongResponseDto> RecentlyAdded { get; set; }
        public IEnumerable<SongResponseDto> History { get; set; }
    }
}
