/*
 * Recognizes http links on futubra.com or a subdomain, takes the first path segment as the user
 * name, and builds profile links from a name.
 */
using BlogsAPI.Abstract;
using System.Text.RegularExpressions;

namespace BlogsAPI.Sites
{
  [BlogServiceAPI(Description = @"http://futubra.com", IsMicroblog = true)]
  public class Futubra : BlogServer
  {
    
    public Futubra()
		{
		}
    
    public override bool ValidateLink(string sLink)
    {
      return Validation.Match(sLink).Success;
    }
    
    public override string GetBlogLink(string userName)
    {
    	return "http://futubra.com/" + userName;
    }

    public override bool ValidateLink(string sLink, out string userName, out BlogType bType)
    {
    	bType = BlogType.Unknown;
    	userName = "";
    	var ResultMatch = ValidationFull.Match(sLink);
    	if (ResultMatch.Success) {
    		bType = BlogType.User;
    		userName = ResultMatch.Groups[1].ToString();
    	}
    	return ResultMatch.Success;
    }
    
    /// <summary>
    /// btype is ignored; every type gives the same link.
    /// </summary>
    public override string GetBlogLink(string userName, BlogType btype)
    {
    	return GetBlogLink(userName);
    }
    
    /// <summary>
    /// Unlike ValidationFull, this needs no slash after the host and allows no hyphen in a
    /// subdomain.
    /// </summary>
    static readonly Regex Validation = new Regex(
    	@"^http://(?:\w+\.)?futubra\.com",
      RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static readonly Regex ValidationFull = new Regex(
    	@"^http://(?:[-_\w]+\.)?futubra\.com/(.*?)(?:/|$)",
      RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
	}
}
