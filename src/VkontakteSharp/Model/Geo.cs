/*
 * Models a location as a primitive type string plus coordinates and a place, the latter two mapped
 * as nested Class objects rather than primitive values.
 */
namespace VkontakteSharp.Model
{
    public class Geo
    {
        [JsonMapping("type", JsonMapping.MappingType.Primitive)]
        public string Type { get; set; }

        [JsonMapping("coordinates", JsonMapping.MappingType.Class)]
        public Coordinates Coordinates { get; set; }

        [JsonMapping("place", JsonMapping.MappingType.Class)]
        public Place Place { get; set; }
    }

    /// <summary>
    /// Holds latitude and longitude as doubles.
    /// </summary>
    public class Coordinates
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
