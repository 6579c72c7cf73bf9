/*
 * Reaction is nullable, so the response can carry no reaction value.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class YTReactionResponseDto
    {
        public int? Reaction { get; set; }
    }
}
