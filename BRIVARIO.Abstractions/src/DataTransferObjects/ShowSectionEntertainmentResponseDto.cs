/*
 * Show section response where the hot and recently added entries are series but the history
 * entries are single episodes.
 */
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class ShowSectionEntertainmentResponseDto
    {
        public IEnumerable<SeriesResponseDto> Hot { get; set; }
        public IEnumerable<SeriesResponseDto> RecentlyAdded { get; set; }
        public IEnumerable<EpisodeResponseDto> History { get; set; }
    }
}
