/*
 * Wraps an API reply: response is mapped as a collection into Data, and error into Error.
 */
namespace VkontakteSharp.Model
{
	public class Response<T>
	{
		[JsonMapping("response", JsonMapping.MappingType.Collection)]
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
