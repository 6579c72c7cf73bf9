/*
 * Drives each API interface through a RecordingHandler that returns canned JSON answers and
 * records every outgoing request, then checks the exact method and path of each call, its headers,
 * JSON bodies and parsed results. Each test picks answers with Answer, gets a typed client with
 * Client<T>, makes its calls in a fixed order, and compares server.Lines with the expected request
 * lines in that same order. Bodies and Header are indexed by the position of the call in the test,
 * not by how many calls carried a body. Query builds the paged query most list calls send.
 */
using System.Linq;
using System.Threading.Tasks;
using BRIVARIO.Abstractions.Apis;
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BRIVARIO.Tests
{
    /// <summary>
    /// Each API area called through RestService.For, as a caller makes its clients: what was sent and
    /// what came back.
    /// </summary>
    public class ApiClientTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test starts with a fresh
        /// handler and an empty record of requests.
        /// </summary>
        readonly RecordingHandler server = new RecordingHandler();

        /// <summary>
        /// Only Search is set, so the query string carries ApiQuery's defaults: for an empty
        /// GeneralSearch the expected text is
        /// Page=1&amp;Count=25&amp;Search.Status=Active&amp;Sort=Id&amp;Order=Desc, where
        /// Search.Status=Active comes from the search type itself.
        /// </summary>
        static ApiQuery<S, E> Query<S, E>(S search) where S : class, ISearch where E : struct, System.IConvertible =>
            new ApiQuery<S, E> { Search = search };

        /// <summary>
        /// The parameter is object because InlineData needs constants and the sort values belong to
        /// six different enum types.
        /// </summary>
        [Theory]
        [InlineData(MovieSort.Name)]
        [InlineData(SeriesSort.Name)]
        [InlineData(ChannelSort.Name)]
        [InlineData(SongSort.Name)]
        [InlineData(YTVideoSort.Name)]
        [InlineData(YTChannelSort.Name)]
        public void SortValuesAreWrittenByName(object sort)
        {
            // Newtonsoft, through the converters these enums or its default settings supply, is
            // expected to write the member name as a JSON string.
            Assert.Equal("\"Name\"", Newtonsoft.Json.JsonConvert.SerializeObject(sort));
            // System.Text.Json writes enums as numbers unless told otherwise, so the same value
            // comes out as 1, the underlying number of Name in each enum.
            Assert.Equal("1", System.Text.Json.JsonSerializer.Serialize(sort, sort.GetType()));
        }

        [Fact]
        public async Task SignInSendsTheDeviceHeadersAndAccountCallsTheBearerToken()
        {
            // One answer serves all five calls; only the login result is read back, and its Status
            // 'Active' is expected to parse into the AccountStatus enum.
            var api = server.Answer("{'Status':true,'Data':{'Profile':{'Token':'t1','UserName':'ali','Status':'Active'},'Device':{'RefreshToken':'r1','DeviceType':'Desktop'}}}")
                .Client<IAuthApi>();

            // The trailing strings are the device details sent as headers; the test expects
            // device-type 'Desktop' and device-os 'Windows10' as well, although neither is passed
            // here.
            var login = await api.LoginAsync(new LoginApiRequest { UserName = "ali", Password = "pw" }, "1.2.0", "app", "mac", "router", "10.0.0.2", "pc");
            await api.RefreshTokenAsync("r1", "1.2.0", "app", "mac", "router", "10.0.0.2", "pc");
            await api.GetMeAsync();
            await api.GetProfileAsync();
            await api.GetPreferncesAsync();

            // The device headers are checked on request 0, and the refresh token on request 1.
            Assert.Equal(new[] { "POST /api/Account/Login", "POST /api/Account/RefreshToken", "GET /api/Account/Me",
                "GET /api/Account/Profile", "GET /api/Account/Preferences" }, server.Lines);
            Assert.Equal("ali", (string)JObject.Parse(server.Bodies[0])["UserName"]);
            Assert.Equal("1.2.0", server.Header(0, "app-version"));
            Assert.Equal("mac", server.Header(0, "device-mac-address"));
            Assert.Equal("router", server.Header(0, "router-mac-address"));
            Assert.Equal("10.0.0.2", server.Header(0, "device-ip"));
            Assert.Equal("pc", server.Header(0, "device-model"));
            Assert.Equal("Desktop", server.Header(0, "device-type"));
            Assert.Equal("Windows10", server.Header(0, "device-os"));
            // Sign-in and refresh carry no Authorization header, while Me and later account calls
            // do.
            Assert.Null(server.Requests[0].Headers.Authorization);
            Assert.Equal("r1", server.Header(1, "refresh-token"));
            Assert.Null(server.Requests[1].Headers.Authorization);
            // The bearer value is 'token-1', not the 't1' that login returned, so the test does
            // not expect the client to take up the token from the login answer.
            Assert.Equal("Bearer token-1", server.Requests[2].Headers.Authorization.ToString());
            Assert.Equal("t1", login.Data.Profile.Token);
            Assert.Equal(AccountStatus.Active, login.Data.Profile.Status);
            Assert.Equal("r1", login.Data.Device.RefreshToken);
        }

        [Fact]
        public async Task AppCallsReachMetaSupportAndDevices()
        {
            // The three answers are listed in call order and are read back by the first three
            // calls; later calls are only checked for their request lines.
            var api = server.Answer(
                "{'Status':true,'Data':{'Id':9,'Subject':'Hi','MessageType':'Complain'}}",
                "{'Status':true,'Data':{'Id':3,'Title':'Film','RequestType':'Movie'}}",
                "{'Status':true,'Data':{'Result':[{'Id':1,'DeviceType':'Android','State':'Online'}],'PageCount':1,'Total':1}}").Client<IAppApi>();

            var message = await api.SendMessageAsync(new ClientMessageRequest { Subject = "Hi", MessageType = MessageType.Complain });
            var request = await api.SendRequestAsync(new ClientRequestRequest { Title = "Film", RequestType = RequestType.Movie });
            var devices = await api.GetDevicesAsync(Query<GeneralSearch, GeneralSort>(new GeneralSearch()));
            await api.GetCurrentDeviceAsync();
            await api.TerminateDeviceAsync("5");
            await api.GetCitiesAsync(Query<GeneralSearch, GeneralSort>(new GeneralSearch { Name = "Bag" }));
            await api.GetCityWeatherAsync(2);
            await api.GetWeatherAsync("44.4", "33.3");
            await api.GetCategoriesAsync(Query<CategorySearch, GeneralSort>(new CategorySearch { CategoryType = CategoryType.Movie }));
            await api.GetLanguagesAsync();
            await api.GetLatestVersionAsync();
            await api.GetGalleryAsync(Query<GallerySearch, GeneralSort>(new GallerySearch()));
            await api.GetEntertainmentAsync();

            // Devices and Gallery send an empty search, so their query holds only the defaults
            // that Query leaves in place.
            const string paging = "Page=1&Count=25&Search.Status=Active&Sort=Id&Order=Desc";
            // GetWeatherAsync puts its first argument in longitude and its second in latitude, and
            // TerminateDeviceAsync sends its id as the DeviceId query value.
            Assert.Equal(new[] { "POST /api/Support/SendMessage", "POST /api/Support/SendRequest", $"GET /api/Devices?{paging}",
                "GET /api/Devices/Current", "DELETE /api/Devices/Terminate?DeviceId=5",
                "GET /api/Meta/Cities?Page=1&Count=25&Search.Name=Bag&Search.Status=Active&Sort=Id&Order=Desc",
                "GET /api/Meta/Weather/2", "GET /api/Meta/Weather?longitude=44.4&latitude=33.3",
                "GET /api/Meta/Categories?Page=1&Count=25&Search.CategoryType=Movie&Search.Status=Active&Sort=Id&Order=Desc",
                "GET /api/Meta/Languages", "GET /api/Meta/LatestVersion", $"GET /api/Meta/Gallery?{paging}", "GET /api/Meta/Entertainment" },
                server.Lines);
            // Enums in request bodies are expected as their names, not their numbers.
            Assert.Equal("Complain", (string)JObject.Parse(server.Bodies[0])["MessageType"]);
            // Every app call in this test is expected to carry the same bearer header.
            Assert.All(server.Requests, r => Assert.Equal("Bearer token-1", r.Headers.Authorization.ToString()));
            Assert.Equal(9, message.Data.Id);
            Assert.Equal(RequestType.Movie, request.Data.RequestType);
            Assert.Equal(DeviceType.Android, devices.Data.Result.Single().DeviceType);
        }
        [Fact]
        public async Task MovieCallsAskDetailsInArabicAndPageTheList()
        {
            // The second answer shows the paging fields a list result carries: PageCount,
            // PageSize, CurrentPage and Total.
            var api = server.Answer(
                "{'Status':true,'Data':{'Id':4,'Title':'Dune','MediaCost':'Paid','Status':'Active'}}",
                "{'Status':true,'Data':{'Result':[{'Id':4,'Title':'Dune'}],'PageCount':3,'PageSize':1,'CurrentPage':2,'Total':3}}").Client<IMovieApi>();

            var movie = await api.GetMovieAsync(4);
            // Page and Count are set here, so the expected line shows Page=2&Count=1 instead of
            // the defaults; Search.CategoryId is expected before Search.Name, so the order follows
            // the search type and not this initializer.
            var movies = await api.GetMoviesAsync(new ApiQuery<MovieSearch, MovieSort> { Page = 2, Count = 1, Search = new MovieSearch { Name = "Du", CategoryId = 7 } });
            await api.RentMovieAsync(4);
            await api.RateMovieAsync(new RateMediaRequest { MediaId = 4, Score = 8 });
            await api.CheckRentMovieAsync(4);
            await api.GetFavoritesAsync(Query<MovieSearch, GeneralSort>(new MovieSearch()));
            await api.ToggleFavoritesAsync(4);
            await api.GetRelatedMovieAsync(4);

            Assert.Equal(new[] { "GET /api/Movies/4",
                "GET /api/Movies?Page=2&Count=1&Search.CategoryId=7&Search.Name=Du&Search.Status=Active&Sort=Id&Order=Desc",
                "POST /api/Movies/Rent/4", "POST /api/Movies/Rate", "GET /api/Movies/CheckRent?movieId=4",
                "GET /api/Movies/Favorites?Page=1&Count=25&Search.Status=Active&Sort=Id&Order=Desc",
                "POST /api/Movies/ToggleFavorites/4", "GET /api/Movies/4/Related" }, server.Lines);
            // Only the single-movie call asks for Arabic; the paged list call sends no
            // Accept-Language.
            Assert.Equal("ar-AE", server.Header(0, "Accept-Language"));
            Assert.Null(server.Header(1, "Accept-Language"));
            // Bodies[3] is the fourth call, RateMovieAsync; the earlier GETs and the Rent POST sit
            // at indexes 0 to 2.
            Assert.Equal(8, (int)JObject.Parse(server.Bodies[3])["Score"]);
            Assert.Equal(MediaCost.Paid, movie.Data.MediaCost);
            // The answer has no MediaType, so Movie is expected to come from the DTO itself.
            Assert.Equal(MediaType.Movie, movie.Data.MediaType);
            Assert.Equal("Dune", movies.Data.Result.Single().Title);
            // The tuple compares three paging fields at once against the values in the second
            // answer.
            Assert.Equal((3, 2, 3), (movies.Data.PageCount, movies.Data.CurrentPage, movies.Data.Total));
        }

        [Fact]
        public async Task SeriesSeasonAndEpisodeCallsReachTheirRoutes()
        {
            // Series and season clients are both made from the same handler, so their requests
            // land in one shared record in call order.
            var series = server.Answer("{'Status':true,'Data':{'Id':1,'Title':'Show','SeriesType':'Series','Seasons':[{'Id':2,'SeasonStatus':'Complete'}]}}")
                .Client<ISeriesApi>();
            var seasons = server.Client<ISeasonApi>();
            var search = new SeriesSearch { SeriesId = 1 };

            var details = await series.GetSeriesDetailsAsync(1);
            await series.GetSeriesAsync(Query<SeriesSearch, SeriesSort>(search));
            await seasons.GetSeasonAsync(2);
            await seasons.GetSeasonsAsync(Query<SeriesSearch, SeriesSort>(search));
            // This is the fifth call, so its body is read as Bodies[4] below.
            await seasons.RateSeasonAsync(new RateMediaRequest { MediaId = 2, Score = 5 });
            await seasons.GetEpisodeAsync(3);
            await seasons.GetEpisodesAsync(Query<SeriesSearch, SeriesSort>(search));
            await seasons.RentEpisodeAsync(3);
            await seasons.RateEpisodeAsync(new RateMediaRequest { MediaId = 3, Score = 5 });
            await seasons.CheckRentEpisodeAsync(3);
            await seasons.GetFavoritesAsync(Query<SeriesSearch, GeneralSort>(search));
            await seasons.ToggleFavoritesAsync(3);

            // All three list calls reuse the same SeriesSearch, so they send the same query
            // string.
            const string query = "Page=1&Count=25&Search.SeriesId=1&Search.Status=Active&Sort=Id&Order=Desc";
            // ISeasonApi reaches both Seasons and Episodes routes; episode favourites toggle with
            // an Id query value, unlike the path id used for movies.
            Assert.Equal(new[] { "GET /api/Series/1", $"GET /api/Series?{query}", "GET /api/Seasons/2", $"GET /api/Seasons?{query}",
                "POST /api/Seasons/Rate", "GET /api/Episodes/3", $"GET /api/Episodes?{query}", "POST /api/Episodes/Rent/3",
                "POST /api/Episodes/Rate", "GET /api/Episodes/CheckRent?episodeId=3", $"GET /api/Episodes/Favorites?{query}",
                "POST /api/Episodes/ToggleFavorites?Id=3" }, server.Lines);
            Assert.Equal("ar-AE", server.Header(0, "Accept-Language"));
            Assert.Equal(2, (int)JObject.Parse(server.Bodies[4])["MediaId"]);
            // SeasonStatus 'Complete' in the nested Seasons array is expected to parse into the
            // enum.
            Assert.Equal(SeasonStatus.Complete, details.Data.Seasons.Single().SeasonStatus);
        }

        [Fact]
        public async Task LiveCallsListChannelsAndTheProgrammeGuide()
        {
            // Answers are in call order: the first goes to GetChannelAsync, the fourth, with Data
            // true, to ToggleFavoritesAsync, and the seventh to GetChannelEPGAsync; the empty
            // objects stand for calls whose results are not read.
            var api = server.Answer(
                "{'Status':true,'Data':{'Id':5,'TitleEn':'News','ChannelType':'TV','Quality':'HD'}}", "{}", "{}",
                "{'Status':true,'Data':true}", "{}", "{}",
                "{'Status':true,'Data':[{'Id':1,'Title':'Bulletin','StartTime':'20:00:00','Duration':'30','ChannelId':5}]}").Client<ILiveApi>();
            // One query object is shared by four list calls, so they all send the same paging
            // text.
            var query = Query<ChannelSearch, ChannelSort>(new ChannelSearch { ChannelType = ChannelType.TV });

            var channel = await api.GetChannelAsync(5);
            await api.GetChannelsAsync(query);
            await api.GetFavoritesAsync(query);
            var favourite = await api.ToggleFavoritesAsync(5);
            await api.ToggleLockAsync(5);
            await api.WatchAsync(5);
            var guide = await api.GetChannelEPGAsync(5);
            await api.GetChannelsEPGAsync(query);
            await api.GetChannelsEPGsAsync(query);

            const string paging = "Page=1&Count=25&Search.ChannelType=TV&Search.Status=Active&Sort=Id&Order=Desc";
            // The single-query EPG route keeps a slash before the question mark, while EPGs has
            // none.
            Assert.Equal(new[] { "GET /api/Channels/5", $"GET /api/Channels?{paging}", $"GET /api/Channels/Favorites?{paging}",
                "POST /api/Channels/ToggleFavorites/5", "POST /api/Channels/ToggleLock?Id=5", "POST /api/Channels/Watch?Id=5",
                "GET /api/Channels/EPG/5", $"GET /api/Channels/EPG/?{paging}", $"GET /api/Channels/EPGs?{paging}" }, server.Lines);
            Assert.Equal(ChannelType.TV, channel.Data.ChannelType);
            Assert.True(favourite.Data);
            Assert.Equal("Bulletin", guide.Data.Single().Title);
        }

        [Fact]
        public async Task MusicCallsReachAlbumsAndSongs()
        {
            var api = server.Answer("{'Status':true,'Data':{'Id':1,'Title':'Best','Songs':[{'Id':2,'Title':'One','Language':'English'}]}}").Client<IMusicApi>();

            var album = await api.GetAlbumAsync(1);
            await api.GetAlbumsAsync(Query<AlbumSearch, GeneralSort>(new AlbumSearch { PersonId = 3 }));
            // Sort and Order are set here, so this line ends with Sort=Name&Order=Asc instead of
            // the default Id and Desc.
            await api.GetSongsAsync(new ApiQuery<SongSearch, SongSort> { Search = new SongSearch { AlbumId = 1 }, Sort = SongSort.Name, Order = SortOrder.Asc });
            await api.GetSongAsync(2);
            await api.GetSongsFavoirte(Query<GeneralSearch, GeneralSort>(new GeneralSearch()));
            await api.ToggleSongFavorite(2);
            await api.AddSongToWatch(2);

            Assert.Equal(new[] { "GET /api/Albums/1", "GET /api/Albums?Page=1&Count=25&Search.PersonId=3&Search.Status=Active&Sort=Id&Order=Desc",
                "GET /api/Songs?Page=1&Count=25&Search.AlbumId=1&Search.Status=Active&Sort=Name&Order=Asc", "GET /api/Songs/2",
                "GET /api/Songs/Favorites?Page=1&Count=25&Search.Status=Active&Sort=Id&Order=Desc", "POST /api/Songs/ToggleFavorites/2",
                "POST /api/Songs/Watch?SongId=2" }, server.Lines);
            Assert.Equal(Language.English, album.Data.Songs.Single().Language);
            // MediaType is absent from the answer; Song is expected to come from the song DTO.
            Assert.Equal(MediaType.Song, album.Data.Songs.Single().MediaType);
        }

        [Fact]
        public async Task YoutubeCallsAreKeyedByMethodName()
        {
            var api = server.Answer("{'Status':true,'Data':{'Videos':[{'Id':1,'Title':'Clip','WatchCount':2500}]}}").Client<IYoutubeApi>();
            // Playlists and History share this query, so both send Search.Subscribed=True.
            var query = Query<YTSearch, GeneralSort>(new YTSearch { Subscribed = true });

            var home = await api.GetHomePageVideosAsync();
            await api.GetVideoAsync(1);
            await api.GetVideosAsync(Query<YTSearch, YTVideoSort>(new YTSearch { ChannelId = 4 }));
            await api.ToggleWatchLaterAsync(1);
            // This is the fifth call, read back as Bodies[4]; AddVideoToHistoryAsync below is the
            // twelfth, read as Bodies[11].
            await api.ReactYoutubeVideoAsync(new ReactYtVideoRequest { VideoId = 1, Like = 1 });
            await api.GetPlaylistAsync(6);
            await api.GetPlaylistsAsync(query);
            await api.GetChannelAsync(4);
            await api.GetChannelsAsync(Query<YTSearch, YTChannelSort>(new YTSearch()));
            await api.ToggleSubscribeChannelAsync(4);
            await api.GetHistoryAsync(query);
            await api.AddVideoToHistoryAsync(new YTHistoryRequest { VideoId = 1, ElapsedTime = 30 });
            await api.DeleteHistoryAsync(8);
            await api.ClearHistoryAsync();

            const string subscribed = "Page=1&Count=25&Search.Subscribed=True&Search.Status=Active&Sort=Id&Order=Desc";
            // Item actions put the id in the path and the action after it, such as
            // Videos/1/ToggleWatchLater; Like is a POST with a body.
            Assert.Equal(new[] { "GET /api/Youtube/HomePage", "GET /api/Youtube/Videos/1",
                "GET /api/Youtube/Videos?Page=1&Count=25&Search.ChannelId=4&Search.Status=Active&Sort=Id&Order=Desc",
                "POST /api/Youtube/Videos/1/ToggleWatchLater", "POST /api/Youtube/Videos/Like", "GET /api/Youtube/Playlists/6",
                $"GET /api/Youtube/Playlists?{subscribed}", "GET /api/Youtube/Channels/4",
                "GET /api/Youtube/Channels?Page=1&Count=25&Search.Status=Active&Sort=Id&Order=Desc", "POST /api/Youtube/Channels/4/ToggleSubscribe",
                $"GET /api/Youtube/History?{subscribed}", "POST /api/Youtube/History", "DELETE /api/Youtube/History/8",
                "DELETE /api/Youtube/History/Clear" }, server.Lines);
            Assert.Equal(1, (int)JObject.Parse(server.Bodies[4])["Like"]);
            Assert.Equal(30, (int)JObject.Parse(server.Bodies[11])["ElapsedTime"]);
            // The answer gives only WatchCount 2500, so the relative text is expected to be
            // computed by the DTO from that number.
            Assert.Equal("2 Тыс. Просмотров", home.Data.Videos.Single().WatchCountRelative);
        }

        [Fact]
        public async Task PlaylistCallsCarryTheItemTypeAndTheirBodies()
        {
            // ItemsCount is a string in the answer and Posters an array; the generic argument
            // MovieResponseDto below sets the type the Items are read as.
            var api = server.Answer("{'Status':true,'Data':{'Result':[{'Id':1,'Title':'Mine','ItemsCount':'1','Posters':['p.jpg'],'Items':[{'Id':4,'Title':'Dune'}]}]}}")
                .Client<IPlaylistApi>();
            var update = new UpdatePlaylistRequest { PlaylistId = 1, Title = "Ours", PlaylistType = PlaylistType.Movie };
            var media = new NewMediaToPlaylistRequest { PlaylistId = 1, MediaId = 4, PlaylistType = PlaylistType.Movie };

            // The type argument picks the DTO for each playlist item, here movies.
            var lists = await api.GetPlaylistsAsync<MovieResponseDto>(Query<PlaylistSearch, GeneralSort>(new PlaylistSearch { PlaylistType = PlaylistType.Movie }));
            await api.CreatePlaylistAsync<MovieResponseDto>(new NewPlaylistRequest { Title = "Mine", PlaylistType = PlaylistType.Movie });
            await api.RenamePlaylistAsync<MovieResponseDto>(update);
            await api.AddMediaToPlayList(media);
            await api.RemoveMediaFromPlaylist(media);
            await api.RemovePlaylistAsync(update);

            Assert.Equal(new[] { "GET /api/Playlists?Page=1&Count=25&Search.PlaylistType=Movie&Search.Status=Active&Sort=Id&Order=Desc",
                "POST /api/Playlists", "POST /api/Playlists/Rename", "POST /api/Playlists/Media", "POST /api/Playlists/Media/Remove",
                "POST /api/Playlists/Remove" }, server.Lines);
            // Bodies[1] is CreatePlaylistAsync; its PlaylistType is expected as the enum name.
            Assert.Equal("Movie", (string)JObject.Parse(server.Bodies[1])["PlaylistType"]);
            Assert.Equal(4, (int)JObject.Parse(server.Bodies[3])["MediaId"]);
            var list = lists.Data.Result.Single();
            Assert.Equal("Dune", list.Items.Single().Title);
            // Poster is expected to take the single entry of the Posters array.
            Assert.Equal("p.jpg", list.Poster);
        }

        [Fact]
        public async Task HistoryCallsSendABodyOnDelete()
        {
            // The type argument of GetHistoryAsync below sets the item type; the item's Title is
            // read back as a song.
            var api = server.Answer("{'Status':true,'Data':{'Result':[{'Id':1,'Items':[{'Id':2,'Title':'Song','MediaType':'Song'}]}]}}").Client<IHistoryApi>();
            var entry = new NewMediaToHistoryRequest { HistoryType = HistoryType.Song, MediaId = 2, ElapsedTime = 15 };

            var history = await api.GetHistoryAsync<SongResponseDto>(Query<HistorySearch, GeneralSort>(new HistorySearch { HistoryType = HistoryType.Song }));
            await api.AddMediaToHistoryAsync(entry);
            // RemoveMediaFromHistoryAsync is a DELETE that still carries the JSON entry as its
            // body, checked below as Bodies[2].
            await api.RemoveMediaFromHistoryAsync(entry);
            // The history type to clear is sent as the type query value, not in a body.
            await api.ClearHistoryAsync(HistoryType.Movie);

            Assert.Equal(new[] { "GET /api/History?Page=1&Count=25&Search.HistoryType=Song&Search.Status=Active&Sort=Id&Order=Desc",
                "POST /api/History", "DELETE /api/History", "DELETE /api/History/Clear?type=Movie" }, server.Lines);
            Assert.Equal(2, (int)JObject.Parse(server.Bodies[2])["MediaId"]);
            Assert.Equal("Song", (string)JObject.Parse(server.Bodies[2])["HistoryType"]);
            Assert.Equal("Song", history.Data.Result.Single().Items.Single().Title);
        }

        [Fact]
        public async Task PeopleCallsListAndFindAPerson()
        {
            // The empty first answer goes to the list call, and the second, with the person, to
            // GetPersonAsync.
            var api = server.Answer("{}", "{'Status':true,'Data':{'Id':3,'Name':'Ann','PersonType':'Director'}}").Client<IPeopleApi>();

            await api.GetPeopleAsync(Query<PeopleSearch, GeneralSort>(new PeopleSearch { PersonType = PersonType.Director }));
            var person = await api.GetPersonAsync(3);

            Assert.Equal(new[] { "GET /api/People?Page=1&Count=25&Search.PersonType=Director&Search.Status=Active&Sort=Id&Order=Desc",
                "GET /api/People/3" }, server.Lines);
            Assert.Equal(PersonType.Director, person.Data.PersonType);
            // MediaType is absent from the answer; Person is expected to come from the DTO.
            Assert.Equal(MediaType.Person, person.Data.MediaType);
        }

        [Fact]
        public async Task QuranCallsReachSurahsAndRecitators()
        {
            // The first answer is read as the surah and the second as the recitator, matching the
            // call order.
            var api = server.Answer("{'Status':true,'Data':{'Id':1,'Name':'Al-Fatiha','RecitatorId':2}}", "{'Status':true,'Data':{'Id':2,'Religion':'Islamic'}}")
                .Client<IQuranApi>();
            var query = Query<GeneralSearch, GeneralSort>(new GeneralSearch { RecitatorId = 2 });

            var surah = await api.GetSurahAsync(1);
            var recitator = await api.GetRecitatorAsync(2);
            await api.GetSurahsAsync(query);
            await api.GetRecitatorsAsync(query);
            await api.GetSurahsFavoirte(query);
            await api.ToggleSurahFavorite(1);
            await api.AddSurahToWatch(1);

            // Search.RecitatorId comes after Search.Status here, unlike the other search types,
            // where the specific fields come first.
            const string paging = "Page=1&Count=25&Search.Status=Active&Search.RecitatorId=2&Sort=Id&Order=Desc";
            Assert.Equal(new[] { "GET /api/Quran/Surahs/1", "GET /api/Quran/Recitators/2", $"GET /api/Quran/Surahs?{paging}",
                $"GET /api/Quran/Recitators?{paging}", $"GET /api/Quran/Favorites?{paging}", "POST /api/Quran/ToggleFavorites?Id=1",
                "POST /api/Quran/Watch?SurahId=1" }, server.Lines);
            Assert.Equal(MediaType.Surah, surah.Data.MediaType);
            Assert.Equal(2, surah.Data.RecitatorId);
            // Religion 'Islamic' in the second answer is expected to parse into the enum.
            Assert.Equal(Religion.Islamic, recitator.Data.Religion);
        }
    }
}
