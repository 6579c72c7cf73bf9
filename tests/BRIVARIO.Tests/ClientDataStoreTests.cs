/*
 * Runs the client data store against an in-memory SQLite database. Each test instance opens its
 * own connection, builds the EF Core context on it, wraps the context in the store and has the
 * store create its schema before the test body runs. Tests call the store's save, get and remove
 * methods, then check the store's answers and also the raw tables through the shared context.
 * Dispose releases the context before the connection that holds the database.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BRIVARIO.DataAccess;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace BRIVARIO.Tests
{
    public class ClientDataStoreTests : IAsyncLifetime, IDisposable
    {
        /// <summary>
        /// An in-memory SQLite database lives only as long as this connection stays open, and xUnit
        /// builds a new instance per test, so every test starts with an empty database.
        /// </summary>
        readonly SqliteConnection connection = new SqliteConnection("DataSource=:memory:");
        ClientDataStoreDbContext context;
        BaseClientDataStore store;

        public async Task InitializeAsync()
        {
            // The connection is opened before the context gets it, which keeps one database alive
            // across all the context's operations instead of a new empty one each time EF opens
            // it.
            connection.Open();
            context = new ClientDataStoreDbContext(new DbContextOptionsBuilder<ClientDataStoreDbContext>().UseSqlite(connection).Options);
            store = new BaseClientDataStore(context);
            // Must finish before any test so the position tables exist.
            await store.EnsureDataStoreAsync();
        }

        /// <summary>
        /// Nothing to release asynchronously; cleanup happens in Dispose.
        /// </summary>
        public Task DisposeAsync() => Task.CompletedTask;

        public void Dispose()
        {
            // The context can be null if InitializeAsync threw before assigning it.
            context?.Dispose();
            connection.Dispose();
        }

        /// <summary>
        /// Film 7 is saved twice and film 8 once, yet two rows are expected and film 7 reads back
        /// 42, so a save for an existing MovieId replaces the earlier row.
        /// </summary>
        [Fact]
        public async Task SavingAFilmTwiceKeepsOneRowWithTheLastTime()
        {
            await store.SaveMoviePostionAsync(new MoviePosition { MovieId = 7, CurrentTime = 10, Duration = 100 });
            await store.SaveMoviePostionAsync(new MoviePosition { MovieId = 7, CurrentTime = 42, Duration = 100 });
            await store.SaveMoviePostionAsync(new MoviePosition { MovieId = 8, CurrentTime = 5, Duration = 50 });

            Assert.Equal(2, await context.MoviePositions.CountAsync());
            Assert.Equal(42, store.GetMoviePostionAsyncById(7).CurrentTime);

            await store.RemoveMoviePostionAsyncById(7);
            Assert.Null(store.GetMoviePostionAsyncById(7));
            Assert.NotNull(store.GetMoviePostionAsyncById(8));
        }

        [Fact]
        public async Task EpisodesAreKeptPerEpisodeAndListedPerSeries()
        {
            await store.SaveSeriesPostionAsync(new SeriesPosition { SeriesId = 1, EpisodeId = 11, CurrentTime = 3 });
            await store.SaveSeriesPostionAsync(new SeriesPosition { SeriesId = 1, EpisodeId = 12, CurrentTime = 4 });
            await store.SaveSeriesPostionAsync(new SeriesPosition { SeriesId = 1, EpisodeId = 11, CurrentTime = 9 });
            await store.SaveSeriesPostionAsync(new SeriesPosition { SeriesId = 2, EpisodeId = 21, CurrentTime = 1 });

            var first = await store.GetEpisodesSeriesAsync(1);
            // Sorted first because the test does not rely on the order the store lists episodes
            // in.
            Assert.Equal(new[] { 11, 12 }, first.Select(p => p.EpisodeId).OrderBy(id => id));
            Assert.Equal(9, store.GetSeriesPostionAsyncById(11).CurrentTime);

            // The argument is an episode id; only episode 11 is expected to go, leaving episode 12
            // as the single entry for series 1.
            await store.RemoveEpisodesSeriesAsync(11);
            Assert.Null(store.GetSeriesPostionAsyncById(11));
            Assert.Single(await store.GetEpisodesSeriesAsync(1));
        }

        /// <summary>
        /// Saving an entity the store already returned, or the same instance saved before, must
        /// update the row and not fail on a duplicate key.
        /// </summary>
        [Fact]
        public async Task SavingTheStoredPositionAgainUpdatesIt()
        {
            await store.SaveMoviePostionAsync(new MoviePosition { MovieId = 7, CurrentTime = 10 });
            var film = store.GetMoviePostionAsyncById(7);
            film.CurrentTime = 50;
            await store.SaveMoviePostionAsync(film);
            var episode = new SeriesPosition { SeriesId = 1, EpisodeId = 11, CurrentTime = 3 };
            await store.SaveSeriesPostionAsync(episode);
            episode.CurrentTime = 8;
            await store.SaveSeriesPostionAsync(episode);

            // AsNoTracking makes the value come from the database rather than from an entity the
            // context already tracks.
            Assert.Equal(50, (await context.MoviePositions.AsNoTracking().SingleAsync()).CurrentTime);
            Assert.Equal(8, (await context.SeriesPositions.AsNoTracking().SingleAsync()).CurrentTime);
        }

        [Fact]
        public async Task UnknownIdsGiveNothingAndRemovingThemIsNoError()
        {
            Assert.Null(store.GetMoviePostionAsyncById(404));
            Assert.Null(store.GetSeriesPostionAsyncById(404));
            Assert.Empty(await store.GetEpisodesSeriesAsync(404));

            // These calls pass as long as removing an id that was never saved throws nothing.
            await store.RemoveMoviePostionAsyncById(404);
            await store.RemoveEpisodesSeriesAsync(404);
        }
    }
}
