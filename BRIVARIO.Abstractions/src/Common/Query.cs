/*
 * Carries paging, sort and optional search and include settings for a list request, typed by a
 * search class and a value-type sort key.
 */
namespace BRIVARIO.Abstractions.Common
{
    public class Query<S, E> where S : class, ISearch where E : struct, System.IConvertible
    {
        
        /// <summary>
        /// Defaults are page 1, 25 items and descending order. Search and Includes start null and
        /// Sort starts at default(E).
        /// </summary>
        public Query()
        {
            Page = 1;

            Count = 25;

            Order = SortOrder.Desc;
        }

        public string Includes { get; set; }
        public int Page { get; set; }
        public int Count { get; set; }
        public S Search { get; set; }
        public E Sort { get; set; }
        public SortOrder Order { get; set; }
    }
}
