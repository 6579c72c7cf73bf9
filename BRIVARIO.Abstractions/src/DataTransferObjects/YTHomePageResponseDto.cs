/*
 * Wraps one list of video DTOs; Videos is null until assigned.
 */
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class YTHomePageResponseDto
    {
        public List<YTVideoResponseDto> Videos { get; set; }
    }
}
