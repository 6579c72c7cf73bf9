/*
 * Property-only holder of an id, two names, English and Arabic descriptions, a Religion value and
 * a poster string.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class RecitatorResponseDto
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string SecondaryName { get; set; }

        public string DescriptionEn { get; set; }

        public string DescriptionAr { get; set; }

        public Religion Religion { get; set; }

        public string Poster { get; set; }
    }
}
