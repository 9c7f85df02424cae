/*
 * Describes a person by id, names, profile URL and a Photo, and GetAvatar turns that Photo into a
 * sized image address.
 */
using Newtonsoft.Json;

namespace BlogsAPI.Sites.FoursquareSharp
{
    public class User
    {
        [JsonMapping("id", JsonMapping.MappingType.Primitive)]
        public long Id { get; set; }

        [JsonMapping("canonicalUrl", JsonMapping.MappingType.Primitive)]
        public string CanonicalUrl { get; set; }

        [JsonMapping("firstName", JsonMapping.MappingType.Primitive)]
        public string FirstName { get; set; }

        [JsonMapping("lastName", JsonMapping.MappingType.Primitive)]
        public string LastName { get; set; }

        [JsonMapping("photo", JsonMapping.MappingType.Class)]
        public Photo Photo { get; set; }

        /// <summary>
        /// Returns an empty string unless Photo exists with both Prefix and Suffix set. Otherwise
        /// Prefix "a/", Suffix "/b.png" and the default size give "a/64x64/b.png".
        /// </summary>
        public string GetAvatar(string size = "64x64") {
            if (Photo == null || string.IsNullOrEmpty(Photo.Prefix) || string.IsNullOrEmpty(Photo.Suffix))
            {
                return string.Empty;
            }
            return string.Format("{0}{1}{2}", Photo.Prefix, size, Photo.Suffix);
        }
    }
}
