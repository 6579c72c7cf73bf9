/*
 * Person details returned to clients, extending BaseMediaDto with names, English and Arabic
 * descriptions, content counts, country titles in both languages, and related albums and movie
 * links.
 */
using BRIVARIO.Abstractions.Common;

using System;
using System.Collections.Generic;
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class PersonResponseDto : BaseMediaDto
    {
        /// <summary>
        /// MediaType is set to Person on construction, so instances built without an explicit MediaType
        /// report as people.
        /// </summary>
        public PersonResponseDto()
        {
            this.MediaType = MediaType.Person;
        }
        
        public string Name { get; set; }
        public string SecondaryName { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
        /// <summary>
        /// The counts are separate ints set on their own, so they need not match the lengths of the
        /// Albums or PersonMovies lists.
        /// </summary>
        public int SongCount { get; set; }
        public int AlbumCount { get; set; }
        public int MovieCount { get; set; }
        public int SeasonCount { get; set; }
        public string Poster { get; set; }
        /// <summary>
        /// Dob is held as a string, so no date format is parsed or enforced here.
        /// </summary>
        public string Dob { get; set; }
        /// <summary>
        /// PersonType is separate from the inherited MediaType.
        /// </summary>
        public PersonType PersonType { get; set; }
        public string ImdbLink { get; set; }
        public string CountryTitleAr { get; set; }
        public string CountryTitleEn { get; set; }
        public List<AlbumResponseDto> Albums { get; set; }
        /// <summary>
        /// Each entry carries its own role and its own nested MovieResponseDto.
        /// </summary>
        public List<PersonMovieDto> PersonMovies { get; set; }
    }
}
