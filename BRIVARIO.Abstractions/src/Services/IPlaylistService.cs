/*
 * Declares playlist listing, creation, update and removal, plus adding and removing media. The
 * playlist DTO is generic, so each call fixes its item type T.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;

using System;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Services
{
public interface IPlaylistService
{
Task<ResponseList<PlaylistResponseDto<T>>> GetPlaylistsAsync<T>(ApiQuery<PlaylistSearch, GeneralSort> query);
Task<Response<PlaylistResponseDto<T>>> CreatePlaylisAsyncAsync<T>(String name);
/// <summary>
/// Both Ids are Int32, so passing them in the wrong order still compiles.
/// </summary>
Task<Response<String>> AddMediaToPlayListAsync(Int32 MediaId, Int32 PlaylistId);
Task<Response<String>> RemoveMediaFromPlaylist(Int32 MediaId, Int32 PlaylistId);
Task<Response<PlaylistResponseDto<T>>> UpdatePlaylisAsyncAsync<T>(Int32 MediaId , String title);
Task<Response<String>> RemovPlaylistAsync(Int32 Id);
}
}
