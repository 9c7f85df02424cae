namespace BlogsAPI.Shorteners
{
    /// <summary>
    /// vk.cc Class
    /// </summary>
    [SingleShortener(Link = "http://vk.cc/")]
    public class Vkcc : Abstract.Shortener
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Vkcc() : base() { }
    }
}
