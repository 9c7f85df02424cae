/*
 * Holds a venue's three activity totals as integers (check-ins, users and tips), each read from
 * its own JSON key.
 */
using Newtonsoft.Json;

namespace BlogsAPI.Sites.FoursquareSharp
{
    public class Stats
    {
        [JsonMapping("checkinsCount", JsonMapping.MappingType.Primitive)]
        public int CheckinsCount { get; set; }

        [JsonMapping("usersCount", JsonMapping.MappingType.Primitive)]
        public int UsersCount { get; set; }

        [JsonMapping("tipCount", JsonMapping.MappingType.Primitive)]
        public int TipCount { get; set; }
    }
}
