/*
 * Describes one subtitle track: its id, file path and language in two forms.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class SubtitleResponseDto
    {
        public int Id { get; set; }

        public string Path { get; set; }

        public Language Language { get; set; }

        public LanguageAr LanguageAr { get; set; }
    }
}
