/*
 * Refit contract for listing and changing playlists. Listing, creating and renaming are generic,
 * so the caller picks the type argument T of PlaylistResponseDto that the reply is deserialized
 * into. Remove and media calls return a plain string result.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Refit;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    [Headers("Authorization: Bearer")]
    public interface IPlaylistApi : IApi
    {
        [Get("/api/Playlists")]
        Task<ResponseList<PlaylistResponseDto<T>>> GetPlaylistsAsync<T>([Query] ApiQuery<PlaylistSearch, GeneralSort> query);

        [Post("/api/Playlists")]
        Task<Response<PlaylistResponseDto<T>>> CreatePlaylistAsync<T>([Body] NewPlaylistRequest playlistDto);

        /// <summary>
        /// Removal is sent as a POST with the playlist in the body rather than as an HTTP DELETE.
        /// Adding and removing media share one request type.
        /// </summary>
        [Post("/api/Playlists/Remove")]
        Task<Response<string>> RemovePlaylistAsync([Body] UpdatePlaylistRequest playlistDto);

        [Post("/api/Playlists/Media")]
        Task<Response<string>> AddMediaToPlayList([Body] NewMediaToPlaylistRequest playlistDto);

        [Post("/api/Playlists/Media/Remove")]
        Task<Response<string>> RemoveMediaFromPlaylist([Body] NewMediaToPlaylistRequest playlistDto);

        [Post("/api/Playlists/Rename")]
        Task<Response<PlaylistResponseDto<T>>> RenamePlaylistAsync<T>([Body] UpdatePlaylistRequest playlist);

    }
}
