namespace BlogsAPI.Shorteners
{
    /// <summary>
    /// 
    /// tinyurl.com Class
    /// http://tinyurl.com/
    /// </summary>
    [SingleShortener(Link = "http://tinyurl.com/")]
    public class Tinyurl : Abstract.Shortener
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Tinyurl() : base() { }
    }
}
