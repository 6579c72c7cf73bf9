/*
 * Declares the Refit client contract for album and song endpoints: Refit generates an
 * implementation that turns each call into an HTTP request and deserializes the JSON reply into
 * the wrapped response types.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Refit;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    /// <summary>
    /// The Authorization header names only the Bearer scheme and no method takes a token, so the
    /// token must come from how the client is configured.
    /// </summary>
    [Headers("Authorization: Bearer")]
    public interface IMusicApi : IApi
    {
        [Get("/api/Albums")]
        Task<ResponseList<AlbumResponseDto>> GetAlbumsAsync([Query] ApiQuery<AlbumSearch, GeneralSort> query);

        [Get("/api/Albums/{id}")]
        Task<Common.Response<AlbumResponseDto>> GetAlbumAsync([AliasAs("id")] int Id);

        [Get("/api/Songs")]
        Task<ResponseList<SongResponseDto>> GetSongsAsync([Query] ApiQuery<SongSearch, SongSort> query);

        [Get("/api/Songs/{id}")]
        Task<Common.Response<SongResponseDto>> GetSongAsync([AliasAs("id")] int Id);

        [Get("/api/Songs/Favorites")]
        Task<ResponseList<SongResponseDto>> GetSongsFavoirte([Query] ApiQuery<GeneralSearch, GeneralSort> query);

        [Post("/api/Songs/ToggleFavorites/{id}")]
        Task<Response<bool>> ToggleSongFavorite([AliasAs("id")] int Id);

        [Post("/api/Songs/Watch")]
        Task<Response<string>> AddSongToWatch([Query] int SongId);

    }
}
