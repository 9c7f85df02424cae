/*
 * Describes one entry in a Counter's items list, with a source, a user and a photo address stored
 * as prefix and suffix, which GetPhoto joins around a size.
 */
using System;
using Newtonsoft.Json;

namespace BlogsAPI.Sites.FoursquareSharp
{
    public class Item
    {

        [JsonMapping("id", JsonMapping.MappingType.Primitive)]
        public string Id { get; set; }

        [JsonMapping("createdAt", JsonMapping.MappingType.Primitive)]
        public DateTime CreatedAt { get; set; }

        [JsonMapping("source", JsonMapping.MappingType.Class)]
        public Source Source { get; set; }

        [JsonMapping("prefix", JsonMapping.MappingType.Primitive)]
        public string Prefix { get; set; }

        [JsonMapping("suffix", JsonMapping.MappingType.Primitive)]
        public string Suffix { get; set; }

        [JsonMapping("width", JsonMapping.MappingType.Primitive)]
        public string Width { get; set; }

        [JsonMapping("height", JsonMapping.MappingType.Primitive)]
        public string Height { get; set; }

        [JsonMapping("user", JsonMapping.MappingType.Class)]
        public User User { get; set; }

        [JsonMapping("visibility", JsonMapping.MappingType.Primitive)]
        public string Visibility { get; set; }

        /// <summary>
        /// Places size between Prefix and Suffix, so Prefix "p/", Suffix "/x.jpg" and the default
        /// give "p/150x150/x.jpg". A null or empty Prefix returns an empty string, while a null
        /// Suffix is simply left out by string.Format.
        /// </summary>
        public string GetPhoto(string size = "150x150") {
            if (!string.IsNullOrEmpty(Prefix))
            {
                return string.Format("{0}{1}{2}", Prefix, size, Suffix);
            }
            return string.Empty;
        }
    }
}
