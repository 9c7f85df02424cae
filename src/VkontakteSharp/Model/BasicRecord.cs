/*
 * Base of the records that JsonMapper fills. Id and Text are primitives, and Date is converted
 * from Unix seconds. Comments, likes, reposts and geo are objects mapped recursively. A key that
 * is missing or null leaves its property at the default. Link is abstract, so each subclass builds
 * its own address.
 */
using System;
namespace VkontakteSharp.Model
{
	/// <summary>
	/// What wall posts and news items share; each kind builds its own Link.
	/// </summary>
	public abstract class BasicRecord
	{
		public abstract string Link
		{
			get;
		}
		[JsonMapping("id", JsonMapping.MappingType.Primitive)]
		public long Id
		{
			get;
			set;
		}
		/// <summary>
		/// The JSON holds Unix seconds; 1330000000, for example, becomes 2012-02-23 12:26:40 UTC.
		/// </summary>
		[JsonMapping("date", JsonMapping.MappingType.Primitive)]
		public DateTime Date
		{
			get;
			set;
		}
		[JsonMapping("text", JsonMapping.MappingType.Primitive)]
		public string Text
		{
			get;
			set;
		}
		[JsonMapping("comments", JsonMapping.MappingType.Class)]
		public Comments Comments
		{
			get;
			set;
		}
		[JsonMapping("likes", JsonMapping.MappingType.Class)]
		public Like Likes
		{
			get;
			set;
		}
		[JsonMapping("reposts", JsonMapping.MappingType.Class)]
		public Reposts Reposts
		{
			get;
			set;
		}
		[JsonMapping("geo", JsonMapping.MappingType.Class)]
		public Geo Geo
		{
			get;
			set;
		}
	}
}
