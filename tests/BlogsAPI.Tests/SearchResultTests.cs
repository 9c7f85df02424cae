/*
 * Reads SearchResult from search-result JSON with Json.NET and checks which keys fill which
 * fields.
 */
using BlogsAPI.Search;
using Newtonsoft.Json;
using Xunit;

namespace BlogsAPI.Tests
{
    public class SearchResultTests
    {
        [Fact]
        public void SearchResultIsReadFromJson()
        {
            // unescapedUrl fills postUrl, and the unknown "ignored" key must not make
            // deserialization fail.
            var result = JsonConvert.DeserializeObject<SearchResult>(
                "{\"GsearchResultClass\":\"GblogSearch\",\"blogUrl\":\"http://bob.example/\",\"unescapedUrl\":\"http://bob.example/1\"," +
                "\"publishedDate\":\"2010-03-20T10:00:00\",\"titleNoFormatting\":\"Title\",\"content\":\"text\",\"author\":\"bob\",\"ignored\":1}");

            Assert.Equal("GblogSearch", result.GsearchResultClass);
            Assert.Equal("http://bob.example/", result.blogUrl);
            Assert.Equal("http://bob.example/1", result.postUrl);
            Assert.Equal(new System.DateTime(2010, 3, 20, 10, 0, 0), result.publishedDate);
            Assert.Equal("Title", result.titleNoFormatting);
            Assert.Equal("text", result.content);
            Assert.Equal("bob", result.author);
        }

        /// <summary>
        /// Either pair of names works: postUrl or url for the post, and blogUrl or visibleUrl for
        /// the blog. With no publishedDate, the date stays DateTime.MinValue.
        /// </summary>
        [Theory]
        [InlineData("{\"postUrl\":\"http://a.example/2\",\"blogUrl\":\"http://a.example/\"}")]
        [InlineData("{\"url\":\"http://a.example/2\",\"visibleUrl\":\"http://a.example/\"}")]
        public void SearchResultAliasesFillPostAndBlogUrl(string json)
        {
            var result = JsonConvert.DeserializeObject<SearchResult>(json);

            Assert.Equal("http://a.example/2", result.postUrl);
            Assert.Equal("http://a.example/", result.blogUrl);
            Assert.Equal(System.DateTime.MinValue, result.publishedDate);
        }
    }
}
