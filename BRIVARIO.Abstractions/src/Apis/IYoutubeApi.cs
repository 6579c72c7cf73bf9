/*
 * Refit contract for the video section: a home page feed, videos, playlists, channels and watch
 * history, with each list taking a YTSearch query. Toggle calls return a bool result and reactions
 * go in a request body. History supports adding, listing, deleting one entry by id and clearing
 * all entries.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Refit;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    [Headers("Authorization: Bearer")]
    public interface IYoutubeApi : IApi
    {
        [Get("/api/Youtube/HomePage")]
        Task<Common.Response<YTHomePageResponseDto>> GetHomePageVideosAsync();

        [Get("/api/Youtube/Videos/{id}")]
        Task<Common.Response<YTVideoResponseDto>> GetVideoAsync([AliasAs("id")] int Id);

        [Get("/api/Youtube/Videos")]
        Task<ResponseList<YTVideoResponseDto>> GetVideosAsync([Query] ApiQuery<YTSearch, YTVideoSort> query);

        [Post("/api/Youtube/Videos/{Id}/ToggleWatchLater")]
        Task<Response<bool>> ToggleWatchLaterAsync([AliasAs("id")] int Id);

        [Post("/api/Youtube/Videos/Like")]
        Task<Response<YTReactionResponseDto>> ReactYoutubeVideoAsync([Body] ReactYtVideoRequest request);

        [Get("/api/Youtube/Playlists/{id}")]
        Task<Response<YTPlaylisTResponseDto>> GetPlaylistAsync([AliasAs("id")] int Id);

        /// <summary>
        /// Playlists and history sort with GeneralSort, while videos and channels use their own
        /// sort types, YTVideoSort and YTChannelSort.
        /// </summary>
        [Get("/api/Youtube/Playlists")]
        Task<ResponseList<YTPlaylisTResponseDto>> GetPlaylistsAsync([Query] ApiQuery<YTSearch, GeneralSort> query);

        [Get("/api/Youtube/Channels/{id}")]
        Task<Response<YTChannelResponseDto>> GetChannelAsync([AliasAs("id")] int Id);

        [Get("/api/Youtube/Channels")]
        Task<ResponseList<YTChannelResponseDto>> GetChannelsAsync([Query] ApiQuery<YTSearch, YTChannelSort> query);

        [Post("/api/Youtube/Channels/{Id}/ToggleSubscribe")]
        Task<Response<bool>> ToggleSubscribeChannelAsync([AliasAs("id")] int Id);

        [Get("/api/Youtube/History")]
        Task<ResponseList<YTHistoryResponseDto>> GetHistoryAsync([Query] ApiQuery<YTSearch, GeneralSort> query);

        /// <summary>
        /// POST and GET share the History route, and the HTTP verb alone selects between adding an
        /// entry and listing entries.
        /// </summary>
        [Post("/api/Youtube/History")]
        Task<Response<YTHistoryResponseDto>> AddVideoToHistoryAsync([Body] YTHistoryRequest request);

        [Delete("/api/Youtube/History/{Id}")]
        Task<Response<string>> DeleteHistoryAsync([AliasAs("Id")] int Id);

        /// <summary>
        /// Clear is a fixed path segment under History, so this route has the same shape as
        /// DeleteHistoryAsync with a literal in place of the id.
        /// </summary>
        [Delete("/api/Youtube/History/Clear")]
        Task<Response<string>> ClearHistoryAsync();
    }
}
