/*
 * Recognises ogorod.com and ogorod.ru links, extracts the user name from them and builds profile
 * links, but offers no RSS link.
 */
using System.Text.RegularExpressions;
using BlogsAPI.Abstract;

namespace BlogsAPI.Sites
{
    [BlogServiceAPI(
            Description = "http://ogorod.com",
            IsMicroblog = true)]
    public class Ogorod : BlogServer
    {
        public Ogorod()
        {
        }

        public override bool ValidateLink(string sLink)
        {
            return Regex.IsMatch(sLink, @"^http://(?:\w+\.)?ogorod\.(?:com|ru)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
        }

        public override string GetBlogLink(string userName)
        {
            return string.Format("http://ogorod.com/{0}", userName);
        }

        public override bool ValidateLink(string sLink, out string userName, out BlogType bType)
        {
            bType = BlogType.Unknown;
            userName = string.Empty;

            Match m = Regex.Match(sLink, @"^http://(?:\w+\.)?ogorod\.(?:com|ru)/(.*?)(?:/|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            if (m.Success)
            {
                bType = BlogType.User;
                userName = m.Groups[1].ToString();
            }
            return m.Success;
        }

        public override string GetBlogLink(string userName, BlogType btype)
        {
            return GetBlogLink(userName);
        }

        public override string GetRssLink(string UserName, BlogType btype)
        {
            // No feed address is produced for any user or type, so callers get null and must check
            // for it.
            return null;
        }
    }
}
