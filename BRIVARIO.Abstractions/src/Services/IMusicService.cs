/*
 * Declares song and album calls: listing through ApiQuery, fetching a single item, recording a
 * watch and toggling a favorite.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Services
{
public interface IMusicService
{
Task<ResponseList<SongResponseDto>> GetSongsListAsync(ApiQuery<SongSearch, SongSort> query);
Task<Response<String>> AddSongToWatchAsync(Int32 Id);
Task<Boolean> ToggleSongFavoriteAsync(Int32 Id);
/// <summary>
/// Favorites return a bare List without the Response or ResponseList wrapper that the listing calls
/// use, so no response envelope reaches the caller.
/// </summary>
Task<List<SongResponseDto>> GetSongsFavoirteAsync(ApiQuery<GeneralSearch, GeneralSort> query);
Task<SongResponseDto> GetSongAsync(Int32 Id);
Task<ResponseList<AlbumResponseDto>> GetAlbumListAsync(ApiQuery<AlbumSearch, GeneralSort> query);
Task<AlbumResponseDto> GetAlbumAsync(Int32 Id);
}
}
