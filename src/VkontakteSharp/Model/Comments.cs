namespace VkontakteSharp.Model
{
    /// <summary>
    /// Comment info for a post; an absent "canpost" key leaves CanPost false.
    /// </summary>
    public class Comments
    {
        [JsonMapping("count", JsonMapping.MappingType.Primitive)]
        public int Count { get; set; }

        [JsonMapping("canpost", JsonMapping.MappingType.Primitive)]
        public bool CanPost { get; set; }
    }
}
