/*
 * One history entry linking a video by id and as a nested DTO, with an elapsed time and an
 * activation date.
 */
using System;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class YTHistoryResponseDto
    {
        public int VideoId { get; set; }
        public int Id { get; set; }
        public int ElapsedTime { get; set; }
        public YTVideoResponseDto Video { get; set; }
        public DateTime? ActivatedDate { get; set; }
        /// <summary>
        /// Held as a separate string and not computed from ActivatedDate here.
        /// </summary>
        public string ActivatedDateRelative { get; set; }
    }
}
