/*
 * Lowercases the link and inserts show/thumb/ after every twitpic.com/ to get the thumbnail; null
 * or empty input yields an empty string.
 */
using System;
using BlogsAPI.Abstract;
namespace BlogsAPI.Images
{
    [SingleImager(Link = "http://twitpic.com")]
    public class Twitpic : ImageServer
    {
        public override string GetThumb(string sLink)
        {
            if (string.IsNullOrEmpty(sLink))
            {
                return "";
            }
            return sLink.ToLower().Replace("twitpic.com/", "twitpic.com/show/thumb/");
        }
    }
}
