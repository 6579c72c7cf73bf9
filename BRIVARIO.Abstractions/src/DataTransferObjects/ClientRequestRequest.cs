/*
 * Holds the title, description and request type a client submits when creating a request.
 */
using Common = BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class ClientRequestRequest
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public Common.RequestType RequestType { get; set; }
    }
}
