/*
 * Bundles the movie, series, show and music sections into one response; each property stays null
 * until set.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class EntertainmentResponseDto
    {
        public MoviesSectionEntertainmentResponseDto MoviesSection { get; set; } 
        public SeriesSectionEntertainmentResponseDto SeriesSection { get; set; } 
        public ShowSectionEntertainmentResponseDto ShowSection { get; set; } 
        public MusicSectionEntertainmentResponseDto MusicSection { get; set; } 
    }
}
