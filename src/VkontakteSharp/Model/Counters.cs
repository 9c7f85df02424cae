/*
 * Groups per-category totals (albums, videos, audios, notes, photos, groups, friends, followers,
 * subscriptions and more) as integers, each read from the JSON key named in its mapping attribute;
 * a property that is never set keeps the int default of 0.
 */
namespace VkontakteSharp.Model
{
    public class Counters
    {
        [JsonMapping("albums", JsonMapping.MappingType.Primitive)]
        public int Albums { get; set; }

        [JsonMapping("videos", JsonMapping.MappingType.Primitive)]
        public int Videos { get; set; }

        [JsonMapping("audios", JsonMapping.MappingType.Primitive)]
        public int Audios { get; set; }

        [JsonMapping("notes", JsonMapping.MappingType.Primitive)]
        public int Notes { get; set; }

        [JsonMapping("photos", JsonMapping.MappingType.Primitive)]
        public int Photos { get; set; }

        [JsonMapping("groups", JsonMapping.MappingType.Primitive)]
        public int Groups { get; set; }

        [JsonMapping("friends", JsonMapping.MappingType.Primitive)]
        public int Friends { get; set; }

        /// <summary>
        /// Online friends are counted apart from Friends, under their own key.
        /// </summary>
        [JsonMapping("online_friends", JsonMapping.MappingType.Primitive)]
        public int OnlineFriends { get; set; }

        /// <summary>
        /// UserPhotos and UserVideos come from keys distinct from "photos" and "videos", so the two
        /// pairs stay separate.
        /// </summary>
        [JsonMapping("user_photos", JsonMapping.MappingType.Primitive)]
        public int UserPhotos { get; set; }

        [JsonMapping("user_videos", JsonMapping.MappingType.Primitive)]
        public int UserVideos { get; set; }

        [JsonMapping("followers", JsonMapping.MappingType.Primitive)]
        public int Followers { get; set; }

        [JsonMapping("subscriptions", JsonMapping.MappingType.Primitive)]
        public int Subscriptions { get; set; }
    }
}
