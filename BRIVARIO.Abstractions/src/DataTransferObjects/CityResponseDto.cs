/*
 * Carries a city's English and Arabic names, a code, and an ApiId kept alongside its own Id.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class CityResponseDto
    {
        public int Id { get; set; }
        public string NameEn { get; set; } = null!;
        public string NameAr { get; set; } = null!;
        public string Code { get; set; } = null!;
        public int ApiId { get; set; }
    }
}
