/*
 * Two rating shapes with a double score; one fixes the media type, the other takes it as T.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class RateResponseDto
    {
        public int Id { get; set; }

        public int MediaId { get; set; }

        public double Score { get; set; }

        public MediaResponseDto Media { get; set; }
    }

    /// <summary>
    /// Same fields, but T is unconstrained, so any media shape fits.
    /// </summary>
    public class RateResponseDto<T>
    {
        public int Id { get; set; }

        public int MediaId { get; set; }

        public double Score { get; set; }

        public T Media { get; set; }
    }
}
