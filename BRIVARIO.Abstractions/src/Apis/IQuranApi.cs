/*
 * Refit contract for surahs and recitators. Paged lists take a general search and sort query, and
 * single items are fetched by id in the path. Favorite and watch actions are POSTs whose id
 * travels in the query string.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Refit;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    [Headers("Authorization: Bearer")]
    public interface IQuranApi : IApi
    {
        [Get("/api/Quran/Surahs")]
        Task<ResponseList<SurahResponseDto>> GetSurahsAsync([Query] ApiQuery<GeneralSearch, GeneralSort> query);

        [Get("/api/Quran/Recitators")]
        Task<ResponseList<RecitatorResponseDto>> GetRecitatorsAsync([Query] ApiQuery<GeneralSearch, GeneralSort> query);

        [Get("/api/Quran/Recitators/{id}")]
        Task<Common.Response<RecitatorResponseDto>> GetRecitatorAsync([AliasAs("Id")] int Id);

        [Get("/api/Quran/Surahs/{id}")]
        Task<Common.Response<SurahResponseDto>> GetSurahAsync([AliasAs("Id")] int Id);

        [Get("/api/Quran/Favorites")]
        Task<ResponseList<SongResponseDto>> GetSurahsFavoirte([Query] ApiQuery<GeneralSearch, GeneralSort> query);

        /// <summary>
        /// Unlike the song toggle, which puts the id in the path, this id is sent as a query
        /// parameter named Id.
        /// </summary>
        [Post("/api/Quran/ToggleFavorites")]
        Task<Response<bool>> ToggleSurahFavorite([Query] int Id);

        [Post("/api/Quran/Watch")]
        Task<Response<string>> AddSurahToWatch([Query] int SurahId);
    }
}
