/*
 * Declares a response class with no properties of its own.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class MediaResponseDto
    {

    }
}
