/*
 * Holds an app attachment's id, name and two image source strings, each property filled from the
 * JSON key named in its mapping attribute.
 */
namespace VkontakteSharp.Model
{
    public class App : Attachment
    {
        [JsonMapping("app_id", JsonMapping.MappingType.Primitive)]
        public long Id { get; set; }

        [JsonMapping("app_name", JsonMapping.MappingType.Primitive)]
        public string AppName { get; set; }

        [JsonMapping("src", JsonMapping.MappingType.Primitive)]
        public string Src { get; set; }

        [JsonMapping("src_big", JsonMapping.MappingType.Primitive)]
        public string SrcBig { get; set; }
    }
}
