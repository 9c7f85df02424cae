/*
 * Runs the Example program as a child process with two links and compares its whole standard
 * output.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace BlogsAPI.Tests
{
    public class ExampleTests
    {
        [Fact]
        public void ExamplePrintsWhatEachSiteMakesOfTheLinks()
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Example.dll"));
            start.ArgumentList.Add("http://friendfeed.com/bob");
            start.ArgumentList.Add("http://example.com/bob");
            using var process = Process.Start(start);
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            Assert.Equal(0, process.ExitCode);
            // One line only: Friendfeed accepts the friendfeed link, and no site accepts the
            // example.com link, which prints nothing.
            Assert.Equal("http://friendfeed.com/bob: Friendfeed, user \"bob\", blog http://friendfeed.com/bob, feed http://friendfeed.com/bob?format=atom"
                + Environment.NewLine, output);
        }
    }
}
