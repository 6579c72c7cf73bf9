/*
 * Refit contract for seasons and episodes. Lists take a series search with a sort, and single
 * items come by id in the path. Episodes can also be rented, rated, checked for rental and toggled
 * as favorites.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Refit;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    [Headers("Authorization: Bearer")]
    public interface ISeasonApi : IApi
    {
        [Get("/api/Seasons/{id}")]
        Task<Common.Response<SeasonResponseDto>> GetSeasonAsync([AliasAs("id")] int Id);

        [Get("/api/Seasons")]
        Task<ResponseList<SeasonResponseDto>> GetSeasonsAsync([Query] ApiQuery<SeriesSearch, SeriesSort> query);

        [Post("/api/Seasons/Rate")]
        Task<ResponseList<RateMediaResponseDto>> RateSeasonAsync(RateMediaRequest rate);

        [Get("/api/Episodes/{id}")]
        Task<Common.Response<EpisodeResponseDto>> GetEpisodeAsync([AliasAs("id")] int Id);

        [Get("/api/Episodes")]
        Task<ResponseList<EpisodeResponseDto>> GetEpisodesAsync([Query] ApiQuery<SeriesSearch, SeriesSort> query);

        /// <summary>
        /// This method places the episode id in the path, while CheckRentEpisodeAsync and
        /// ToggleFavoritesAsync send theirs in the query string under the parameter names episodeId
        /// and Id.
        /// </summary>
        [Post("/api/Episodes/Rent/{id}")]
        Task<Response<RentResponseDto>> RentEpisodeAsync([AliasAs("id")] int episodeId);

        [Post("/api/Episodes/Rate")]
        Task<Response<RateMediaResponseDto>> RateEpisodeAsync(RateMediaRequest rate);

        [Get("/api/Episodes/CheckRent")]
        Task<Response<RateResponseDto>> CheckRentEpisodeAsync([Query] int episodeId);

        /// <summary>
        /// Favorites sort with GeneralSort instead of SeriesSort, so the sort members accepted here
        /// differ from those of the other episode lists.
        /// </summary>
        [Get("/api/Episodes/Favorites")]
        Task<ResponseList<EpisodeResponseDto>> GetFavoritesAsync([Query] ApiQuery<SeriesSearch, GeneralSort> query);

        [Post("/api/Episodes/ToggleFavorites")]
        Task<Response<bool>> ToggleFavoritesAsync([Query] int Id);
    }
}
