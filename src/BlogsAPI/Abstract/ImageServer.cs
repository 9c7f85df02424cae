namespace BlogsAPI.Abstract
{
    /// <summary>
    /// Base of the image hosts
    /// </summary>
    public abstract class ImageServer
    {
        /// <summary>
        /// Thumbnail address of the picture link
        /// </summary>
        public abstract string GetThumb(string sLink);
    }
}
