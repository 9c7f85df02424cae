namespace BlogsAPI.Shorteners
{
    /// <summary>
    /// youtu.be Class
    /// http://groups.google.com/group/gen-discuss/browse_thread/thread/99b1d45ffdade0fd/4b9a7cc7c34ea180?show_docid=4b9a7cc7c34ea180&pli=1
    /// </summary>
    [SingleShortener(Link = "http://youtu.be/")]
    public class Youtube : Abstract.Shortener
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Youtube() : base() { }
    }
}
