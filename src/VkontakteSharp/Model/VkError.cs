/*
 * Carries an API error's numeric code and message, read from error_code and error_msg.
 */
namespace VkontakteSharp.Model
{
	public class VkError
	{
		[JsonMapping("error_code", JsonMapping.MappingType.Primitive)]
		public int Code
		{
			get;
			set;
		}
		[JsonMapping("error_msg", JsonMapping.MappingType.Primitive)]
		public string Message
		{
			get;
			set;
		}
	}
}
