/*
 * Series search criteria adding optional release year, cost, season status, type, playlist,
 * series, season and category ids, and new and hot flags to the inherited general ones.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.Search
{
    public class SeriesSearch : GeneralSearch
    {
        public int? ReleaseYear { get; set; }
        public MediaCost? MediaCost { get; set; }
        public SeasonStatus? SeasonStatus { get; set; }
        public SeriesType? SeriesType { get; set; }
        public int? PlaylistId { get; set; }
        public int? SeriesId { get; set; }
        public int? SeasonId { get; set; }
        public bool? IsNew { get; set; }
        public bool? IsHot { get; set; }
        public int? CategoryId { get; set; }
        /// <summary>
        /// Typed with the series rating enum, the same one HistorySearch uses for its series
        /// rating.
        /// </summary>
        public AudienceRatingSeries? AudienceRating { get; set; }
    }
}
