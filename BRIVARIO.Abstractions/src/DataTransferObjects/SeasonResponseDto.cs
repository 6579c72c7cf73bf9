/*
 * Carries one season of a series as a response payload, extending BaseMediaDto with its titles,
 * English and Arabic plots, scores, episode list and owning series. Writer, Director and Actors
 * are not stored: they are worked out from People each time they are read.
 */
using BRIVARIO.Abstractions.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class SeasonResponseDto : BaseMediaDto
    {
        public int Index { get; set; }
        public string Title { get; set; }
        public string SecondaryTitle { get; set; }
        public string Duration { get; set; }
        public int? ReleaseYear { get; set; }
        public SeasonStatus? SeasonStatus { get; set; }
        public string PlotEn { get; set; }
        public string PlotAr { get; set; }
        public string Poster { get; set; }
        public string EpisodePoster { get; set; }
        public double IMDBScore { get; set; }
        public double BRIVARIOScore { get; set; }
        public int BRIVARIOScoreCount { get; set; }
        public double BRIVARIOTotalScore { get; set; }
        public string Tags { get; set; }
        public int EpisodeCount { get; set; }
        public Language Language { get; set; }
        public LanguageAr LanguageAr { get; set; }
        public RateResponseDto Rate { get; set; }

        public int SeriesId { get; set; }
        public string SeriesTitle { get; set; }

        public IEnumerable<PersonResponseDto> People { get; set; }
        /// <summary>
        /// Worked out on every read from People, which must not be null here; returns the first
        /// writer's name, or null when no person has that type.
        /// </summary>
        public string Writer => People.FirstOrDefault(x => x.PersonType == PersonType.Writer)?.Name;
        public string Director => People.FirstOrDefault(x => x.PersonType == PersonType.Director)?.Name;
        /// <summary>
        /// Names of all actors in People order, one per line, so two actors A and B give "A\nB";
        /// with no actors the result is an empty string.
        /// </summary>
        public string Actors => string.Join("\n", People.Where(x => x.PersonType == PersonType.Actor).Select(x => x.Name));

        public IEnumerable<EpisodeResponseDto> Episodes { get; set; }

        public bool IsNew { get; set; }
        public bool IsHot { get; set; }
        public double Hottness { get; set; }
        public SeasonResponseDto()
        {
            // Fixes MediaType to Season so code holding a BaseMediaDto can tell what kind of media
            // it has.
            MediaType = MediaType.Season;
        }
    }
}
