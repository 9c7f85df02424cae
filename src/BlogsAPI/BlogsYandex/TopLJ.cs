/*
 * Collects user names from a paged HTML top list into a list without duplicates. LoadAll puts each
 * page number into the URL template, fetches the page through MakeRequest from the base class, and
 * pulls names out with a regex. Paging stops early at the first non-empty page with no matches.
 * Pauses between pages and after failures throttle the requests.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;

namespace BlogsAPI.BlogsYandex
{
    public class TopLJ : BlogsAPI.Abstract.WebInterface
    {
        private string _sUrl = "http://blogs.yandex.ru/top/lj/?page={0}";

        /// <summary>
        /// Group 1 captures the subdomain in front of .livejournal.com inside a name-container
        /// link, hyphens included.
        /// </summary>
        readonly Regex _rNames = new Regex(@"class\W+name-container[^<]+<a href\W+[^>]+?/([-\w]+)\.livejournal\.com\W"
            , RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Loads from Yandex Top List of Users
        /// </summary>
        /// <param name="startpage">start page</param>
        /// <param name="endpage">end page (lol)</param>
        public List<string> LoadAll(int startpage, int endpage)
        {
            var names = new List<string>(0);
            System.Net.HttpWebRequest request;
            System.Net.HttpWebResponse response;
            int failures = 0;
            // Both bounds are inclusive; if startpage is greater than endpage the loop never runs
            // and an empty list is returned.
            for (int pages = startpage; pages <= endpage; pages++)
            {
                try
                {
                    request = MakeRequest(string.Format(_sUrl, pages));
                    request.Method = "GET";
                    request.Referer = "http://blogs.yandex.ru";
                    response = (System.Net.HttpWebResponse)request.GetResponse();

                    string sHtml;
                    try
                    {
                        sHtml = (new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8)).ReadToEnd();
                    }
                    finally
                    {
                        response.Close();
                    }
                    // Resetting the count here means only failures in a row add up to three.
                    failures = 0;

                    // An empty body adds no names and does not end paging; only a page that has
                    // markup but no matches stops the loop.
                    if (!string.IsNullOrEmpty(sHtml))
                    {
                        var matches = _rNames.Matches(sHtml);
                        if (matches.Count > 0)
                        {
                            foreach (Match m in matches)
                            {
                                // My-Name becomes my_name, so variants that differ in case or
                                // hyphens count as one name.
                                var name = m.Groups[1].ToString().ToLower().Replace("-", "_");
                                if (!names.Contains(name))
                                {
                                    names.Add(name);
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    Thread.Sleep(5000);
                }
                catch (System.Net.WebException)
                {
                    // Retries the same page after a network error; the third failure in a row
                    // reaches the caller.
                    if (++failures == 3)
                    {
                        throw;
                    }
                    // Undoes the loop's increment so the same page number is requested again.
                    pages--;
                    Thread.Sleep(30000);
                }
            }
            return names;
        }
    }
}
