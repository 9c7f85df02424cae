/*
 * Holds a repost count and a bool flag from user_reposted, both mapped as primitives.
 */
namespace VkontakteSharp.Model
{
	public class Reposts
	{
		[JsonMapping("count", JsonMapping.MappingType.Primitive)]
		public int Count
		{
			get;
			set;
		}
		[JsonMapping("user_reposted", JsonMapping.MappingType.Primitive)]
		public bool UserReposted
		{
			get;
			set;
		}
	}
}
