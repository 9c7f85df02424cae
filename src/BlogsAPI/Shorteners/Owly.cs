namespace BlogsAPI.Shorteners
{
    /// <summary>
    /// 
    /// Ow.ly Class
    /// http://ow.ly/url/shorten-url
    /// </summary>
    [SingleShortener(Link = "http://ow.ly/")]
    public class Owly : Abstract.Shortener
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Owly() { }
    }
}
