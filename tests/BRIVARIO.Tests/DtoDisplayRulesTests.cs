/*
 * Checks the display properties that the DTOs work out from their deserialized JSON. These cover
 * price and rental text, people and genre strings, programme guide layout, view counts and
 * playlist posters, plus the helpers that read and set a property through an expression. Every DTO
 * is built through Read, so the JSON can be written with single quotes. The shared People list
 * mixes actors, two directors and a writer, which lets the tests check which person is picked and
 * how names are joined.
 */
using System;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Helpers;
using Newtonsoft.Json;
using Xunit;

namespace BRIVARIO.Tests
{
    public class DtoDisplayRulesTests
    {
        /// <summary>
        /// Every single quote becomes a double quote, so a test value cannot contain an apostrophe.
        /// </summary>
        static T Read<T>(string json) => JsonConvert.DeserializeObject<T>(json.Replace('\'', '"'));

        /// <summary>
        /// Dan comes before Dee, and the tests expect Dan, the first director listed.
        /// </summary>
        const string People = @"[{'Name':'Ann','PersonType':'Actor'},{'Name':'Dan','PersonType':'Director'},
            {'Name':'Wes','PersonType':'Writer'},{'Name':'Bob','PersonType':'Actor'},{'Name':'Dee','PersonType':'Director'}]";

        [Fact]
        public void MovieShowsPriceRentPeopleAndGenres()
        {
            // Paid with a price and no Rent object: the price is shown with its suffix and the
            // film is not rented, and MediaType is Movie without being in the JSON.
            var movie = Read<MovieResponseDto>(@"{'Id':1,'MediaCost':'Paid','Price':5000,'Persons':" + People +
                ",'Categories':[{'TitleEn':'Drama','TitleAr':'دراما'},{'TitleEn':'Comedy'}]}");

            Assert.Equal(Abstractions.Common.MediaType.Movie, movie.MediaType);
            Assert.Equal("5000 د.ع", movie.IPrice);
            Assert.False(movie.IsRented);
            Assert.Equal("Dan", movie.Director);
            // Film actors are joined with commas in list order; the season test expects a newline
            // instead.
            Assert.Equal("Ann,Bob", movie.Actors);
            // Comedy has no TitleAr, and the genres still list it, so only TitleEn is used.
            Assert.Equal("Drama,Comedy", movie.Genres);

            // With no MediaCost, a price of 5000 still shows "0" and counts as rented.
            var free = Read<MovieResponseDto>("{'Price':5000,'Persons':[],'Categories':[]}");
            Assert.Equal("0", free.IPrice);
            Assert.True(free.IsRented);
            Assert.Null(free.Director);
            // A Paid film with any Rent object, even an empty one, counts as rented.
            Assert.True(Read<MovieResponseDto>("{'MediaCost':'Paid','Rent':{}}").IsRented);
        }

        /// <summary>
        /// Free with a rent shows "free", Paid with a rent shows "Watch", and Paid without a rent
        /// shows the price and suffix.
        /// </summary>
        [Theory]
        [InlineData("{'MediaCost':'Free','Price':5,'Rent':{}}", "free")]
        [InlineData("{'MediaCost':'Paid','Price':5,'Rent':{}}", "Watch")]
        [InlineData("{'MediaCost':'Paid','Price':5}", "5 د.ع")]
        public void EpisodePriceIsFreeWatchOrPriced(string json, string expected)
        {
            Assert.Equal(expected, Read<EpisodeResponseDto>(json).IPrice);
        }

        [Fact]
        public void SeasonNamesItsWriterDirectorAndActors()
        {
            var season = Read<SeasonResponseDto>("{'People':" + People + "}");

            Assert.Equal("Wes", season.Writer);
            Assert.Equal("Dan", season.Director);
            Assert.Equal("Ann\nBob", season.Actors);
            Assert.Null(Read<SeasonResponseDto>("{'People':[]}").Writer);
        }

        [Fact]
        public void SeriesGenresJoinCategoryTitlesOrAreEmpty()
        {
            Assert.Equal("Drama,Comedy", Read<SeriesResponseDto>("{'Categories':[{'TitleEn':'Drama'},{'TitleEn':'Comedy'}]}").Genres);
            // Missing categories give an empty string, not null.
            Assert.Equal("", Read<SeriesResponseDto>("{}").Genres);
        }

        [Fact]
        public void ProgrammeGuideItemHasWidthStartAndOnAirState()
        {
            // Local time shifted by the given minutes, without a zone, so ShowTime is read as
            // local time.
            string At(int minutes) => DateTime.Now.AddMinutes(minutes).ToString("yyyy-MM-ddTHH:mm:ss");
            var onAir = Read<EPGItemResponseDto>($"{{'StartTime':'20:30:00','Duration':'30','ShowTime':'{At(-10)}'}}");

            // A 30 minute item is 180 wide, six per minute.
            Assert.Equal(180, onAir.Width);
            Assert.Equal("20:30", onAir.StartTimeRelevant);
            // It started 10 minutes ago and runs 30, so it is on; starting in 10 minutes or having
            // started 40 minutes ago (ended 10 ago) is not, and neither is an item with no
            // StartTime.
            Assert.True(onAir.IsOn);
            Assert.False(Read<EPGItemResponseDto>($"{{'StartTime':'20:30:00','Duration':'30','ShowTime':'{At(10)}'}}").IsOn);
            Assert.False(Read<EPGItemResponseDto>($"{{'StartTime':'20:30:00','Duration':'30','ShowTime':'{At(-40)}'}}").IsOn);
            Assert.False(Read<EPGItemResponseDto>($"{{'Duration':'30','ShowTime':'{At(-10)}'}}").IsOn);
        }

        /// <summary>
        /// 1500 shows as 1 with the first suffix, so counts are cut down to whole units rather than
        /// rounded; 999 stays plain.
        /// </summary>
        [Theory]
        [InlineData(999, "999")]
        [InlineData(1500, "1 Тыс. Просмотров")]
        [InlineData(2000000, "2 Млн. Просмотров")]
        [InlineData(1000000000, "1 Млрд. Просмотров")]
        public void VideoViewCountIsShownInItsRange(long count, string expected)
        {
            Assert.Equal(expected, Read<YTVideoResponseDto>($"{{'WatchCount':{count}}}").WatchCountRelative);
        }

        [Fact]
        public void PlaylistPosterIsTheFirstPosterOrNull()
        {
            Assert.Equal("a.jpg", Read<PlaylistResponseDto<SongResponseDto>>("{'Posters':['a.jpg','b.jpg']}").Poster);
            // An empty Posters list gives a null Poster rather than an error.
            Assert.Null(Read<PlaylistResponseDto<SongResponseDto>>("{'Posters':[]}").Poster);
        }

        [Fact]
        public void ExpressionHelpersReadAndWriteAProperty()
        {
            var song = new SongResponseDto { Title = "Old" };

            // Each helper receives a lambda that points at the property, and the value is read or
            // written on that same song instance.
            Assert.Equal("Old", ExpressionExtention.GetPropertyValue(() => song.Title));
            ExpressionExtention.SetPropertyValue(() => song.Title, "New");
            Assert.Equal("New", song.Title);
        }
    }
}
