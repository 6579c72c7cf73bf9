/*
 * Song search criteria adding optional artist, album, playlist and category ids, a release year,
 * and primary, new and hot flags to the inherited general ones.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.Search
{
    public class SongSearch : GeneralSearch
    {
        public int? ArtistId { get; set; }
        public int? AlbumId { get; set; }
        public int? ReleaseYear { get; set; }
        public int? PlaylistId { get; set; }
        public bool? Primary { get; set; }
        public bool? IsNew { get; set; }
        public bool? IsHot { get; set; }
        public int? CategoryId { get; set; }
    }
}
