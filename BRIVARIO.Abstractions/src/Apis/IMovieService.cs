/*
 * Declares a movie service contract that mirrors part of IMovieApi. It keeps the same return
 * wrappers but has no Refit attributes, and it leaves out rating, rent checks and the favourites
 * list.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    public interface IMovieService
    {
        Task<Response<MovieResponseDto>> GetMovieAsync(int Id);
        Task<ResponseList<MovieResponseDto>> GetMoviesAsync(ApiQuery<MovieSearch, MovieSort> query);
        Task<Response<RentResponseDto>> RentMovieAsync(int Id);
        Task<Response<IEnumerable<MovieResponseDto>>> GetRelatedMovieAsync(int Id);
        Task<Response<bool>> ToggleFavoritesAsync(int Id);
    }
}
