/*
 * Request that names a media item and a playlist by integer id, plus the kind of playlist as a
 * PlaylistType.
 */
using BRIVARIO.Abstractions.Common;
using System.ComponentModel.DataAnnotations;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class NewMediaToPlaylistRequest
    {
        public int MediaId { get; set; }
        public int PlaylistId { get; set; }
        public PlaylistType PlaylistType { get; set; }
    }
}
