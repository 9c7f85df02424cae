/*
 * Puts each blog site through the same checks. Its own link is accepted by both ValidateLink forms
 * and yields the user name and the blog, feed and avatar addresses. A link of another service is
 * rejected, with an empty user name and BlogType.Unknown.
 */
using System;
using BlogsAPI.Abstract;
using BlogsAPI.Sites;
using Xunit;

namespace BlogsAPI.Tests
{
    public class SitesTests
    {
        /// <summary>
        /// Each row pairs a site with another service's link as the rejected case, and a null feed
        /// or avatar means the site gives none. The Video row uses a watch link with no user, so
        /// the name is empty and the feed address has an empty user segment.
        /// </summary>
        [Theory]
        [InlineData(typeof(Friendfeed), "http://friendfeed.com/bob/e/1", "http://futubra.com/bob", "bob",
            "http://friendfeed.com/bob", "http://friendfeed.com/bob?format=atom", "http://friendfeed-api.com/v2/picture/bob?size=large")]
        [InlineData(typeof(Futubra), "http://futubra.com/alice", "http://friendfeed.com/alice", "alice",
            "http://futubra.com/alice", null, null)]
        [InlineData(typeof(Jujuju), "http://www.jujuju.ru/carol/status/1", "http://ogorod.com/carol", "carol",
            "http://www.jujuju.ru/carol", "http://www.jujuju.ru/statuses/user_timeline/carol.rss", null)]
        [InlineData(typeof(MmmTasty), "http://dave.mmm-tasty.ru/entries/5", "http://jujuju.ru/dave", "dave",
            "http://dave.mmm-tasty.ru", "http://dave.mmm-tasty.ru/feed/rss.xml", null)]
        [InlineData(typeof(Ogorod), "http://ogorod.ru/erin/", "http://youtube.com/user/erin", "erin",
            "http://ogorod.com/erin", null, null)]
        [InlineData(typeof(Video), "http://www.youtube.com/watch?v=x1", "http://erin.mmm-tasty.ru", "",
            "http://youtube.com", "http://gdata.youtube.com/feeds/base/users//uploads", null)]
        public void SiteReadsItsLinksAndBuildsAddresses(Type siteType, string sLink, string sOtherLink, string user,
            string blog, string feed, string avatar)
        {
            var site = (BlogServer)Activator.CreateInstance(siteType);

            Assert.True(site.ValidateLink(sLink));
            // The user name and type read here feed the address builders below, in the same way
            // the example program uses them.
            Assert.True(site.ValidateLink(sLink, out string userName, out BlogType bType));
            Assert.Equal(user, userName);
            Assert.Equal(blog, site.GetBlogLink(userName, bType));
            Assert.Equal(feed, site.GetRssLink(userName, bType));
            Assert.Equal(avatar, site.ExtractAvatar(userName, bType));

            Assert.False(site.ValidateLink(sOtherLink));
            // A failed match still sets the out values to "" and Unknown, whatever the earlier
            // call left in them.
            Assert.False(site.ValidateLink(sOtherLink, out userName, out bType));
            Assert.Equal(BlogType.Unknown, bType);
            Assert.Equal("", userName);
        }

        [Fact]
        public void VideoBuildsUserLinkOnlyForAName()
        {
            var video = new Video();

            Assert.Equal("http://youtube.com/user/frank", video.GetBlogLink("frank"));
            // For a null name, the bare site address comes back instead of a user page.
            Assert.Equal("http://youtube.com", video.GetBlogLink(null));
        }
    }
}
