/*
 * Checks that VkontakteConfig keeps its five constructor arguments in order (API address, OAuth
 * address, client id, client secret and redirect address), each read back from its property.
 */
using VkontakteSharp;
using Xunit;

namespace BlogsAPI.Tests
{
    public class VkontakteConfigTests
    {
        [Fact]
        public void ConfigKeepsAddressesAndClient()
        {
            var config = new VkontakteConfig("https://api.vk.com/method/", "https://oauth.vk.com/", "42", "secret", "http://localhost/back");

            Assert.Equal("https://api.vk.com/method/", config.APIURI);
            Assert.Equal("https://oauth.vk.com/", config.OAuthURI);
            Assert.Equal("42", config.ClientId);
            Assert.Equal("secret", config.ClientSecret);
            Assert.Equal("http://localhost/back", config.RedirectURI);
        }
    }
}
