/*
 * Holds one video's data along with its channel and playlist details, and formats the watch count
 * for display. It implements INotifyPropertyChanged, but its setters do not raise the event.
 * PropertyChanged fires only when OnPropertyChanged is called.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class YTVideoResponseDto : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no argument, CallerMemberName fills in the name of the calling member. Callers
        /// elsewhere must pass the property name explicitly.
        /// </summary>
        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public int Id { get; set; }
        public int Index { get; set; }
        public string Title { get; set; }
        public string Duration { get; set; }
        public int? ReleaseYear { get; set; }
        public string Poster { get; set; }
        public bool HasImage { get; set; }
        public string YoutubeLink { get; set; }
        public string Tags { get; set; }
        public decimal LikeCount { get; set; }
        public decimal DislikeCount { get; set; }
        public decimal FollowCount { get; set; }
        public int ChannelId { get; set; }
        public int PlaylistId { get; set; }
        public string RtspURL { get; set; }
        public string HttpURL { get; set; }
        public decimal WatchCount { get; set; }
        public bool? Liked { get; set; }
        public bool Watched { get; set; }
        public bool WatchLater { get; set; }
        public string ChannelName { get; set; }
        public string ChannelPoster { get; set; }
        public string PlaylistTitle { get; set; }
        public string ActivatedDateRelative { get; set; }

        public string WatchCountRelative
        {
            get
            {
                // Counts are scaled down and truncated by the int cast. For example, 999 gives
                // "999" with no suffix, 2,345 gives "2" with the thousands suffix, 1,500,000 gives
                // "1" with the millions suffix, and 3,200,000,000 gives "3" with the billions
                // suffix.
                if (WatchCount < 1000) return ((int)WatchCount).ToString();
                else if (WatchCount >= 1000000000) return $"{(int)(WatchCount / 1000000000)} Млрд. Просмотров";
                else if (WatchCount >= 1000000) return $"{(int)(WatchCount / 1000000)} Млн. Просмотров";
                else return $"{(int)(WatchCount / 1000)} Тыс. Просмотров";
            }
        }
    }
}
