/*
 * An Attachment subtype for a note that maps its own keys nid and uid to Id and UserId, and holds
 * title, text, date and two comment counts.
 */
using System;
namespace VkontakteSharp.Model
{
	public class Note : Attachment
	{
		[JsonMapping("nid", JsonMapping.MappingType.Primitive)]
		public long Id
		{
			get;
			set;
		}
		[JsonMapping("uid", JsonMapping.MappingType.Primitive)]
		public long UserId
		{
			get;
			set;
		}
		[JsonMapping("title", JsonMapping.MappingType.Primitive)]
		public string Title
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
		[JsonMapping("date", JsonMapping.MappingType.Primitive)]
		public DateTime Date
		{
			get;
			set;
		}
		/// <summary>
		/// Key ncom feeds CommentsCount and read_ncom feeds ReadCommentsCount; they are separate
		/// values and nothing here relates them.
		/// </summary>
		[JsonMapping("ncom", JsonMapping.MappingType.Primitive)]
		public int CommentsCount
		{
			get;
			set;
		}
		[JsonMapping("read_ncom", JsonMapping.MappingType.Primitive)]
		public int ReadCommentsCount
		{
			get;
			set;
		}
	}
}
