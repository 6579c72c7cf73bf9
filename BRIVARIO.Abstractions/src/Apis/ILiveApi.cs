/*
 * Declares a Refit client for live channels, favourites, locking, watching and programme guides,
 * with every call carrying the interface's bearer Authorization header.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    /// <summary>
    /// Channels
    /// </summary>
    [Headers("Authorization: Bearer")]
    public interface ILiveApi : IApi
    {
        [Get("/api/Channels/{Id}")]
        Task<Response<ChannelResponseDto>> GetChannelAsync( [AliasAs("id")] int Id);

        [Get("/api/Channels")]
        Task<ResponseList<ChannelResponseDto>> GetChannelsAsync([Query] ApiQuery<ChannelSearch, ChannelSort> query);

        [Get("/api/Channels/Favorites")]
        Task<ResponseList<ChannelResponseDto>> GetFavoritesAsync([Query] ApiQuery<ChannelSearch, ChannelSort> query);

        /// <summary>
        /// The channel is named in the path here, whereas ToggleLockAsync and WatchAsync send it as
        /// an Id query parameter; the bool is the server's reply to the toggle.
        /// </summary>
        [Post("/api/Channels/ToggleFavorites/{id}")]
        Task<Response<bool>> ToggleFavoritesAsync([AliasAs("id")] int Id);

        [Post("/api/Channels/ToggleLock")]
        Task<Response<bool>> ToggleLockAsync([Query] int Id);

        [Post("/api/Channels/Watch")]
        Task<Response<string>> WatchAsync([Query] int Id);

        [Get("/api/Channels/EPG/{channelId}")]
        Task<Response<IEnumerable<EPGChannelResponseDto>>> GetChannelEPGAsync([AliasAs("channelId")]int ChannelId);

        /// <summary>
        /// The three guide calls differ: GetChannelEPGAsync takes a single channel by path, this
        /// one takes a channel list filtered by ApiQuery at EPG/, and GetChannelsEPGsAsync returns
        /// EPGDataResponseDto instead of EPGChannelResponseDto.
        /// </summary>
        [Get("/api/Channels/EPG/")]
        Task<Response<IEnumerable<EPGChannelResponseDto>>> GetChannelsEPGAsync([Query] ApiQuery<ChannelSearch, ChannelSort> query);

        [Get("/api/Channels/EPGs")]
        Task<Response<IEnumerable<EPGDataResponseDto>>> GetChannelsEPGsAsync([Query] ApiQuery<ChannelSearch, ChannelSort> query);

    }
}
