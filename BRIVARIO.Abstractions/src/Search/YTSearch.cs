/*
 * YT search criteria adding optional subscribed, later and reacted flags plus channel and playlist
 * ids to the inherited general ones.
 */
namespace BRIVARIO.Abstractions.Search
{
    public class YTSearch : GeneralSearch
    {
        public bool? Subscribed { get; set; }
        public bool? Later { get; set; }
        public bool? Reacted { get; set; }
        public int? ChannelId { get; set; }
        public int? PlayListId { get; set; }
    }
}
