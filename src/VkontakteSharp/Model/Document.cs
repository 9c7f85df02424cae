/*
 * Describes a document attachment by id, owner, title, size, extension and url, with each value
 * read from the JSON key in its attribute.
 */
namespace VkontakteSharp.Model
{
    public class Document : Attachment
    {
        /// <summary>
        /// The id is taken from the key "did".
        /// </summary>
        [JsonMapping("did", JsonMapping.MappingType.Primitive)]
        public long Id { get; set; }

        [JsonMapping("owner_id", JsonMapping.MappingType.Primitive)]
        public long OwnerId { get; set; }

        [JsonMapping("title", JsonMapping.MappingType.Primitive)]
        public string Title { get; set; }

        /// <summary>
        /// Size is a long, so values beyond the int range still fit.
        /// </summary>
        [JsonMapping("size", JsonMapping.MappingType.Primitive)]
        public long Size { get; set; }

        [JsonMapping("ext", JsonMapping.MappingType.Primitive)]
        public string Ext { get; set; }

        [JsonMapping("url", JsonMapping.MappingType.Primitive)]
        public string Url { get; set; }
    }
}
