/*
 * Holds a venue's place data (street address parts, city, state, country and coordinates), with
 * every field tagged as a primitive JsonMapping value.
 */
using Newtonsoft.Json;

namespace BlogsAPI.Sites.FoursquareSharp
{
    public class Location
    {

        [JsonMapping("address", JsonMapping.MappingType.Primitive)]
        public string Address { get; set; }

        [JsonMapping("crossStreet", JsonMapping.MappingType.Primitive)]
        public string CrossStreet { get; set; }

        /// <summary>
        /// Latitude and longitude are kept as doubles so fractional degrees are not lost; if never
        /// assigned they stay at the default 0.
        /// </summary>
        [JsonMapping("lat", JsonMapping.MappingType.Primitive)]
        public double Lat { get; set; }

        [JsonMapping("lng", JsonMapping.MappingType.Primitive)]
        public double Lng { get; set; }

        /// <summary>
        /// Distance is a long rather than a string, so it is held as a whole number; no unit is
        /// stated here.
        /// </summary>
        [JsonMapping("distance", JsonMapping.MappingType.Primitive)]
        public long Distance { get; set; }

        [JsonMapping("postalCode", JsonMapping.MappingType.Primitive)]
        public string PostalCode { get; set; }

        [JsonMapping("city", JsonMapping.MappingType.Primitive)]
        public string City { get; set; }

        [JsonMapping("state", JsonMapping.MappingType.Primitive)]
        public string State { get; set; }

        [JsonMapping("country", JsonMapping.MappingType.Primitive)]
        public string Country { get; set; }

        [JsonMapping("cc", JsonMapping.MappingType.Primitive)]
        public string CC { get; set; }
    }
}
