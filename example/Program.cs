using System;
using BlogsAPI.Abstract;
using BlogsAPI.Sites;

// For each link given, each live site that takes it prints the user name, the blog link and the feed link.
var sites = new BlogServer[] { new Friendfeed(), new Futubra(), new Jujuju(), new MmmTasty(), new Ogorod(), new Video() };
foreach (var sLink in args)
{
    foreach (var site in sites)
    {
        if (site.ValidateLink(sLink, out string userName, out BlogType bType))
        {
            Console.WriteLine("{0}: {1}, user \"{2}\", blog {3}, feed {4}", sLink, site.GetType().Name, userName,
                site.GetBlogLink(userName, bType), site.GetRssLink(userName, bType) ?? "none");
        }
    }
}
