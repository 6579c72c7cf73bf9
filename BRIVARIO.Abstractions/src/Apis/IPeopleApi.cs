/*
 * Refit contract for listing people with a search and sort query and for fetching one person by id
 * in the path; every request carries the Bearer Authorization header declared on the interface.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using Refit;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    [Headers("Authorization: Bearer")]
    public interface IPeopleApi : IApi
    {
        [Get("/api/People")]
        Task<ResponseList<PersonResponseDto>> GetPeopleAsync([Query] ApiQuery<PeopleSearch, GeneralSort> query);

        [Get("/api/People/{id}")]
        Task<Common.Response<PersonResponseDto>> GetPersonAsync([AliasAs("id")] int Id);
    }
}
