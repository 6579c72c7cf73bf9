/*
 * Describes one episode of a series for listing and playback. The constructor fixes MediaType to
 * Episode on the BaseMediaDto base, and the other properties carry text, scores, user state,
 * season and series links, subtitles, links and pricing. IPrice turns MediaCost, Rent and Price
 * into a display label.
 */
using System;
using System.Collections.Generic;
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class EpisodeResponseDto : BaseMediaDto
    {
        public EpisodeResponseDto()
        {
            // Set in the constructor so every new instance reports itself as an episode without
            // the caller setting it.
            this.MediaType = MediaType.Episode;
        }

        public int Index {get;set;}
        public string Title {get;set;}
        public string Duration {get;set;}
        public int? ReleaseYear { get; set; }
        public string DescrptionEn { get; set; }
        public string DescrptionAr { get; set; }
        public string Poster {get;set;}
        public bool HasImage { get; set; }
        public double IMDBScore { get; set; }
        public double BRIVARIOScore { get; set; }
        public int BRIVARIOScoreCount { get; set; }
        public double BRIVARIOTotalScore { get; set; }
        public string Tags { get; set; }
        public Language Language { get; set; }
        public LanguageAr LanguageAr { get; set; }
        public int FavoriteCount { get; set; }
        public int WatchCount { get; set; }
        public bool AlreadyWatched { get; set; }
        public bool IsFavorite { get; set; }
        /// <summary>
        /// SeriesId and SeasonId tie the episode to its season and series, while SeasonTitle,
        /// SeasonIndex and SeriesTitle carry their display names alongside.
        /// </summary>
        public int SeriesId { get; set; }
        public int SeasonId { get; set; }
        public RentResponseDto Rent { get; set; }
        public RateResponseDto Rate { get; set; }
        public string SeasonTitle { get; set; }
        public string SeasonIndex { get; set; }
        public string SeriesTitle { get; set; }
        public IEnumerable<SubtitleResponseDto> Subtitles { get; set; }
       
        public IEnumerable<LinkResponseDto> EpisodeLinks { get; set; }

        public IEnumerable<Int32> PlayLists { get; set; }

        public bool IsNew { get; set; }
        public bool IsHot { get; set; }
        public double Hottness { get; set; }
        public string IPrice
        {
            // Free is checked first, so it wins even when a Rent exists. Otherwise an existing
            // Rent shows the watch label, and if there is none the label is the price with the
            // currency text: Price 5 gives "5 " followed by Strings.BDL.
            get { return MediaCost == MediaCost.Free ? Strings.FreeLower : (this.Rent != null) ? Strings.Watch : $"{Price} {Strings.BDL}"; }
        }
        public MediaCost MediaCost { get; set; }
        public int Price { get; set; }

        public DateTime? ActivatedDate { get; set; }
        public string ActivatedDateRelative { get; set; }
    }
}
