/*
 * Represents a graffiti attachment with an id from the key "gid", its owner and two image source
 * strings, all bound to JSON keys by attribute.
 */
namespace VkontakteSharp.Model
{
    public class Graffiti : Attachment
    {
        [JsonMapping("gid", JsonMapping.MappingType.Primitive)]
        public long Id { get; set; }

        [JsonMapping("owner_id", JsonMapping.MappingType.Primitive)]
        public long OwnerID { get; set; }

        [JsonMapping("src", JsonMapping.MappingType.Primitive)]
        public string Src { get; set; }

        [JsonMapping("src_big", JsonMapping.MappingType.Primitive)]
        public string SrcBig { get; set; }
    }
}
