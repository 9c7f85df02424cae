/*
 * Tests TopLJ and TopTwitter against the BlogsYandex program, started as a child process on a free
 * port, which answers the blogs.yandex.ru top-list pages from lj.txt and twitter.txt with three
 * names per page. The test first waits for the child's "listening" line and then sets
 * WebRequest.DefaultWebProxy to it. That setting is process-wide, so every test restores the
 * previous proxy in finally. After the child is killed, its remaining output lines show which
 * pages were requested.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using BlogsAPI.BlogsYandex;
using Xunit;

namespace BlogsAPI.Tests
{
    /// <summary>
    /// Each test starts the blogs.yandex.ru stand-in on a free port and reaches it as a proxy.
    /// </summary>
    public class BlogsYandexTests
    {
        /// <summary>
        /// Five names come from three requests. Page 2 holds only two names and is still not taken
        /// as the end; loading stops only at page 3, which is empty.
        /// </summary>
        [Fact]
        public void TopLJReadsPagesUntilOneHasNoNames()
        {
            var (names, requests) = LoadThroughStandIn(() => new TopLJ().LoadAll(1, 5));

            Assert.Equal(new[] { "alpha_one", "bravo", "charlie", "delta", "echo_two" }, names);
            Assert.Equal(new[] { "200 http://blogs.yandex.ru/top/lj/?page=1", "200 http://blogs.yandex.ru/top/lj/?page=2",
                "200 http://blogs.yandex.ru/top/lj/?page=3" }, requests);
        }

        /// <summary>
        /// Page 2 holds fewer than three names, and the expected two requests mean loading stops
        /// there, below the page limit of 3 passed in.
        /// </summary>
        [Fact]
        public void TopTwitterStopsBeforeMaxPages()
        {
            var (names, requests) = LoadThroughStandIn(() => new TopTwitter().LoadAll(1, 3));

            Assert.Equal(new[] { "foo", "bar_1", "baz", "qux", "zed" }, names);
            Assert.Equal(2, requests.Count);
        }

        [Fact]
        public async Task TopListsGiveUpOnAPageThatKeepsFailing()
        {
            // Kept so that the process-wide proxy is put back even when an assertion throws.
            var proxy = WebRequest.DefaultWebProxy;
            try
            {
                // nothing listens on the proxy's port, so every page fails
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + FreePort());
                var loads = new[] { Task.Run(() => new TopLJ().LoadAll(1, 5)), Task.Run(() => new TopTwitter().LoadAll(1, 3)) };
                // The wait is capped at two minutes. A loader still running by then has a null
                // Exception, so the assertion below fails instead of hanging.
                await Task.WhenAny(Task.WhenAll(loads), Task.Delay(TimeSpan.FromSeconds(120)));
                // Task.Run wraps what the loader throws in an AggregateException, so the
                // WebException is its InnerException.
                Assert.All(loads, load => Assert.IsType<WebException>(load.Exception?.InnerException));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        /// <summary>
        /// Returns the names loaded and the child's output lines after "listening", one per
        /// answered request in the form "status rawUrl".
        /// </summary>
        private static (List<string>, List<string>) LoadThroughStandIn(Func<List<string>> load)
        {
            var port = FreePort();
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "BlogsYandex.dll"));
            start.ArgumentList.Add(port.ToString());
            using var standIn = Process.Start(start);
            var proxy = WebRequest.DefaultWebProxy;
            try
            {
                // Blocks until the child is listening, so the loader's first request finds the
                // proxy up.
                Assert.StartsWith("listening", standIn.StandardOutput.ReadLine());
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                var loading = Task.Run(load);
                // A timeout here turns a loader that never returns into a test failure instead of
                // a hang.
                Assert.True(loading.Wait(TimeSpan.FromSeconds(60)), "the top list did not come back");
                // The child loops forever, so killing it is what lets ReadToEnd reach end of
                // stream; the request lines already written are still read.
                standIn.Kill();
                var requests = standIn.StandardOutput.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries).ToList();
                return (loading.Result, requests);
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                // Reached with the child alive only when an assertion threw before the kill above.
                if (!standIn.HasExited)
                {
                    standIn.Kill();
                }
            }
        }

        /// <summary>
        /// Binding to port 0 makes the OS choose a free loopback port, which is read back and then
        /// released for the child to use.
        /// </summary>
        private static int FreePort()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }
    }
}
