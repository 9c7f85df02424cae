/*
 * Holds a wall record's source type as one primitive string.
 */
using System;
namespace VkontakteSharp.Model
{
	public class PostSource
	{
		[JsonMapping("type", JsonMapping.MappingType.Primitive)]
		public string Type
		{
			get;
			set;
		}
	}
}
