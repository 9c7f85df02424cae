// Stand-in for blogs.yandex.ru, which can't be reached from here: an HTTP proxy on this machine that
// answers http://blogs.yandex.ru/top/lj/?page=N and http://blogs.yandex.ru/top/twitter/?page=N from the
// names in lj.txt and twitter.txt beside it, PageSize names a page; a page past the end holds none.
// Start: BlogsYandex PORT, then point http_proxy (or WebRequest.DefaultWebProxy) at http://127.0.0.1:PORT.
// It prints a line when it listens, then one for each request it answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

const int PageSize = 3;
var links = new Dictionary<string, string>
{
    { "lj", "http://{0}.livejournal.com/" },
    { "twitter", "http://twitter.com/{0}" }
};

var listener = new HttpListener();
listener.Prefixes.Add(string.Format("http://+:{0}/", int.Parse(args[0])));
listener.Start();
Console.WriteLine("listening on port {0}", args[0]);
while (true)
{
    var context = listener.GetContext();
    var url = context.Request.Url;
    var match = Regex.Match(url.PathAndQuery, @"^/top/(lj|twitter)/\?page=(\d+)$");
    var html = new StringBuilder("<html><body><ul>\n");
    if (url.Host == "blogs.yandex.ru" && match.Success)
    {
        var names = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, match.Groups[1].Value + ".txt"))
            .Select(name => name.Trim())
            .Where(name => name != "")
            .Skip((int.Parse(match.Groups[2].Value) - 1) * PageSize)
            .Take(PageSize);
        foreach (var name in names)
        {
            var link = string.Format(links[match.Groups[1].Value], name);
            html.AppendFormat("<li class=\"name-container\"><a href=\"{0}\">{1}</a></li>\n", link, name);
        }
    }
    else
    {
        context.Response.StatusCode = 404;
    }
    html.Append("</ul></body></html>\n");
    Console.WriteLine("{0} {1}", context.Response.StatusCode, context.Request.RawUrl);

    var body = Encoding.UTF8.GetBytes(html.ToString());
    context.Response.ContentType = "text/html; charset=utf-8";
    context.Response.OutputStream.Write(body, 0, body.Length);
    context.Response.Close();
}
