namespace BlogsAPI.Shorteners
{
    /// <summary>
    /// po.st Class
    /// </summary>
    [SingleShortener(Link = "http://po.st/")]
    public class Post : Abstract.Shortener
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Post() : base() { }
    }
}
