/*
 * An Attachment subtype for a page, all mapped as primitives: ids of the page, group, creator and
 * last editor; its title and source text; two bool edit flags and two int access settings;
 * creation and edit times; and two parent strings.
 */
using System;
namespace VkontakteSharp.Model
{
	public class Page : Attachment
	{
		[JsonMapping("pid", JsonMapping.MappingType.Primitive)]
		public long Id
		{
			get;
			set;
		}
		[JsonMapping("group_id", JsonMapping.MappingType.Primitive)]
		public long GroupId
		{
			get;
			set;
		}
		[JsonMapping("creator_id", JsonMapping.MappingType.Primitive)]
		public long CreatorId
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
		[JsonMapping("source", JsonMapping.MappingType.Primitive)]
		public string Source
		{
			get;
			set;
		}
		[JsonMapping("current_user_can_edit", JsonMapping.MappingType.Primitive)]
		public bool CurrentUserCanEdit
		{
			get;
			set;
		}
		[JsonMapping("current_user_can_edit_access", JsonMapping.MappingType.Primitive)]
		public bool CurrentUserCanEditAccess
		{
			get;
			set;
		}
		/// <summary>
		/// WhoCanView and WhoCanEdit are held as raw ints, and their meaning is left to callers.
		/// </summary>
		[JsonMapping("who_can_view", JsonMapping.MappingType.Primitive)]
		public int WhoCanView
		{
			get;
			set;
		}
		[JsonMapping("who_can_edit", JsonMapping.MappingType.Primitive)]
		public int WhoCanEdit
		{
			get;
			set;
		}
		[JsonMapping("editor_id", JsonMapping.MappingType.Primitive)]
		public long EditorId
		{
			get;
			set;
		}
		[JsonMapping("edited", JsonMapping.MappingType.Primitive)]
		public DateTime Edited
		{
			get;
			set;
		}
		[JsonMapping("created", JsonMapping.MappingType.Primitive)]
		public DateTime Created
		{
			get;
			set;
		}
		/// <summary>
		/// Parent and Parent2 are plain strings from keys parent and parent2, not nested Page
		/// objects.
		/// </summary>
		[JsonMapping("parent", JsonMapping.MappingType.Primitive)]
		public string Parent
		{
			get;
			set;
		}
		[JsonMapping("parent2", JsonMapping.MappingType.Primitive)]
		public string Parent2
		{
			get;
			set;
		}
	}
}
