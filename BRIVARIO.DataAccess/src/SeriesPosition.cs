/*
 * Stores playback progress for one series episode: current time, duration and an additional Time
 * string.
 */
namespace BRIVARIO.DataAccess
{
	public class SeriesPosition
	{
		public int Id { get; set; }
		public int SeriesId { get; set; }
		public int EpisodeId { get; set; }
		public double CurrentTime { get; set; }
		public double Duration { get; set; }
		public string Time { get; set; }
		public SeriesPosition()
		{
		}
	}
}
