/*
 * Package details returned to clients, with English and Arabic title and description text, integer
 * ids, boolean flags and a channel count.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class PackageReponseDto
    {
        public int Id { get; set; }
        public string TitleEn { get; set; }
        public string TitleAr { get; set; }

        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
        public int AspCareId { get; set; }

        /// <summary>
        /// Each content-type flag is an independent bool, so one package may set several of them at
        /// once, or none.
        /// </summary>
        public bool IsLive { get; set; }
        public bool IsMovie { get; set; }
        public bool IsSeries { get; set; }
        public bool IsMusic { get; set; }
        public bool IsRadio { get; set; }
        public bool IsProgram { get; set; }
        
        /// <summary>
        /// These source flags are separate from the content-type flags above, and each can likewise
        /// be set alone.
        /// </summary>
        public bool IsBRIVARIO { get; set; }
        public bool IsYoutube { get; set; }
        public bool IsQuran { get; set; }
        public int ChannelCount { get; set; }
        public int ProviderId { get; set; }
    }
}
