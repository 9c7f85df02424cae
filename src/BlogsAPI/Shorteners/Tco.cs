namespace BlogsAPI.Shorteners
{
    /// <summary>
    /// t.co Class
    /// http://twitter.com/t.co/api-console
    /// </summary>
    [SingleShortener(Link = "http://t.co/")]
    public class Tco : Abstract.Shortener
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Tco() { }
    }
}
