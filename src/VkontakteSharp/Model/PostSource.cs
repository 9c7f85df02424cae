using System;
namespace VkontakteSharp.Model
{
	/// <summary>
	/// Has no JsonMapping attribute, so Type is filled only if the mapper handles unmarked
	/// properties.
	/// </summary>
	public class PostSource
	{
		public string Type
		{
			get;
			set;
		}
	}
}
