/*
 * An Attachment subtype that carries a shared link's url, title, description and image source,
 * each a string filled straight from the matching JSON key.
 */
namespace VkontakteSharp.Model
{
	public class Link : Attachment
	{
		[JsonMapping("url", JsonMapping.MappingType.Primitive)]
		public string Url
		{
			get;
			set;
		}
		[JsonMapping("title", JsonMapping.MappingType.Primitive)]
		public string Title
		{
			get;
			set;
		}
		[JsonMapping("description", JsonMapping.MappingType.Primitive)]
		public string Description
		{
			get;
			set;
		}
		[JsonMapping("image_src", JsonMapping.MappingType.Primitive)]
		public string ImageSrc
		{
			get;
			set;
		}
	}
}
