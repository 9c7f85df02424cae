/*
 * ListCheckins holds a count and a list of Checkin items, each a post tied to a place with its
 * coordinates and distance. Count has its own key and is not derived from Items.
 */
using System;
using System.Collections.Generic;
namespace VkontakteSharp.Model
{
	public class ListCheckins
	{
		[JsonMapping("count", JsonMapping.MappingType.Primitive)]
		public int Count
		{
			get;
			set;
		}
		[JsonMapping("items", JsonMapping.MappingType.Collection)]
		public List<Checkin> Items
		{
			get;
			set;
		}
	}
	public class Checkin
	{
		/// <summary>
		/// Link joins Uid and Id, which is the post_id, so Uid 4 and Id 9 give a path ending in
		/// wall4_9.
		/// </summary>
		public string Link
		{
			get
			{
				return string.Format("http://vk.com/wall{0}_{1}", Uid, Id);
			}
		}
		[JsonMapping("post_id", JsonMapping.MappingType.Primitive)]
		public long Id
		{
			get;
			set;
		}
		[JsonMapping("uid", JsonMapping.MappingType.Primitive)]
		public long Uid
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
		[JsonMapping("place_id", JsonMapping.MappingType.Primitive)]
		public long place_id
		{
			get;
			set;
		}
		[JsonMapping("latitude", JsonMapping.MappingType.Primitive)]
		public double Latitude
		{
			get;
			set;
		}
		[JsonMapping("longitude", JsonMapping.MappingType.Primitive)]
		public double Longitude
		{
			get;
			set;
		}
		[JsonMapping("distance", JsonMapping.MappingType.Primitive)]
		public long distance
		{
			get;
			set;
		}
	}
}
