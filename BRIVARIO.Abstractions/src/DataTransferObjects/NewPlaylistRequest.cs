/*
 * Request carrying the title and the PlaylistType for a playlist to be created.
 */
using BRIVARIO.Abstractions.Common;
using System.ComponentModel.DataAnnotations;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class NewPlaylistRequest
    {
        public string Title { get; set; }
        public PlaylistType PlaylistType { get; set; }
    }
}
