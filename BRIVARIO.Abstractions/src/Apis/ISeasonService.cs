/*
 * Declares five of ISeasonApi's operations, the season and episode reads plus renting an episode,
 * with matching parameters and result types but no HTTP attributes; rating, rent checks and
 * favorites are not part of it.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    public interface ISeasonService
    {     
        Task<Common.Response<SeasonResponseDto>> GetSeasonAsync(int Id);

        Task<ResponseList<SeasonResponseDto>> GetSeasonsAsync(ApiQuery<SeriesSearch, SeriesSort> query);

        Task<Common.Response<EpisodeResponseDto>> GetEpisodeAsync(int Id);

        Task<ResponseList<EpisodeResponseDto>> GetEpisodesAsync(ApiQuery<SeriesSearch, SeriesSort> query);

        Task<Common.Response<RentResponseDto>> RentEpisodeAsync(int Id);
    }
}
