namespace BlogsAPI.Shorteners
{
    /// <summary>
    /// fb.me Class
    /// </summary>
    [SingleShortener(Link = "http://fb.me/")]
    public class Fbme : Abstract.Shortener
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Fbme() : base() { }
    }
}
