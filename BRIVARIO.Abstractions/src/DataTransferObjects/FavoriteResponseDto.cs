/*
 * Groups a user's favorites by media kind, so songs, movies, episodes and channels arrive in one
 * response, each as its own collection.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    using System.Collections.Generic;

    public class FavoriteResponseDto
    {
        public IEnumerable<SongResponseDto> Songs { get; set; }
        public IEnumerable<MovieResponseDto> Movies { get; set; }
        public IEnumerable<EpisodeResponseDto> Episodes { get; set; }
        public IEnumerable<ChannelResponseDto> Channels { get; set; }

    }
}
