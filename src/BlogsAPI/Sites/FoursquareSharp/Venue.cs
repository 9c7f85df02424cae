/*
 * Models one venue, nesting Contact, Location and Stats objects plus two Counter objects; nested
 * members are tagged Class and scalar ones Primitive.
 */
using Newtonsoft.Json;

namespace BlogsAPI.Sites.FoursquareSharp
{
    public class Venue
    {
        [JsonMapping("id", JsonMapping.MappingType.Primitive)]
        public string Id { get; set; }

        [JsonMapping("name", JsonMapping.MappingType.Primitive)]
        public string Name { get; set; }

        [JsonMapping("contact", JsonMapping.MappingType.Class)]
        public Contact Contact { get; set; }

        [JsonMapping("location", JsonMapping.MappingType.Class)]
        public Location Location { get; set; }

        [JsonMapping("verified", JsonMapping.MappingType.Primitive)]
        public bool Verified { get; set; }

        [JsonMapping("stats", JsonMapping.MappingType.Class)]
        public Stats Stats { get; set; }

        /// <summary>
        /// Specials and HereNow share the Counter shape, so each carries a count, a summary and its
        /// own Item list.
        /// </summary>
        [JsonMapping("specials", JsonMapping.MappingType.Class)]
        public Counter Specials { get; set; }

        [JsonMapping("hereNow", JsonMapping.MappingType.Class)]
        public Counter HereNow { get; set; }
    }
}
