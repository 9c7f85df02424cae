/*
 * Names an Item's source by display name and URL, both mapped as primitive JSON values.
 */
using Newtonsoft.Json;

namespace BlogsAPI.Sites.FoursquareSharp
{
    public class Source
    {

        [JsonMapping("name", JsonMapping.MappingType.Primitive)]
        public string Name { get; set; }

        [JsonMapping("url", JsonMapping.MappingType.Primitive)]
        public string Url { get; set; }
    }
}
