/*
 * Gets the thumbnail address by appending :small to the link unchanged; null or empty input yields
 * an empty string.
 */
using BlogsAPI.Abstract;

namespace BlogsAPI.Images
{
    [SingleImager(Link="http://yfrog.com")]
    public class Yfrog : ImageServer
    {
        public override string GetThumb(string sLink)
        {
            if (string.IsNullOrEmpty(sLink))
            {
                return "";
            }
            return  sLink + ":small";
        }
    }
}
