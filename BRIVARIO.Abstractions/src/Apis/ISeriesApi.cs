/*
 * Refit contract for series lists and series details, both sent with the Bearer Authorization
 * header.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Refit;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    [Headers("Authorization: Bearer")]
    public interface ISeriesApi : IApi
    {
        /// <summary>
        /// Only the details request also sends a fixed Accept-Language of ar-AE; the list request
        /// gets no language header from this contract.
        /// </summary>
        [Get("/api/Series/{id}")]
        [Headers("Accept-Language: ar-AE")]
        Task<Common.Response<SeriesResponseDto>> GetSeriesDetailsAsync([AliasAs("id")] int Id);

        [Get("/api/Series")]
        Task<ResponseList<SeriesResponseDto>> GetSeriesAsync([Query] ApiQuery<SeriesSearch, SeriesSort> query);
    }
}
