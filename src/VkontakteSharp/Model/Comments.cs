namespace VkontakteSharp.Model
{
    /// <summary>
    /// Comment info for a post; an absent "can_post" key leaves CanPost false.
    /// </summary>
    public class Comments
    {
        [JsonMapping("count", JsonMapping.MappingType.Primitive)]
        public int Count { get; set; }

        [JsonMapping("can_post", JsonMapping.MappingType.Primitive)]
        public bool CanPost { get; set; }
    }
}
