/*
 * Carries the series section's lists: hot and recently added hold whole series, but history holds
 * individual episodes.
 */
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class SeriesSectionEntertainmentResponseDto
    {
        public IEnumerable<SeriesResponseDto> Hot { get; set; }
        public IEnumerable<SeriesResponseDto> RecentlyAdded { get; set; }
        public IEnumerable<EpisodeResponseDto> History { get; set; }
    }
}
