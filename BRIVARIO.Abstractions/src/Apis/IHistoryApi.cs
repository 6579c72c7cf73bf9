/*
 * Declares a Refit client for watch history, with every call behind the interface's bearer
 * Authorization header.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Refit;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    [Headers("Authorization: Bearer")]
    public interface IHistoryApi : IApi
    {
        /// <summary>
        /// The caller picks T, the item type inside each PlaylistResponseDto, to match the history
        /// being read.
        /// </summary>
        [Get("/api/History")]
        Task<ResponseList<PlaylistResponseDto<T>>> GetHistoryAsync<T>([Query]ApiQuery<HistorySearch, GeneralSort> query);

        [Delete("/api/History/Clear")]
        Task<Response<string>> ClearHistoryAsync([Query] HistoryType type);

        /// <summary>
        /// Removal shares its path and request DTO with AddMediaToHistoryAsync; only the DELETE
        /// verb, with the DTO in the body, tells the two apart.
        /// </summary>
        [Delete("/api/History")]
        Task<Response<string>> RemoveMediaFromHistoryAsync([Body] NewMediaToHistoryRequest historyDto);

        [Post("/api/History")]
        Task<Response<string>> AddMediaToHistoryAsync([Body] NewMediaToHistoryRequest historyDto);
    }
}
