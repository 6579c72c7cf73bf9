/*
 * Carries a title to apply to the playlist given by PlaylistId, along with its type.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class UpdatePlaylistRequest
    {
        public string Title { get; set; }

        public int PlaylistId { get; set; }

        public PlaylistType PlaylistType { get; set; }
    }
}
