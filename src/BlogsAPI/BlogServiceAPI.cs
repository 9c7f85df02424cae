using System;

namespace BlogsAPI
{
    /// <summary>
    /// To be BlogstatsAPI class, it need to have BlogServiceAPI Attribute, Description
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class BlogServiceAPI : Attribute
    {
        /// <summary>
        /// Description of API (may be HTML)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// HTML Link to API
        /// </summary>
        public string Link { get; set; }

        /// <summary>
        /// Can service detect from single url is this url of some microblog post
        /// </summary>
        public bool IsMicroblog { get; set; }
    }
}
