/*
 * Recognizes Jujuju microblog addresses and turns a user name into page and RSS timeline URLs
 * through the BlogServer overrides. Host-only validation and full parsing use separate regexes.
 * The parsed user name is the first path segment, and it is fed back into fixed www-prefixed
 * templates whatever subdomain the original link used.
 */
using System.Web;
using System.Text.RegularExpressions;
using BlogsAPI.Abstract;

namespace BlogsAPI.Sites
{
	[BlogServiceAPI(Description = "http://jujuju.ru",
									IsMicroblog = true)]
	public class Jujuju : BlogServer
	{
		private static readonly Regex Validation = new Regex(@"^http://(?:\w+\.)?jujuju\.ru", 
											 RegexOptions.Compiled | RegexOptions.Singleline |
											 RegexOptions.IgnoreCase);


		private static readonly Regex ValidationFull = new Regex(@"^http://(?:[-_\w]+\.)?jujuju\.ru/(.*?)(?:/|$)",
															 RegexOptions.Compiled | RegexOptions.Singleline |
															 RegexOptions.IgnoreCase);

		public Jujuju()
		{
		}

		public override bool ValidateLink(string sLink)
		{
			return Validation.Match(sLink).Success;
		}

		public override string GetBlogLink(string userName)
		{
			return string.Format(@"http://www.jujuju.ru/{0}", userName);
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
			return string.Format(@"http://www.jujuju.ru/statuses/user_timeline/{0}.rss", UserName);
		}
	}
}
