namespace VkontakteSharp.Model
{
	/// <summary>
	/// Base of the things a record can carry: app, audio, document, graffiti, link, note, page,
	/// photo, poll and video.
	/// </summary>
	public abstract class Attachment
	{
	}
}
