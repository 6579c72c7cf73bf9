/*
 * Identifies the pages the application can show. It has no string converter, so Json.NET writes it
 * as a number and inserting a member shifts every later value; Login is 0 and the default.
 */
namespace BRIVARIO.Abstractions.Common
{
    public enum ApplicationPage
    {
        Login,
        LogoPage,
        Home,
        Movies,
        Youtube,
        Series,
        TVShowPage,
        MyMoviePage,
        ProfilePage,
        ShowMoviePage,
        SeriesDetailsPage,
        MovieDetailsPage,
        RadioPage,
        ShowSeriesPage,
        NullPage,
        MusicPage,
        ArtistDetailsView,
        PlayListDetailsView,
        YoutubePlayer,
        Quran,
        ShowPage,
        SurahsPage,
    }
}
