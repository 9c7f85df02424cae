/*
 * An Attachment subtype for a video: ids, title, description, duration, link, image, date and
 * player string, each filled from the matching JSON key.
 */
using System;
namespace VkontakteSharp.Model
{
	public class Video : Attachment
	{
		/// <summary>
		/// The id comes from vid. Link here is a plain mapped string, unlike the computed Link on
		/// the record types.
		/// </summary>
		[JsonMapping("vid", JsonMapping.MappingType.Primitive)]
		public long Id
		{
			get;
			set;
		}
		[JsonMapping("owner_id", JsonMapping.MappingType.Primitive)]
		public long OwnerId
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
		[JsonMapping("description", JsonMapping.MappingType.Primitive)]
		public string Description
		{
			get;
			set;
		}
		[JsonMapping("duration", JsonMapping.MappingType.Primitive)]
		public int Duration
		{
			get;
			set;
		}
		[JsonMapping("link", JsonMapping.MappingType.Primitive)]
		public string Link
		{
			get;
			set;
		}
		[JsonMapping("image", JsonMapping.MappingType.Primitive)]
		public string Image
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
		[JsonMapping("player", JsonMapping.MappingType.Primitive)]
		public string Player
		{
			get;
			set;
		}
	}
}
