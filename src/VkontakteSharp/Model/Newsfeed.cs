/*
 * A BasicRecord whose Link is built from OwnerId and the inherited Id; OwnerId 5 and Id 12 give a
 * path ending in wall5_12.
 */
namespace VkontakteSharp.Model
{
	public class Newsfeed : BasicRecord
	{
		public override string Link
		{
			get
			{
				return string.Format("http://vk.com/wall{0}_{1}", OwnerId, Id);
			}
		}
		[JsonMapping("owner_id", JsonMapping.MappingType.Primitive)]
		public long OwnerId
		{
			get;
			set;
		}
		[JsonMapping("user", JsonMapping.MappingType.Class)]
		public User User
		{
			get;
			set;
		}
	}
}
