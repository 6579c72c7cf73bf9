// A caller's part, and no more: sign in, list movies, toggle a favourite, keep where a movie stopped.
// Usage: dotnet run --project examples/BrivarioExample -- USER PASSWORD
using BRIVARIO.Abstractions.Apis;
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.Constants;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using BRIVARIO.DataAccess;
using Microsoft.EntityFrameworkCore;
using Refit;

// Exits with 2 when arguments are missing, 1 on an API error and 0 on success.
if (args.Length < 2)
{
    Console.Error.WriteLine("Usage: BrivarioExample USER PASSWORD");
    return 2;
}

// The header getter below reads this variable on every request, so the token assigned after login
// reaches all later calls.
var token = "";
var settings = new RefitSettings(new NewtonsoftJsonContentSerializer())
{
    AuthorizationHeaderValueGetter = (request, cancellationToken) => new ValueTask<string>(token)
};
// Only the auth and movie clients are set here, both against the same base URL and settings.
var apis = new IPTVApis
{
    InternalAuthApi = RestService.For<IAuthApi>(ApiConstants.ApiInternalUrl, settings),
    InternalMovieApi = RestService.For<IMovieApi>(ApiConstants.ApiInternalUrl, settings),
};

try
{
    var login = await apis.InternalAuthApi.LoginAsync(new LoginApiRequest { UserName = args[0], Password = args[1] },
        "1.2.0", "brivario-example", "02-00-00-00-00-01", "02-00-00-00-00-02", "127.0.0.1", Environment.MachineName);
    // From here on the getter returns the session token instead of the empty string it held during
    // the login call itself.
    token = login.Data.Profile.Token;
    var account = (await apis.InternalAuthApi.GetMeAsync()).Data;
    Console.WriteLine($"Signed in as {account.UserName} <{account.Email}>, account {account.AccountStatus}, package {login.Data.Profile.SubscriptionInfo?.Package}");

    // An empty MovieSearch and no Sort leave page, filtering and order to the server's defaults.
    var movies = (await apis.InternalMovieApi.GetMoviesAsync(new ApiQuery<MovieSearch, MovieSort> { Search = new MovieSearch() })).Data;
    Console.WriteLine($"Movies, page {movies.CurrentPage} of {movies.PageCount} ({movies.Total} in all):");
    foreach (var movie in movies.Result)
        Console.WriteLine($"  {movie.Id}. {movie.Title} ({movie.ReleaseYear}) {movie.Genres}, price {movie.IPrice}");

    // First throws if the page came back with no movies.
    var chosen = movies.Result.First();
    // Data is the state after the toggle: true means the movie is now a favourite.
    var favourite = (await apis.InternalMovieApi.ToggleFavoritesAsync(chosen.Id)).Data;
    Console.WriteLine($"{chosen.Title} is {(favourite ? "now" : "no longer")} a favourite");
    var favourites = (await apis.InternalMovieApi.GetFavoritesAsync(new ApiQuery<MovieSearch, GeneralSort> { Search = new MovieSearch() })).Data;
    Console.WriteLine($"Favourites: {string.Join(", ", favourites.Result.Select(m => m.Title))}");

    var database = Path.Combine(AppContext.BaseDirectory, "positions.db");
    using var context = new ClientDataStoreDbContext(new DbContextOptionsBuilder<ClientDataStoreDbContext>().UseSqlite($"Data Source={database}").Options);
    var positions = new BaseClientDataStore(context);
    await positions.EnsureDataStoreAsync();
    // Duration is text read as minutes; a value that does not parse gives 0, so "95" becomes 5700
    // seconds in the saved position.
    var minutes = double.TryParse(chosen.Duration, out var length) ? length : 0;
    // CurrentTime is in seconds: 754 prints as 00:12:34 below.
    await positions.SaveMoviePostionAsync(new MoviePosition { MovieId = chosen.Id, CurrentTime = 754, Duration = minutes * 60 });
    // The position is used directly here, without await.
    var position = positions.GetMoviePostionAsyncById(chosen.Id);
    Console.WriteLine($"{chosen.Title} stopped at {TimeSpan.FromSeconds(position.CurrentTime)} of {TimeSpan.FromSeconds(position.Duration)} (kept in {database})");
    return 0;
}
catch (ApiExceptionBase e)
{
    // Only ApiExceptionBase is caught; it is turned into a BRIVARIOException to print its type and
    // message.
    var error = new BRIVARIOException(e);
    Console.Error.WriteLine($"{error.ExceptionType}: {error.ExceptionMessage}");
    return 1;
}
