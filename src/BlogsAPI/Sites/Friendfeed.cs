/*
 * Recognizes Friendfeed addresses and builds user page, Atom feed and avatar URLs for them,
 * exposing the site as one microblog service through the shared BlogServer overrides. The short
 * ValidateLink only checks the host, while the three-argument overload also pulls the first path
 * segment out as the user name. The link builders feed that name back into fixed URL templates.
 */
using System;
using System.Web;
using System.Text.RegularExpressions;
using BlogsAPI.Abstract;

namespace BlogsAPI.Sites
{
	[BlogServiceAPI(Description = "http://friendfeed.com",
									IsMicroblog = true)]
	public class Friendfeed : BlogServer
	{
		private static readonly Regex Validation = new Regex(@"^http://(?:\w+\.)?friendfeed\.com", 
											 RegexOptions.Compiled | RegexOptions.Singleline |
											 RegexOptions.IgnoreCase);


		private static readonly Regex ValidationFull = new Regex(@"^http://(?:[-_\w]+\.)?friendfeed\.com/(.*?)(?:/|$)",
															 RegexOptions.Compiled | RegexOptions.Singleline |
															 RegexOptions.IgnoreCase);

		public Friendfeed()
		{
		}

		public override bool ValidateLink(string sLink)
		{
			return Validation.Match(sLink).Success;
		}

		public override string GetBlogLink(string userName)
		{
			return string.Format(@"http://friendfeed.com/{0}", userName);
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
			// This is the same address GetBlogLink builds, with the Atom format query appended.
			return string.Format(@"http://friendfeed.com/{0}?format=atom", UserName);
		}

		public override string ExtractAvatar(string userName, BlogType btype)
		{
			try
			{
				// The base fallback below is reached only if this formatting throws.
				return string.Format(@"http://friendfeed-api.com/v2/picture/{0}?size=large", userName);
			}
			catch (Exception)
			{
				;
			}

			return base.ExtractAvatar (userName, btype);
		}
	}
}
