/*
 * Stores playback positions for movies and series episodes through one Entity Framework Core
 * context, which is passed in at construction and shared by every method. Each save or remove
 * looks up a row by its key column, changes the tracked set, then commits with its own
 * SaveChangesAsync. Reads return null when nothing matches, and SingleOrDefault throws if a key
 * matches more than one row. EnsureDataStoreAsync creates the database when it is missing, so the
 * tables exist before the other calls use them.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BRIVARIO.DataAccess
{
    public class BaseClientDataStore : IClientDataStore
    {
        /// <summary>
        /// Shared by all methods and protected, so derived classes work on the same tracked state.
        /// </summary>
        protected ClientDataStoreDbContext mDbContext;

        public BaseClientDataStore(ClientDataStoreDbContext dbContext)
        {
            mDbContext = dbContext;
        }

        #region Initial

        public async Task EnsureDataStoreAsync()
        {
            // EnsureCreatedAsync creates the database and schema only when the database is absent
            // and leaves an existing one unchanged.
            await mDbContext.Database.EnsureCreatedAsync();
        }

        #endregion

        #region Save movie position

        /// <summary>
        /// Replaces any stored position for the same movie: the old row is removed before the new
        /// one is added, and both changes commit in one SaveChangesAsync, so the table keeps at
        /// most one row per MovieId. The stored instance itself, read back or saved before, is
        /// updated in place.
        /// </summary>
        public async Task SaveMoviePostionAsync(MoviePosition moviePosition)
        {
            var movie = mDbContext.MoviePositions.SingleOrDefault(r => r.MovieId == moviePosition.MovieId);
            if(movie != moviePosition)
            {
                if(movie != null)
                    mDbContext.MoviePositions.Remove(movie);
                mDbContext.MoviePositions.Add(moviePosition);
            }
           
            await mDbContext.SaveChangesAsync();
        }

        /// <summary>
        /// Runs synchronously despite its name and returns null when no row has this MovieId.
        /// </summary>
        public MoviePosition GetMoviePostionAsyncById(int Id)
        {
            return mDbContext.MoviePositions.SingleOrDefault(r => r.MovieId == Id);
        }
        #endregion


        #region Save series position

        /// <summary>
        /// Uses the same replace-then-add scheme as SaveMoviePostionAsync, keyed on EpisodeId, so
        /// one row is kept per episode rather than per series.
        /// </summary>
        public async Task SaveSeriesPostionAsync(SeriesPosition seriesPosition)
        {
            var episode = mDbContext.SeriesPositions.SingleOrDefault(r => r.EpisodeId == seriesPosition.EpisodeId);
            if (episode != seriesPosition)
            {
                if (episode != null)
                    mDbContext.SeriesPositions.Remove(episode);
                mDbContext.SeriesPositions.Add(seriesPosition);
            }

            await mDbContext.SaveChangesAsync();
        }

        public async Task<List< SeriesPosition>> GetEpisodesSeriesAsync(int Id)
        {
            // Returns every stored episode row for the series, or an empty list when none match.
            return await mDbContext.SeriesPositions.Where(r => r.SeriesId == Id).ToListAsync();
        }

        public SeriesPosition GetSeriesPostionAsyncById(int Id)
        {
            return mDbContext.SeriesPositions.SingleOrDefault(r => r.EpisodeId == Id);
        }

        /// <summary>
        /// Matches on EpisodeId, so it removes one episode's row, not all rows of a series.
        /// SaveChangesAsync still runs when nothing was found.
        /// </summary>
        public async Task RemoveEpisodesSeriesAsync(int Id)
        {
            var episode = mDbContext.SeriesPositions.SingleOrDefault(r => r.EpisodeId == Id);
            if (episode != null)
                mDbContext.SeriesPositions.Remove(episode);

            await mDbContext.SaveChangesAsync();
        }

        #endregion

        #region Remove Position
        /// <summary>
        /// When no row has this MovieId, only an empty save runs.
        /// </summary>
        public async Task RemoveMoviePostionAsyncById(int Id)
        {
            var movie = mDbContext.MoviePositions.SingleOrDefault(r => r.MovieId == Id);
            if (movie != null)
                mDbContext.MoviePositions.Remove(movie);

            await mDbContext.SaveChangesAsync();
        }

        #endregion
    }
}
