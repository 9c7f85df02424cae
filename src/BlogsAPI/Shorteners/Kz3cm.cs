namespace BlogsAPI.Shorteners
{
    /// <summary>
    /// 3cm.kz Class
    /// </summary>
    [SingleShortener(Link = "http://3cm.kz/")]
    public class Kz3cm : Abstract.Shortener
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Kz3cm() : base() { }
    }
}
