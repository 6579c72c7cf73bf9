/*
 * Base criteria for every search class here; Status is non-nullable and starts at Active.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.Search
{
    public class GeneralSearch : Common.Search
    {
        public Language? Language { get; set; }
        public string Name { get; set; }
        public Status Status { get; set; } = Status.Active;
        public int? RecitatorId { get; set; }
    }
}
