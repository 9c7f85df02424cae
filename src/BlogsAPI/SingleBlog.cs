using System;

namespace BlogsAPI
{
    /// <summary>
    /// Marks a class as the handler for one blog host; repeatable, and not passed to subclasses.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class SingleBlog : Attribute   
    {
        /// <summary>
        /// Host Name of blog (www.jabbers.ru, roller.yandex.ru)
        /// </summary>
        public string HostName { get; set; }
    }
}
