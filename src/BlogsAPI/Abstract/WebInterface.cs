using System.Net;

namespace BlogsAPI.Abstract
{
    /// <summary>
    /// Base of the classes that read web pages
    /// </summary>
    public abstract class WebInterface
    {
        /// <summary>
        /// Creates the request for the url
        /// </summary>
        /// <param name="url">page address</param>
        protected HttpWebRequest MakeRequest(string url)
        {
            return (HttpWebRequest)WebRequest.Create(url);
        }
    }
}
