/*
 * Holds a count and three bool flags filled from count, user_likes, can_like and can_publish, all
 * as primitives; the class has no behaviour.
 */
namespace VkontakteSharp.Model
{
	/// <summary>
	/// Likes block of a record.
	/// </summary>
	public class Like
	{
		[JsonMapping("count", JsonMapping.MappingType.Primitive)]
		public int Count
		{
			get;
			set;
		}
		[JsonMapping("user_likes", JsonMapping.MappingType.Primitive)]
		public bool UserLikes
		{
			get;
			set;
		}
		[JsonMapping("can_like", JsonMapping.MappingType.Primitive)]
		public bool CanLike
		{
			get;
			set;
		}
		[JsonMapping("can_publish", JsonMapping.MappingType.Primitive)]
		public bool CanPublish
		{
			get;
			set;
		}
	}
}
