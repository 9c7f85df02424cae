namespace BlogsAPI.Shorteners
{
    /// <summary>
    /// j.mp Class
    /// http://bit.ly/pages/tools/jmp/
    /// </summary>
    [SingleShortener(Link = "http://j.mp/")]
    public class Jmp : Abstract.Shortener
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Jmp() { }
    }
}
