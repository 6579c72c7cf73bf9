namespace BRIVARIO.Abstractions.Apis
{
    /// <summary>
    /// Holds one internal and one external client per content area; each pair shares the same
    /// interface, so callers pick the endpoint by choosing the property.
    /// </summary>
    public class IPTVApis
    {
        /// <summary>
        /// user api
        /// </summary>
        public IAuthApi InternalAuthApi { get; set; }

        /// <summary>
        /// Same contract as the internal client; only the target service differs.
        /// </summary>
        public IAuthApi ExternalAuthApi { get; set; }

        /// <summary>
        /// app api
        /// </summary>
        public IAppApi InternalAppApi { get; set; }

        public IAppApi ExternalAppApi { get; set; }

        /// <summary>
        /// music api
        /// </summary>
        public IMusicApi InternalMusicApi { get; set; }

        public IMusicApi ExternalMusicApi { get; set; }

        /// <summary>
        ///youtube api
        /// </summary>
        public IYoutubeApi InternalYoutubeApi { get; set; }

        public IYoutubeApi ExternalYoutubeApi { get; set; }

        /// <summary>
        /// movies api
        /// </summary>
        public IMovieApi InternalMovieApi { get; set; }

        public IMovieApi ExternalMovieApi { get; set; }

        /// <summary>
        /// series api
        /// </summary>
        public ISeriesApi InternalSeriesApi { get; set; }

        public ISeriesApi ExternalSeriesApi { get; set; }

        /// <summary>
        /// playlist api
        /// </summary>
        public IPlaylistApi InternalPlaylistApi { get; set; }

        public IPlaylistApi ExternalPlaylistApi { get; set; }

        /// <summary>
        /// history api
        /// </summary>
        public IHistoryApi InternalHistoryApi { get; set; }

        public IHistoryApi ExternalHistoryApi { get; set; }

        /// <summary>
        /// live api
        /// </summary>
        public ILiveApi InternalLiveApi { get; set; }

        public ILiveApi ExternalLiveApi { get; set; }

        /// <summary>
        /// People api
        /// </summary>
        public IPeopleApi InternalPeopleApi { get; set; }

        public IPeopleApi ExternalPeopleApi { get; set; }

        /// <summary>
        /// quran api
        /// </summary>
        public IQuranApi InternalQuranApi { get; set; }

        /// <summary>
        /// Properties are plain setters with no defaults, so any client not assigned stays null
        /// until configured.
        /// </summary>
        public IQuranApi ExternalQuranApi { get; set; }

        /// <summary>
        /// season api
        /// </summary>
        public ISeasonApi InternalSeasonApi { get; set; }

        public ISeasonApi ExternalSeasonApi { get; set; }
    }
}
