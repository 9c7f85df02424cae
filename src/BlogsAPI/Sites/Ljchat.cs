/*
 * Recognises ljchat.ru links, extracts the user name from them and builds profile and RSS links
 * from a name; the type is marked obsolete as an error, so any code that uses it does not compile.
 */
using System;
using System.Text.RegularExpressions;
using BlogsAPI.Abstract;

namespace BlogsAPI.Sites
{
    [BlogServiceAPI(
            Description = "http://ljchat.ru",
            IsMicroblog = true)]
    [Obsolete("умер", true)]
    public class Ljchat : BlogServer
    {
        public Ljchat()
        {
        }

        public override bool ValidateLink(string sLink)
        {
            return Regex.IsMatch(sLink, @"^http://(?:\w+\.)?ljchat\.ru", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
        }

        public override string GetBlogLink(string userName)
        {
            return string.Format("http://ljchat.ru/{0}", userName);
        }

        public override bool ValidateLink(string sLink, out string userName, out BlogType bType)
        {
            bType = BlogType.Unknown;
            userName = string.Empty;

            Match m = Regex.Match(sLink, @"^http://(?:[-_\w]+\.)?ljchat\.ru/(.*?)(?:/|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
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
            // The name is inserted into the query string without escaping.
            return string.Format("http://ljchat.ru/xml/user/rss?login={0}", UserName);
        }
    }
}
