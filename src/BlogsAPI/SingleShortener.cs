using System;

namespace BlogsAPI
{
    /// <summary>
    /// Service is URL SHortener
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class SingleShortener : Attribute
    {
        /// <summary>
        /// Short Link (vk.cc\g1h0k)
        /// </summary>
        public string Link { get; set; }
    }
}
