/*
 * Carries a client request's id, title, description and RequestType value as a plain settable data
 * holder.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class ClientRequestResponseDto
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public RequestType RequestType { get; set; }
    }
}
