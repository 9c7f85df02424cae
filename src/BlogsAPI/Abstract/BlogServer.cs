namespace BlogsAPI.Abstract
{
    /// <summary>
    /// Kind of blog a link points at
    /// </summary>
    public enum BlogType
    {
        Unknown,
        User
    }

    /// <summary>
    /// Base of the blog services: recognises their links and builds their addresses
    /// </summary>
    public abstract class BlogServer
    {
        /// <summary>
        /// Is the link one of this service
        /// </summary>
        public abstract bool ValidateLink(string sLink);

        /// <summary>
        /// Is the link one of this service, with the user name and blog type read from it
        /// </summary>
        public abstract bool ValidateLink(string sLink, out string userName, out BlogType bType);

        /// <summary>
        /// Blog address of the user
        /// </summary>
        public abstract string GetBlogLink(string userName);

        /// <summary>
        /// Blog address of the user for the blog type
        /// </summary>
        public abstract string GetBlogLink(string userName, BlogType btype);

        /// <summary>
        /// Feed address of the blog; null where the service has none
        /// </summary>
        public virtual string GetRssLink(string userName, BlogType btype)
        {
            return null;
        }

        /// <summary>
        /// Avatar address of the user; null where the service has none
        /// </summary>
        public virtual string ExtractAvatar(string userName, BlogType btype)
        {
            return null;
        }
    }
}
