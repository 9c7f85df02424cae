/*
 * Collects lowercase account names from a paged ranking, requesting each page through MakeRequest
 * from the WebInterface base and pulling names out of the HTML with one regular expression. Pages
 * are read in order with fixed pauses, and the first page without a match ends the walk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using BlogsAPI.Abstract;
using System.Threading;

namespace BlogsAPI.BlogsYandex
{
    public class TopTwitter : WebInterface
    {
        #region Private Fields ****************************************************

        /// <summary>
        /// {0} receives the page number, so page 3 asks for page=3.
        /// </summary>
        private string _sUrl = "http://blogs.yandex.ru/top/twitter/?page={0}";
        /// <summary>
        /// Group 1 holds the word characters after twitter.com/ in a link that follows a
        /// name-container class, and a non-word character must come after the name.
        /// </summary>
        private readonly Regex _rNames = new Regex(@"class\W+name-container[^<]+<a href\W+[^>]+?twitter\.com/(\w+)\W", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        #endregion

        // Выполнение поисковой выдачи
        public List<string> LoadAll(int startpage, int maxpages)
        {
            var result = new List<string>(0);

            HttpWebRequest query;
            HttpWebResponse webData;
            int failures = 0;

            // The upper bound is exclusive: startpage 1 and maxpages 4 read pages 1, 2 and 3, and
            // a startpage not below maxpages returns an empty list.
            for (int i = startpage; i < maxpages; i++)
            {
                try
                {
                    query = MakeRequest(String.Format(_sUrl, i));
                    query.Method = "GET";
                    query.Referer = "http://blogs.yandex.ru";

                    webData = (HttpWebResponse)query.GetResponse();

                    string answer;
                    try
                    {
                        StreamReader responseStream = new StreamReader(webData.GetResponseStream(), Encoding.UTF8);
                        answer = responseStream.ReadToEnd();
                    }
                    finally
                    {
                        webData.Close();
                    }
                    // Only failures in a row count, because any page that reads resets the
                    // counter.
                    failures = 0;

                    if (!String.IsNullOrEmpty(answer))
                    {
                        var matches = _rNames.Matches(answer);

                        if (matches.Count > 0)
                        {
                            foreach (Match match in matches)
                            {
                                string name = match.Groups[1].ToString().ToLower();
                                // Lowercasing first means the same account in different case is
                                // kept once, in first-seen order.
                                if (!result.Contains(name))
                                {
                                    result.Add(name);
                                }
                            }
                        }
                        else
                        {
                            // A page with no match is taken as the end of the ranking, while an
                            // empty body just moves on to the next page.
                            break;
                        }
                    }

                    Thread.Sleep(5000);

                }
                catch (Exception)
                {
                    // Any failure on a page repeats that same page after 30 seconds; the third
                    // failure in a row reaches the caller.
                    if (++failures == 3)
                    {
                        // Rethrowing discards the names gathered so far.
                        throw;
                    }
                    i--;
                    Thread.Sleep(30000);
                }

            }

            return result;
        }
    }
}
