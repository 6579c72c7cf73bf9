/*
 * Gallery search criteria adding optional gallery type and status to the inherited general ones.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.Search
{
    public class GallerySearch : GeneralSearch
    {
        public GalleryType? GalleryType { get; set; }
        public GalleryStatus? GalleryStatus { get; set; }
    }
}
