/*
 * Holds the two halves of a photo address; User.GetAvatar inserts a size between Prefix and
 * Suffix.
 */
using Newtonsoft.Json;

namespace BlogsAPI.Sites.FoursquareSharp
{
    public class Photo
    {
        [JsonMapping("prefix", JsonMapping.MappingType.Primitive)]
        public string Prefix { get; set; }

        [JsonMapping("suffix", JsonMapping.MappingType.Primitive)]
        public string Suffix { get; set; }
    }
}
