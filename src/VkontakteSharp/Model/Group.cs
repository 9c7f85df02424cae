/*
 * Describes a community as a mapping target: each property carries the JSON key it is filled from
 * and is marked Primitive, so it is read as a plain value rather than a nested object or list. The
 * class holds no logic and no defaults beyond the CLR ones.
 */
using System;
namespace VkontakteSharp.Model
{
	public class Group
	{
		/// <summary>
		/// The JSON key is gid, not id. The property can be renamed, but the key string must stay.
		/// </summary>
		[JsonMapping("gid", JsonMapping.MappingType.Primitive)]
		public long Id
		{
			get;
			set;
		}
		[JsonMapping("name", JsonMapping.MappingType.Primitive)]
		public string Name
		{
			get;
			set;
		}
		[JsonMapping("screen_name", JsonMapping.MappingType.Primitive)]
		public string ScreenName
		{
			get;
			set;
		}
		/// <summary>
		/// IsClosed, IsAdmin, IsMember and Verified are int rather than bool, unlike the flags in
		/// Like, so callers compare numbers instead of testing truth.
		/// </summary>
		[JsonMapping("is_closed", JsonMapping.MappingType.Primitive)]
		public int IsClosed
		{
			get;
			set;
		}
		[JsonMapping("is_admin", JsonMapping.MappingType.Primitive)]
		public int IsAdmin
		{
			get;
			set;
		}
		[JsonMapping("is_member", JsonMapping.MappingType.Primitive)]
		public int IsMember
		{
			get;
			set;
		}
		[JsonMapping("photo", JsonMapping.MappingType.Primitive)]
		public string Photo
		{
			get;
			set;
		}
		[JsonMapping("photo_small", JsonMapping.MappingType.Primitive)]
		public string PhotoSmall
		{
			get;
			set;
		}
		[JsonMapping("photo_medium", JsonMapping.MappingType.Primitive)]
		public string PhotoMedium
		{
			get;
			set;
		}
		[JsonMapping("photo_big", JsonMapping.MappingType.Primitive)]
		public string PhotoBig
		{
			get;
			set;
		}
		[JsonMapping("members_count", JsonMapping.MappingType.Primitive)]
		public int MembersCount
		{
			get;
			set;
		}
		[JsonMapping("type", JsonMapping.MappingType.Primitive)]
		public string Type
		{
			get;
			set;
		}
		[JsonMapping("city_id", JsonMapping.MappingType.Primitive)]
		public long CityId
		{
			get;
			set;
		}
		[JsonMapping("country_id", JsonMapping.MappingType.Primitive)]
		public long CountryId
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
		/// <summary>
		/// StartDate is a DateTime marked Primitive, so any conversion from the JSON value happens
		/// in the mapper, not here.
		/// </summary>
		[JsonMapping("start_date", JsonMapping.MappingType.Primitive)]
		public DateTime StartDate
		{
			get;
			set;
		}
		[JsonMapping("wiki_page", JsonMapping.MappingType.Primitive)]
		public string WikiPage
		{
			get;
			set;
		}
		[JsonMapping("verified", JsonMapping.MappingType.Primitive)]
		public int Verified
		{
			get;
			set;
		}
	}
}
