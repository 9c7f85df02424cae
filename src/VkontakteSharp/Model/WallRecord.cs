/*
 * A BasicRecord for a wall post whose Link uses ToId rather than an owner id; ToId 7 and Id 3 give
 * a path ending in wall7_3.
 */
namespace VkontakteSharp.Model
{
	public class WallRecord : BasicRecord
	{
		public override string Link
		{
			get
			{
				return string.Format("http://vk.com/wall{0}_{1}", ToId, Id);
			}
		}
		[JsonMapping("to_id", JsonMapping.MappingType.Primitive)]
		public long ToId
		{
			get;
			set;
		}
		[JsonMapping("signer_id", JsonMapping.MappingType.Primitive)]
		public long SignerId
		{
			get;
			set;
		}
		/// <summary>
		/// CopyOwnerId, CopyPostId and CopyText are each read independently from their own keys.
		/// </summary>
		[JsonMapping("copy_owner_id", JsonMapping.MappingType.Primitive)]
		public long CopyOwnerId
		{
			get;
			set;
		}
		[JsonMapping("copy_post_id", JsonMapping.MappingType.Primitive)]
		public long CopyPostId
		{
			get;
			set;
		}
		[JsonMapping("copy_text", JsonMapping.MappingType.Primitive)]
		public string CopyText
		{
			get;
			set;
		}
		/// <summary>
		/// PostSource is mapped as a nested object.
		/// </summary>
		[JsonMapping("post_source", JsonMapping.MappingType.Class)]
		public PostSource PostSource
		{
			get;
			set;
		}
	}
}
