/*
 * Handles mmm-tasty addresses, where each user owns a subdomain rather than a path. The quick
 * check accepts any link on the host, but full parsing needs a subdomain and returns it as the
 * user name. The link builders put that name back in front of the host, and the RSS link is the
 * blog link plus a fixed feed path.
 */
using System.Web;
using System.Text.RegularExpressions;
using BlogsAPI.Abstract;

namespace BlogsAPI.Sites
{
	[BlogServiceAPI(Description = "http://mmm-tasty.ru/",
									IsMicroblog = true)]
	public class MmmTasty : BlogServer
	{
		private static readonly Regex Validation = new Regex(@"^http://(?:\w+\.)?mmm\-tasty\.ru", 
											 RegexOptions.Compiled | RegexOptions.Singleline |
											 RegexOptions.IgnoreCase);


		private static readonly Regex ValidationFull = new Regex(@"^http://([\w_-]+)\.mmm\-tasty\.ru",
															 RegexOptions.Compiled | RegexOptions.Singleline |
															 RegexOptions.IgnoreCase);

		public MmmTasty()
		{
		}

		public override bool ValidateLink(string sLink)
		{
			return Validation.Match(sLink).Success;
		}

		public override string GetBlogLink(string userName)
		{
			return string.Format(@"http://{0}.mmm-tasty.ru", userName);
		}

		public override bool ValidateLink(string sLink, out string userName, out BlogType bType)
		{
			bType = BlogType.Unknown;
			userName = string.Empty;

			Match match = ValidationFull.Match(sLink);
			if ( match.Success )
			{
				bType = BlogType.User;
				userName = match.Groups[1].ToString();
			}

			return match.Success;
		}

		public override string GetBlogLink(string userName, BlogType btype)
		{
			return GetBlogLink(userName);
		}

		public override string GetRssLink(string UserName, BlogType btype)
		{
			return GetBlogLink(UserName) + @"/feed/rss.xml";
		}
	}
}
