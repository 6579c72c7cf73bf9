/*
 * Carries one surah recording's data: names, descriptions in two languages, duration, audio and
 * video links, poster, and the reciter's id, names and poster.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class SurahResponseDto : BaseMediaDto
    {
        public SurahResponseDto()
        {
            // Index starts at 1 rather than 0 unless set later, and MediaType is fixed to Surah so
            // it differs from other media types.
            Index = 1;
            MediaType = MediaType.Surah;
        }

        public string Name { get; set; }

        public string SecondaryName { get; set; }

        public int Index { get; set; }

        public string DescriptionEn { get; set; }

        public string DescriptionAr { get; set; }

        public string Duration { get; set; }

        public string MP3URL { get; set; }

        public string MP4URL { get; set; }

        public string Poster { get; set; }

        public int RecitatorId { get; set; }

        public string RecitatorName { get; set; }

        public string RecitatorSecondaryName { get; set; }

        public string RecitatorPoster { get; set; }
    }
}
