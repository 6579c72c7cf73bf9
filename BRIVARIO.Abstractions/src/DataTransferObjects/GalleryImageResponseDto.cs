/*
 * Holds one gallery image's fields as plain settable properties, with its type and status taken
 * from enums in the Common namespace through the http alias.
 */
using http = BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class GalleryImageResponseDto
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string SecondaryTitle { get; set; }
        public string Index { get; set; }
        public string Path { get; set; }
        public string Description { get; set; }
        public string SecondaryDescription { get; set; }
        public http.GalleryType GalleryType { get; set; }
        public http.GalleryStatus GalleryStatus { get; set; }
        /// <summary>
        /// Nullable, so an image may carry no media id.
        /// </summary>
        public int? MediaId { get; set; }
    }
}
