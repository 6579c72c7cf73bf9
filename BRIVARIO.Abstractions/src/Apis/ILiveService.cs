/*
 * Declares a live-channel service contract with no Refit attributes, so implementations decide how
 * the requests are made.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;

namespace BRIVARIO.Abstractions.Apis
{
    public interface ILiveService
    {
        Task<Response<ChannelResponseDto>> GetChannelAsync(int Id);
        Task<ResponseList< ChannelResponseDto>> GetChannelsAsync(ApiQuery<ChannelSearch, ChannelSort> query);
        /// <summary>
        /// Returns a bare bool rather than the Response wrapper that ILiveApi.ToggleFavoritesAsync
        /// yields.
        /// </summary>
        Task<bool> ToggleChannelFavoriteAsync(int Id);
        Task<ResponseList< ChannelResponseDto>> GetChannelFavoritesAAsync(ApiQuery<ChannelSearch, ChannelSort> query);
        /// <summary>
        /// Takes no query, unlike ILiveApi.GetChannelsEPGsAsync.
        /// </summary>
        Task<Response<IEnumerable<EPGDataResponseDto>>> GetChannelsEPGsAsync();
    }
}
