/*
 * Groups one reply's wall records with the user profiles and groups sent alongside them; T must
 * derive from BasicRecord, such as WallRecord or Newsfeed.
 */
using System.Collections.Generic;
namespace VkontakteSharp.Model
{
	public class WallRecord2<T> where T : BasicRecord
	{
		[JsonMapping("wall", JsonMapping.MappingType.Collection)]
		public List<T> Records
		{
			get;
			set;
		}
		[JsonMapping("profiles", JsonMapping.MappingType.Collection)]
		public List<User> Users
		{
			get;
			set;
		}
		[JsonMapping("groups", JsonMapping.MappingType.Collection)]
		public List<Group> Groups
		{
			get;
			set;
		}
	}
}
