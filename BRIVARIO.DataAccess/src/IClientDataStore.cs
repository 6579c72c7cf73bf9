/*
 * Declares a contract for saving, reading and removing movie and series position records by
 * integer id, plus a call to prepare the store.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BRIVARIO.DataAccess
{
    public interface IClientDataStore
    {
        Task EnsureDataStoreAsync();
        Task SaveMoviePostionAsync(MoviePosition movie);
        /// <summary>
        /// Returns the record directly rather than a Task, so callers get it without awaiting.
        /// </summary>
        MoviePosition GetMoviePostionAsyncById(int Id);
        SeriesPosition GetSeriesPostionAsyncById(int Id);
        Task SaveSeriesPostionAsync(SeriesPosition seriesPosition);

        Task<List<SeriesPosition>> GetEpisodesSeriesAsync(int Id);
        Task RemoveEpisodesSeriesAsync(int Id);
        Task RemoveMoviePostionAsyncById(int Id);
    }
}
