/*
 * Carries an album's display data, its artist and category names in English and Arabic, its
 * language, and an optional list of songs. The constructor fixes the inherited media type to
 * Album, so callers never set it themselves.
 */
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class AlbumResponseDto : BaseMediaDto
    {
        public AlbumResponseDto()
        {
            // Without this assignment MediaType would stay at the enum's default value, because
            // BaseMediaDto does not set it.
            MediaType = Common.MediaType.Album;
        }
        public string? Title { get; set; }
        public string? SecondaryTitle { get; set; }
        public string? DescriptionEn { get; set; }
        public string? DescriptionAr { get; set; }
        public int? ReleaseYear { get; set; }
        public string? Poster { get; set; }
        public string? Duration { get; set; }
        /// <summary>
        /// Kept apart from Songs, so a count can be sent even when the song list is null.
        /// </summary>
        public int SongCount { get; set; }
        public string? PersonName { get; set; }
        public string? PersonSecondaryName { get; set; }
        public string? CategoryTitleEn { get; set; }
        public string? CategoryTitleAr { get; set; }
        public Common.Language Language { get; set; }
        public Common.LanguageAr LanguageAr { get; set; }
        /// <summary>
        /// Nullable, so a response may leave out the song list.
        /// </summary>
        public List<SongResponseDto>? Songs { get; set; }
    }
}
