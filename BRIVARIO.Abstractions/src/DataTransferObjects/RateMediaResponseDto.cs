/*
 * Rating with an integer score, carrying both the media id and the nested media object.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class RateMediaResponseDto
    {
        public int Id { get; set; }

        public int Score { get; set; }

        public int MediaId { get; set; }

        public MediaResponseDto Media { get; set; }
    }
}
