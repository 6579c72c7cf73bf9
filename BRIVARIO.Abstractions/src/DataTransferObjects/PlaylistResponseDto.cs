/*
 * Generic playlist response whose items can be of any type T, with poster strings alongside.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class PlaylistResponseDto<T>
    {
        public int Id { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// ItemsCount is a string and is not derived from Items.
        /// </summary>
        public string ItemsCount { get; set; }
        public List<string> Posters { get; set; }
        public List<T> Items { get; set; }

        /// <summary>
        /// Computed on each read: null when Posters is null or empty, otherwise its first entry.
        /// </summary>
        public string Poster => Posters?.FirstOrDefault();
    }
}
