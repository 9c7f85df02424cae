/*
 * Describes a place as a flat set of primitive-mapped values: id, title, coordinates, creation and
 * update times, a checkin count, type, country and city ids, address, icon and a distance.
 */
using System;
namespace VkontakteSharp.Model
{
	public class Place
	{
		[JsonMapping("place_id", JsonMapping.MappingType.Primitive)]
		public long Id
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
		/// <summary>
		/// Latitude and Longitude are doubles, whereas Distance below is declared long.
		/// </summary>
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
		/// <summary>
		/// The JSON key created maps to Date, not Created, while updated maps to Updated.
		/// </summary>
		[JsonMapping("created", JsonMapping.MappingType.Primitive)]
		public DateTime Date
		{
			get;
			set;
		}
		[JsonMapping("updated", JsonMapping.MappingType.Primitive)]
		public DateTime Updated
		{
			get;
			set;
		}
		[JsonMapping("checkins", JsonMapping.MappingType.Primitive)]
		public int Checkins
		{
			get;
			set;
		}
		/// <summary>
		/// The key type is read into TypeId as a long, unlike Group, where type is a string.
		/// </summary>
		[JsonMapping("type", JsonMapping.MappingType.Primitive)]
		public long TypeId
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
		[JsonMapping("city_id", JsonMapping.MappingType.Primitive)]
		public long CityId
		{
			get;
			set;
		}
		[JsonMapping("address", JsonMapping.MappingType.Primitive)]
		public string Address
		{
			get;
			set;
		}
		[JsonMapping("icon", JsonMapping.MappingType.Primitive)]
		public string Icon
		{
			get;
			set;
		}
		[JsonMapping("distance", JsonMapping.MappingType.Primitive)]
		public long Distance
		{
			get;
			set;
		}
	}
}
