/*
 * Carries one song's data for display: titles, descriptions in two languages, release year,
 * duration, media links, artist and album, counters, and the current user's favourite, watched and
 * playlist state. It can raise PropertyChanged, but its auto-properties don't raise it themselves,
 * so code that changes a shown value must call OnPropertyChanged.
 */
using BRIVARIO.Abstractions.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class SongResponseDto : BaseMediaDto, INotifyPropertyChanged
    {
        public SongResponseDto()
        {
            // MediaType is fixed to Song here so that code holding the base type can tell this
            // item apart from other media.
            MediaType = MediaType.Song;
        }

        public int Index { get; set; }

        public string Title { get; set; }

        public string SecondaryTitle { get; set; }

        public string DescriptionEn { get; set; }

        public string DescriptionAr { get; set; }

        public int? ReleaseYear { get; set; }

        public string Poster { get; set; }

        public string Duration { get; set; }

        public string MP4URL { get; set; }

        public string MP3URL { get; set; }

        public string PersonName { get; set; }

        public string PersonSecondaryName { get; set; }

        public bool HasImage { get; set; }

        public int ArtistId { get; set; }

        public int FavoriteCount { get; set; }

        public int WatchCount { get; set; }

        public string watchCountAbbr { get; set; }

        public int AlbumId { get; set; }

        public AlbumResponseDto Album { get; set; }

        public string CategoryTitleEn { get; set; }

        public string CategoryTitleAr { get; set; }

        public Language Language { get; set; }

        public LanguageAr LanguageAr { get; set; }

        public bool IsFavorite { get; set; }

        public bool AlreadyWatched { get; set; }

        /// <summary>
        /// Not set by the constructor, so it stays null until a list is assigned.
        /// </summary>
        public List<int> PlayListIds { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called with no argument from a property or method, it gets that member's name from the
        /// compiler; nothing happens when no handler is attached.
        /// </summary>
        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
