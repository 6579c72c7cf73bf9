/*
 * Base type holding a media type tag and an Id; AlbumResponseDto derives from it.
 */
using Common = BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class BaseMediaDto
    {
        public Common.MediaType MediaType { get; set; }
        public int Id { get; set; } 
    }
}
