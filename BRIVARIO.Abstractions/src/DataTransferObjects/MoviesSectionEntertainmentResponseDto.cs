/*
 * Carries three lists of movie items, hot, recently added and history; unset lists stay null, not
 * empty.
 */
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class MoviesSectionEntertainmentResponseDto
    {
        public IEnumerable<MovieResponseDto> Hot { get; set; }
        public IEnumerable<MovieResponseDto> RecentlyAdded { get; set; }
        public IEnumerable<MovieResponseDto> History { get; set; }
    }
}
