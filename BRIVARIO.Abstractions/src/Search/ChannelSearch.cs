/*
 * Channel search criteria adding nullable type, cost, source, category, fixed number, playlist and
 * package values to the inherited general ones, each of which can stay unset.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.Search
{
    public class ChannelSearch : GeneralSearch
    {
        public ChannelType? ChannelType { get; set; }
        public MediaCost? ChannelCost { get; set; }
        public ChannelSource? ChannelSource { get; set; }
        public int? CategoryId { get; set; }
        public int? FixedNumber { get; set; }
        public int? PlaylistId { get; set; }
        public int? PackageId { get; set; }
    }
}
