/*
 * Describes a channel's program guide: EPGDataResponseDto pairs a channel's identity with its
 * EPGItemResponseDto entries. Each item derives display values from raw strings and times, with
 * ShowTime feeding RemainingTime and Duration, read as minutes, feeding Width and IsOn.
 */
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    public class EPGItemResponseDto : INotifyPropertyChanged
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string Info { get; set; }

        public DateTime? Day { get; set; }

        public string StartTime { get; set; }

        public DateTime? ShowTime { get; set; }

        public string Duration { get; set; }

        /// <summary>
        /// Minutes elapsed since ShowTime, not minutes left: ShowTime 20:00 at 20:15 gives 15,
        /// before the start it is negative, and with no ShowTime it is 0.
        /// </summary>
        public double RemainingTime
        {
            get
            {
                if (ShowTime.HasValue)
                {
                    return (DateTime.Now - ShowTime.Value).TotalMinutes;
                }
                else
                    return 0;
            }
        }

        public double Width
        {
            get
            {
                return Convert.ToDouble(Duration) * 6;
            }
        }

        public string StartTimeRelevant
        {
            get
            {
                // "20:30:00" gives "20:30"; a null StartTime gives null, and a value shorter than
                // five characters makes Substring throw.
                return StartTime?.Substring(0, 5);
            }
        }

        public bool IsOn
        {
            get
            {
                // StartTime only gates the check, while timing comes from ShowTime: Duration "60"
                // with 15 elapsed minutes gives 45 >= 0 and 15 > 0, so true.
                if (!string.IsNullOrEmpty(StartTime))
                {
                    return Convert.ToDouble(Duration) - RemainingTime >= 0 && RemainingTime > 0;
                }
                else
                    return false;
            }
        }


        public string Actors { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the calling property's name, but the setters here never call
        /// this method.
        /// </summary>
        public virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class EPGDataResponseDto
    {
        public int? ChannelId { get; set; }
        public string ChannelTitleEn { get; set; }
        public string ChannelTitleAr { get; set; }
        public string ChannelLogo { get; set; }
        public int? ChannelFixedNumber { get; set; }
        public IEnumerable<EPGItemResponseDto> EpgItems { get; set; }

    }
}
