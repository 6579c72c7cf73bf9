/*
 * Pairs a media id with an integer score; no range is enforced.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class RateMediaRequest
    {
        public int MediaId { get; set; }

        public int Score { get; set; }
    }
}
