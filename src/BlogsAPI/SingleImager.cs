using System;

namespace BlogsAPI
{
    /// <summary>
    /// Service works with images
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class SingleImager : Attribute
    {
        /// <summary>
        /// Sample Link (static.diary.ru)
        /// </summary>
        public string Link { get; set; }
    }
}
