/*
 * Finds every Shortener subclass in its assembly that is not marked Obsolete. Each must carry
 * exactly one SingleShortener attribute, and their links, sorted, must be exactly the nine listed,
 * so adding or removing a shortener changes this list.
 */
using System;
using System.Linq;
using BlogsAPI.Abstract;
using Xunit;

namespace BlogsAPI.Tests
{
    public class ShortenersTests
    {
        [Fact]
        public void EachShortenerNamesItsLink()
        {
            var links = typeof(Shortener).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(Shortener)) && !t.IsDefined(typeof(ObsoleteAttribute), false))
                .Select(t => ((SingleShortener)Assert.Single(t.GetCustomAttributes(typeof(SingleShortener), false))).Link)
                .OrderBy(l => l);

            Assert.Equal(new[] { "http://3cm.kz/", "http://fb.me/", "http://j.mp/", "http://ow.ly/", "http://po.st/",
                "http://t.co/", "http://tinyurl.com/", "http://vk.cc/", "http://youtu.be/" }, links);
        }
    }
}
