/*
 * Category search criteria adding an optional category type to the inherited general ones.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.Search
{
    public class CategorySearch : GeneralSearch
    {
        public CategoryType? CategoryType { get; set; }
    }
}
