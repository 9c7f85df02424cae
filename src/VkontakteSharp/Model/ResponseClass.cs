/*
 * Same shape as Response, but it maps response as a single nested object instead of a collection.
 */
namespace VkontakteSharp.Model
{
	public class ResponseClass<T>
	{
		[JsonMapping("response", JsonMapping.MappingType.Class)]
		public T Data
		{
			get;
			set;
		}
		[JsonMapping("error", JsonMapping.MappingType.Class)]
		public VkError Error
		{
			get;
			set;
		}
	}
}
