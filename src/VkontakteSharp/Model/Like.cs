namespace VkontakteSharp.Model
{
	/// <summary>
	/// Likes block of a record; the keys are single lowercase words with no underscores.
	/// </summary>
	public class Like
	{
		[JsonMapping("count", JsonMapping.MappingType.Primitive)]
		public int Count
		{
			get;
			set;
		}
		/// <summary>
		/// Mapped to bool, unlike the int flags in Group and User.
		/// </summary>
		[JsonMapping("userlikes", JsonMapping.MappingType.Primitive)]
		public bool UserLikes
		{
			get;
			set;
		}
		[JsonMapping("canlike", JsonMapping.MappingType.Primitive)]
		public bool CanLike
		{
			get;
			set;
		}
		[JsonMapping("canpublish", JsonMapping.MappingType.Primitive)]
		public bool CanPublish
		{
			get;
			set;
		}
	}
}
