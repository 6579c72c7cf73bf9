/*
 * Carries a category's English and Arabic title and description, an optional image and media
 * count, and its category type. Id is nullable, so a category can be sent without one.
 */
using Common = BRIVARIO.Abstractions.Common;
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class CategoryResponseDto
    {
        public int? Id { get; set; }
        public string TitleEn { get; set; }
        public string TitleAr { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
        public string? Image { get; set; }
        public int? MediaCount { get; set; }
        public Common.CategoryType CategoryType { get; set; }
    }
}
