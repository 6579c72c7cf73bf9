/*
 * Declares a Refit client for movies, covering lookup, listing, rental, rating, favourites and
 * related titles, with the interface's bearer Authorization header on every call.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    [Headers("Authorization: Bearer")]
    public interface IMovieApi: IApi
    {
        /// <summary>
        /// Adds a fixed Accept-Language header on top of the interface Authorization header, for
        /// this lookup only.
        /// </summary>
        [Get("/api/Movies/{id}")]
        [Headers("Accept-Language: ar-AE")]
        Task<Response<MovieResponseDto>> GetMovieAsync([AliasAs("id")]int Id);

        [Get("/api/Movies")]
        Task<ResponseList<MovieResponseDto>> GetMoviesAsync([Query] ApiQuery<MovieSearch, MovieSort> query);

        [Post("/api/Movies/Rent/{id}")]
        Task<Response<RentResponseDto>> RentMovieAsync([AliasAs("id")]int id);

        [Post("/api/Movies/Rate")]
        Task<Response<MovieResponseDto>> RateMovieAsync(RateMediaRequest rate);

        /// <summary>
        /// Rent status is checked by movieId in the query, while RentMovieAsync puts the id in the
        /// path.
        /// </summary>
        [Get("/api/Movies/CheckRent")]
        Task<Response<RentResponseDto>> CheckRentMovieAsync([Query] int movieId);

        /// <summary>
        /// Favourites are sorted with GeneralSort, while GetMoviesAsync takes MovieSort.
        /// </summary>
        [Get("/api/Movies/Favorites")]
        Task<ResponseList<MovieResponseDto>> GetFavoritesAsync([Query] ApiQuery<MovieSearch, GeneralSort> query);

        [Post("/api/Movies/ToggleFavorites/{id}")]
        Task<Response<bool>> ToggleFavoritesAsync([AliasAs("id")] int id);

        [Get("/api/Movies/{id}/Related")]
        Task<Response<IEnumerable<MovieResponseDto>>> GetRelatedMovieAsync([AliasAs("id")]int Id);
    }
}
