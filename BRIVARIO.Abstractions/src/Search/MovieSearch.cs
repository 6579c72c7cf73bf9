/*
 * Movie search criteria adding optional category and release year to the inherited general ones.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.Search
{
    public class MovieSearch : GeneralSearch
    {
        public int? CategoryId { get; set; }
        public int? ReleaseYear { get; set; }
    }
}
