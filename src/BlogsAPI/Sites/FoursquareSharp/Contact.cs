/*
 * Holds a venue's contact details; each property's JsonMapping attribute names its JSON key and
 * marks it as a primitive value.
 */
using Newtonsoft.Json;

namespace BlogsAPI.Sites.FoursquareSharp
{
    public class Contact
    {

        [JsonMapping("phone", JsonMapping.MappingType.Primitive)]
        public string Phone { get; set; }

        [JsonMapping("formattedPhone", JsonMapping.MappingType.Primitive)]
        public string FormattedPhone { get; set; }

        [JsonMapping("twitter", JsonMapping.MappingType.Primitive)]
        public string Twitter { get; set; }
    }
}
