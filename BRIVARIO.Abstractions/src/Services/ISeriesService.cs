/*
 * Declares series lookups: a list filtered by SeriesSearch and ordered by SeriesSort, and one
 * series fetched by Id.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;

using System;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Services
{
public interface ISeriesService
{
Task<ResponseList<SeriesResponseDto>> GetSeriesAsync(ApiQuery<SeriesSearch, SeriesSort> query);
Task<Response<SeriesResponseDto>> GetSeriesDetailsAsync(Int32 Id);
}
}
