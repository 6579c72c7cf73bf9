/*
 * Holds one language's name as two strings, NameEn and NameAr.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class LanguageResponseDto
    {
        public string NameEn { get; set; }
        public string NameAr { get; set; }
    }
}
