/*
 * Declares the four read operations of IQuranApi, which are the surah and recitator lists and
 * single lookups, with the same parameters and result types but no HTTP attributes; it has no
 * favorite or watch operations.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    public interface IQuranService
    {
        Task<ResponseList<SurahResponseDto>> GetSurahsAsync(ApiQuery<GeneralSearch, GeneralSort> query);

        Task<ResponseList<RecitatorResponseDto>> GetRecitatorsAsync(ApiQuery<GeneralSearch, GeneralSort> query);

        Task<Common.Response<RecitatorResponseDto>> GetRecitatorAsync(int Id);

        Task<Common.Response<SurahResponseDto>> GetSurahAsync(int Id);     
    }
}
