/*
 * People search criteria adding optional person type, person id, release year and country to the
 * inherited general ones.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.Search
{
    public class PeopleSearch : GeneralSearch
    {
        public PersonType? PersonType { get; set; }
        public int? PersonId { get; set; }
        public int? ReleaseYear { get; set; }
        public int? CountryId { get; set; }
    }
}
