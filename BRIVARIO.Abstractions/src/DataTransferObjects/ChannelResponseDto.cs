/*
 * Carries a channel's bilingual text, logo, links, type, cost, source, quality, counters, watch,
 * favourite and lock flags, its categories and the ids of its playlists. It implements
 * INotifyPropertyChanged, but the auto-properties raise nothing themselves, so listeners hear of a
 * change only when a caller invokes OnPropertyChanged.
 */
using System.Collections.Generic;
using Common = BRIVARIO.Abstractions.Common;
using System.ComponentModel;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class ChannelResponseDto : INotifyPropertyChanged
    {
        public int Id { get; set; }
        /// <summary>
        /// null! only silences nullable warnings; a new instance still holds null here, as in the
        /// other null! members, until a value is assigned.
        /// </summary>
        public string TitleEn { get; set; } = null!;
        public string TitleAr { get; set; } = null!;
        public string DescriptionEn { get; set; } = null!;
        public string DescriptionAr { get; set; } = null!;
        public string Logo { get; set; } = null!;
        public int FixedNumber { get; set; }
        public string LauncherURL { get; set; } = null!;
        public string AndroidURL { get; set; } = null!;
        public string IOSURL { get; set; } = null!;
        public string WebURL { get; set; } = null!;
        public int AspCareId { get; set; }
        public Common.ChannelType ChannelType { get; set; }
        public Common.MediaCost ChannelCost { get; set; }
        public Common.ChannelSource? ChannelSource { get; set; } = null!;
        public Common.Quality Quality { get; set; }
        public int FavoriteCount { get; set; }
        public int WatchCount { get; set; }
        public bool AlreadyWatched { get; set; }
        public bool IsFavorite { get; set; }
        public bool IsLocked { get; set; }
        public IEnumerable<CategoryResponseDto> Categories { get; set; } = null!;
        /// <summary>
        /// Holds playlist ids only, not playlist objects.
        /// </summary>
        public IEnumerable<int> PlayLists { get; set; } = null!;

        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// When propertyName is omitted, CallerMemberName fills it with the calling member's name,
        /// so a call from inside IsFavorite's setter would pass "IsFavorite". Virtual, so a
        /// subclass can change how the event is raised.
        /// </summary>
        public virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
          => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
