/*
 * Plain data classes hold one weather reading: WeatherResponseDto groups a coordinate pair, a list
 * of condition entries, the main measurements and wind data, each in its own class with public
 * get/set properties and no behaviour.
 */
using System.Collections.Generic;

namespace BRIVARIO.Abstractions.DataTransferObjects
{
    public class WeatherResponseDto
    {
        public Coord Coord { get; set; }

        /// <summary>
        /// This is a list, so one reading can carry several condition entries. It stays null until
        /// it is assigned.
        /// </summary>
        public List<Weather> Weather { get; set; }

        public Main Main { get; set; }

        public Wind Wind { get; set; }
    }

    public class Coord
    {
        public double Lon { get; set; }

        public double Lat { get; set; }
    }

    public class Weather
    {
        public int Id { get; set; }

        public string Main { get; set; }

        public string Description { get; set; }

        public string Icon { get; set; }
    }

    /// <summary>
    /// Temperatures are double but FeelsLike is int, so a fractional feels-like value may fail to
    /// bind or lose its fraction.
    /// </summary>
    public class Main
    {
        public double Temp { get; set; }

        public int FeelsLike { get; set; }

        public double TempMin { get; set; }

        public double TempMax { get; set; }

        public int Pressure { get; set; }

        public int Humidity { get; set; }

        public int SeaLevel { get; set; }

        public int GrndLevel { get; set; }
    }

    public class Wind
    {
        public double Speed { get; set; }

        /// <summary>
        /// Deg is an int while Speed is a double, so a fractional direction cannot be stored here.
        /// </summary>
        public int Deg { get; set; }
    }
}
