/*
 * Describes a user profile as primitive-mapped values plus one nested Counters object. It contains
 * no logic, so all behaviour comes from how the mapper fills these properties from the keys named
 * in each attribute.
 */
namespace VkontakteSharp.Model
{
	public class User
	{
		/// <summary>
		/// The id arrives under uid, the same key Note uses for its UserId.
		/// </summary>
		[JsonMapping("uid", JsonMapping.MappingType.Primitive)]
		public long Id
		{
			get;
			set;
		}
		[JsonMapping("first_name", JsonMapping.MappingType.Primitive)]
		public string FirstName
		{
			get;
			set;
		}
		[JsonMapping("last_name", JsonMapping.MappingType.Primitive)]
		public string LastName
		{
			get;
			set;
		}
		[JsonMapping("nickname", JsonMapping.MappingType.Primitive)]
		public string Nickname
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
		[JsonMapping("sex", JsonMapping.MappingType.Primitive)]
		public int Sex
		{
			get;
			set;
		}
		/// <summary>
		/// BirthDate is a string, unlike the DateTime fields elsewhere in the model, so no date
		/// parsing is implied for bdate.
		/// </summary>
		[JsonMapping("bdate", JsonMapping.MappingType.Primitive)]
		public string BirthDate
		{
			get;
			set;
		}
		/// <summary>
		/// City and Country are strings here, whereas Group and Place hold city_id and country_id
		/// as longs.
		/// </summary>
		[JsonMapping("city", JsonMapping.MappingType.Primitive)]
		public string City
		{
			get;
			set;
		}
		[JsonMapping("country", JsonMapping.MappingType.Primitive)]
		public string Country
		{
			get;
			set;
		}
		/// <summary>
		/// Timezone is a double, so it can hold non-integer values.
		/// </summary>
		[JsonMapping("timezone", JsonMapping.MappingType.Primitive)]
		public double Timezone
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
		[JsonMapping("has_mobile", JsonMapping.MappingType.Primitive)]
		public int HasMobile
		{
			get;
			set;
		}
		[JsonMapping("mobile_phone", JsonMapping.MappingType.Primitive)]
		public string MobilePhone
		{
			get;
			set;
		}
		[JsonMapping("home_phone", JsonMapping.MappingType.Primitive)]
		public string HomePhone
		{
			get;
			set;
		}
		[JsonMapping("rate", JsonMapping.MappingType.Primitive)]
		public string Rate
		{
			get;
			set;
		}
		[JsonMapping("online", JsonMapping.MappingType.Primitive)]
		public int Online
		{
			get;
			set;
		}
		/// <summary>
		/// Counters is the only Class-mapped member of User, so this key is read as a nested object
		/// rather than a plain value.
		/// </summary>
		[JsonMapping("counters", JsonMapping.MappingType.Class)]
		public Counters Counters
		{
			get;
			set;
		}
		[JsonMapping("name_gen", JsonMapping.MappingType.Primitive)]
		public string NameGen
		{
			get;
			set;
		}
		[JsonMapping("invited_by", JsonMapping.MappingType.Primitive)]
		public long InvitedBy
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
