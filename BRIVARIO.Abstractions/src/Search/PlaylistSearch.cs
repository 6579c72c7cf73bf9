/*
 * Playlist search criteria adding an optional playlist type to the inherited general ones.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.Search
{
    public class PlaylistSearch : GeneralSearch
    {
        public PlaylistType? PlaylistType { get; set; }
    }
}
