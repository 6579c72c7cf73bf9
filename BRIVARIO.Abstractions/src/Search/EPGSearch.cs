/*
 * EPG search criteria adding optional day, time, fixed number and channel to the inherited general
 * ones.
 */
using System;

namespace BRIVARIO.Abstractions.Search
{
    public class EPGSearch : GeneralSearch
    {
        public DateTime? Day { get; set; }
        public int? FixedNumber { get; set; }
        public TimeSpan? Time { get; set; }
        public int? ChannelId { get; set; }
    }
}
