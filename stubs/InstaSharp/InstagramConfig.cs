// Stand-in for the InstaSharp package's config type, which no registry here serves.
// It only keeps the five values that VkontakteConfig hands to its constructor.
namespace InstaSharp
{
    /// <summary>
    /// API and OAuth addresses and the client's id, secret and redirect address
    /// </summary>
    public class InstagramConfig
    {
        public InstagramConfig(string apiURI, string oauthURI, string clientId, string clientSecret, string redirectURI)
        {
            APIURI = apiURI;
            OAuthURI = oauthURI;
            ClientId = clientId;
            ClientSecret = clientSecret;
            RedirectURI = redirectURI;
        }

        public string APIURI { get; set; }

        public string OAuthURI { get; set; }

        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        public string RedirectURI { get; set; }
    }
}
