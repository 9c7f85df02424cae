/*
 * Appends the link unchanged as the url parameter of a fixed small-size thumbnail request; null or
 * empty input yields an empty string.
 */
using BlogsAPI.Abstract;

namespace BlogsAPI.Images
{
    [SingleImager(Link = "http://lockerz.com")]
    public class Lockerz : ImageServer
    {
        public override string GetThumb(string sLink)
        {
            if (string.IsNullOrEmpty(sLink))
            {
                return "";
            }
            return @"http://api.plixi.com/api/tpapi.svc/imagefromurl?size=small&url=" + sLink;
        }
    }
}
