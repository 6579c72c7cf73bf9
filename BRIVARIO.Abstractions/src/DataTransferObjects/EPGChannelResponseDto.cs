/*
 * Holds one scheduled show entry with its text, times and cast, plus a copy of its channel's
 * details. StartTime and Duration are plain strings beside nullable DateTime fields, so nothing
 * here parses or checks them.
 */
using System;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class EPGChannelResponseDto
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Info { get; set; }
        public DateTime? Day { get; set; }
        public string StartTime { get; set; }
        public DateTime? ShowTime { get; set; }
        public string Duration { get; set; }
        public string Actors { get; set; }
        public int? ChannelId { get; set; }
        public string ChannelTitleEn { get; set; }
        public string ChannelTitleAr { get; set; }
        public string ChannelLogo { get; set; }
        public int? ChannelFixedNumber { get; set; }
    }
}
