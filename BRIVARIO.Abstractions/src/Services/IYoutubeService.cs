/*
 * Declares the video calls: a home page, lists and single fetches of videos, channels and
 * playlists, and history with add, delete and clear. It also covers a watch-later toggle,
 * reactions and channel subscription. The list calls take ApiQuery with YTSearch and a sort key,
 * while single fetches and toggles return bare values instead of Response wrappers.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Services
{
public interface IYoutubeService
{
Task<Response<YTHomePageResponseDto>> GetHomePageVideosAsync();
Task<ResponseList<YTVideoResponseDto>> GetVideoListAsync(ApiQuery<YTSearch, YTVideoSort> query);
Task<YTVideoResponseDto> GetVideoAsync(Int32 Id);
Task<ResponseList<YTHistoryResponseDto>> GetVideoHistoryAsync(ApiQuery<YTSearch, GeneralSort> query);
Task<Boolean> ToggleWatchLaterAsync(Int32 Id);
/// <summary>
/// A reaction takes an Int32 and returns a nullable Int32, so callers have to handle a null result.
/// </summary>
Task<Int32?> ReactYoutubeVideoAsync(Int32 Id, Int32 like);
Task<Boolean> AddVideoToHistoryAsync(Int32 Id);
Task<Boolean> ToggleSubscribeChannelAsync(Int32 Id);
Task<YTChannelResponseDto> GetChannelAsync(Int32 Id);
Task<ResponseList<YTChannelResponseDto>> GetChannelListAsync(ApiQuery<YTSearch, YTChannelSort> query);
Task<List<YTPlaylisTResponseDto>> GetPlaylistListAsync(ApiQuery<YTSearch, GeneralSort> query);
Task<YTPlaylisTResponseDto> GetPlaylistAsync(Int32 Id);
Task<Boolean> ClearHistoryAsync();
Task<Boolean> DeleteVideoFromHistoryAsync(Int32 Id);
}
}
