/*
 * Album search criteria adding optional category, person and release-year values to the inherited
 * general ones.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.Search
{
    public class AlbumSearch : GeneralSearch
    {
        public int? CategoryId { get; set; }
        public int? PersonId { get; set; }
        public int? ReleaseYear { get; set; }
    }
}
