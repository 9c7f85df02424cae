/*
 * Pairs a count and summary text with a list of Item entries; Venue reuses this shape for Specials
 * and HereNow.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BlogsAPI.Sites.FoursquareSharp
{
    public class Counter
    {
        [JsonMapping("count", JsonMapping.MappingType.Primitive)]
        public int Count { get; set; }

        [JsonMapping("summary", JsonMapping.MappingType.Primitive)]
        public string Summary { get; set; }

        [JsonMapping("items", JsonMapping.MappingType.Collection)]
        public IList<Item> Items { get; set; }
    }
}
