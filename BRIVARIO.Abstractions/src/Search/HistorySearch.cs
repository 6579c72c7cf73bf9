/*
 * History search criteria adding optional history type, release year and separate movie and series
 * audience ratings to the inherited general ones.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.Search
{
    public class HistorySearch : GeneralSearch
    {
        public HistoryType? HistoryType { get; set; }

        public int? ReleaseYear { get; set; }
        public AudienceRatingMovie? AudienceRatingMovie { get; set; }
        public AudienceRatingSeries? AudienceRatingSeries { get; set; }
    }
}
