/*
 * Stores how far one movie has played: current time against its duration.
 */
namespace BRIVARIO.DataAccess
{
	public class MoviePosition
	{
		public int Id { get; set; }
		public int MovieId { get; set; }
		public double CurrentTime { get; set; }
		public double Duration { get; set; }
		public MoviePosition()
		{
		}
	}
}
