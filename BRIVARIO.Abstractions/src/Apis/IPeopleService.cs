/*
 * Declares the same two operations as IPeopleApi, with identical parameters and result types but
 * no HTTP attributes.
 */
using BRIVARIO.Abstractions.Common;
using BRIVARIO.Abstractions.DataTransferObjects;
using BRIVARIO.Abstractions.Search;
using System.Threading.Tasks;

namespace BRIVARIO.Abstractions.Apis
{
    public interface IPeopleService
    {
        Task<ResponseList<PersonResponseDto>> GetPeopleAsync(ApiQuery<PeopleSearch, GeneralSort> query);

        Task<Common.Response<PersonResponseDto>> GetPersonAsync(int Id);
    }
}
