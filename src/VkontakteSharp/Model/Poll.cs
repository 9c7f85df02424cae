/*
 * An Attachment subtype holding only a poll's id, from poll_id, and its question text.
 */
namespace VkontakteSharp.Model
{
	public class Poll : Attachment
	{
		[JsonMapping("poll_id", JsonMapping.MappingType.Primitive)]
		public long Id
		{
			get;
			set;
		}
		[JsonMapping("question", JsonMapping.MappingType.Primitive)]
		public string Question
		{
			get;
			set;
		}
	}
}
