/*
 * Links a person to a movie, giving the person's role as a PersonType and the movie both by id and
 * as a nested DTO.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class PersonMovieDto
    {
        public int Id { get; set; }
        public PersonType personType { get; set; }
        public int MovieId { get; set; }
        public MovieResponseDto Movie { get; set; }

    }
}
