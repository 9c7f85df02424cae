/*
 * Reuses InstaSharp's InstagramConfig, passing all five constructor arguments to its base
 * unchanged and adding nothing.
 */
using InstaSharp;
namespace VkontakteSharp
{
	public class VkontakteConfig : InstagramConfig
	{
		public VkontakteConfig(string apiURI, string oauthURI, string clientId, string clientSecret, string redirectURI) : base(apiURI, oauthURI, clientId, clientSecret, redirectURI)
		{
		}
	}
}
