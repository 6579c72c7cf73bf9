/*
 * Holds an id, a media id, optional start and end dates and a sequence of links.
 */
using System;
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class RentResponseDto
    {
        public int Id { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int MediaId { get; set; }

        /// <summary>
        /// May be null, since nothing here initializes it.
        /// </summary>
        public IEnumerable<LinkResponseDto> Links { get; set; }
    }
}
