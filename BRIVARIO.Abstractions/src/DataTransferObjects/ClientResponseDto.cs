/*
 * Holds a client's account, location, billing, favorite-count and watch-history data as settable
 * properties with no logic of their own. Watch history is nested as a separate
 * ClientWatchHistoryResponseDto whose four sequences group songs, movies, episodes and channels.
 * Nullable fields are null when unset, while the non-nullable counts and balances default to zero.
 */
using Newtonsoft.Json;
using BRIVARIO.Abstractions.Common;
using System;
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class ClientResponseDto
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string Email { get; set; }
        public string UserName { get; set; }
        public string Provider { get; set; }
        public string Phone { get; set; }
        public int? PackageId { get; set; }
        public double? Lon { get; set; }
        public double? Lat { get; set; }
        public bool IsTest { get; set; }
        public int? CityId { get; set; }
        /// <summary>
        /// City sits beside CityId as a nested object, and nothing here keeps the two in step.
        /// </summary>
        public CityResponseDto City { get; set; }
        public int EpisodeFavCount { get; set; }
        public int MovieFavCount { get; set; }
        public int SongFavCount { get; set; }
        public int ChannelFavCount { get; set; }
        public AccountStatus? AccountStatus { get; set; }
        public DateTime? StartDay { get; set; }
        public decimal Balance { get; set; }
        public decimal VodBalance { get; set; }
        public int? BillingDay { get; set; }
        public int? RealBillingDay { get; set; }
        public string NationalNumber { get; set; }
        public ClientWatchHistoryResponseDto WatchHistory { get; set; }
        public FavoriteResponseDto Favorite { get; set; }
    }
    /// <summary>
    /// Each of the four sequences can be null or empty independently.
    /// </summary>
    public class ClientWatchHistoryResponseDto
    {
        public IEnumerable<SongResponseDto> Songs { get; set; }
        public IEnumerable<MovieResponseDto> Movies { get; set; }
        public IEnumerable<EpisodeResponseDto> Episodes { get; set; }
        public IEnumerable<ChannelResponseDto> Channels { get; set; }
    }
}
