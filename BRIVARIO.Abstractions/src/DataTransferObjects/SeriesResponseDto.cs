/*
 * Carries one series as a response payload, extending BaseMediaDto with titles, English and Arabic
 * descriptions, counts and nested movies, seasons and categories. Genres is built from Categories
 * on each read, and the constructor tags the object as a series.
 */
using BRIVARIO.Abstractions.Common;
using System.Collections.Generic;
using System.Linq;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class SeriesResponseDto : BaseMediaDto
    {
        public string Title { get; set; }
        public string SecondaryTitle { get; set; }
        public string AudienceRating { get; set; }
        public string AudienceRatingString { get; set; }
        public SeriesType SeriesType { get; set; }
        public string Poster { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
        public string Tags { get; set; }
        public int MoviesCount { get; set; }
        public int SeasonsCount { get; set; }
        public Language Language { get; set; }
        public LanguageAr LanguageAr { get; set; }

        public IEnumerable<MovieResponseDto> Movies { get; set; }
        public IEnumerable<SeasonResponseDto> Seasons { get; set; }
        public IEnumerable<CategoryResponseDto> Categories { get; set; }

        public bool IsNew { get; set; }
        public bool IsHot { get; set; }
        public double Hottness { get; set; }
        public bool NewEpisodes { get; set; }
        public bool NewSeasons { get; set; }

        /// <summary>
        /// Joins each category's English title with a bare comma, so "Drama" and "Comedy" give
        /// "Drama,Comedy"; a null Categories gives an empty string instead of throwing.
        /// </summary>
        public string Genres => Categories != null ? string.Join(',', Categories.Select(x => x.TitleEn)) : "";
        public double IMDBScore { get; set; }

        public SeriesResponseDto()
        {
            // Sets MediaType so the base type identifies this object as a series.
            MediaType = MediaType.Series;
        }
    }
}
