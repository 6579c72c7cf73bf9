/*
 * Defines the subject, content and type of a message a client submits, and the response form of a
 * message, which adds an Id.
 */
using Common = BRIVARIO.Abstractions.Common;
namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class ClientMessageRequest
    {
        /// <summary>
        /// These strings have no initializer, so they are null until set.
        /// </summary>
        public string Subject { get; set; }
        public string MessageContent { get; set; }
        public Common.MessageType MessageType { get; set; }
    }

    public class ClientMessageResponseDto
    {
        public int Id { get; set; }
        public string Subject { get; set; }
        public string MessageContent { get; set; }
        public Common.MessageType MessageType { get; set; }
    }
}
