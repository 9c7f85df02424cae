/*
 * Recognizes YouTube addresses and builds channel and upload-feed URLs from a user name, as one
 * BlogServer implementation.
 */
using System.Text.RegularExpressions;
using BlogsAPI.Abstract;
using System.Configuration.Provider;
using System.Web;
namespace BlogsAPI.Sites
{
	[BlogServiceAPI(Description = "http://youtube.com")]
	public class Video : BlogServer
	{


		/// <summary>
		/// Validates the blog path
		/// </summary>
		/// <param name="sLink"></param>
		/// <returns></returns>
		public override bool ValidateLink(string sLink)
		{
			return Regex.IsMatch(sLink, @"^http://(?:\w+\.)?youtube\.com", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
		}

		/// <summary>
		/// Validates the link
		/// </summary>
		/// <param name="sLink"></param>
		/// <param name="sU"></param>
		/// <param name="bt"></param>
		/// <returns></returns>
		public override bool ValidateLink(string sLink, out string sU, out BlogType bt)
		{
			// This site yields no user name or blog type, so the outputs stay empty and only the
			// URL check decides.
			bt = BlogType.Unknown;
			sU = "";
			return ValidateLink(sLink);
		}

		public override string GetBlogLink(string UserName)
		{
			if (string.IsNullOrEmpty(UserName)) return "http://youtube.com";
			return string.Format("http://youtube.com/user/{0}", UserName);
		}

		public override string GetBlogLink(string UserName, BlogType bt)
		{
			return GetBlogLink(UserName);
		}





		public override string GetRssLink(string userName, BlogType btype)
		{
			// The btype argument is ignored.
			return string.Format(@"http://gdata.youtube.com/feeds/base/users/{0}/uploads", userName);
		}





	}
}
