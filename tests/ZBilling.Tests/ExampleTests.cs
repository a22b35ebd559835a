/*
 * Runs the client example program in process and checks both its exit code and what it prints. A
 * valid name and email give JSON with the joined full name and no identity key. An empty first
 * name gives exit code 1 and one localized validation line.
 */
using System;
using System.IO;
using Xunit;

namespace ZBilling.Tests
{
    public class ExampleTests
    {
        private static string Run(int expectedExitCode, params string[] args)
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Console output is redirected so the printed text can be returned. The finally block
            // puts the previous writer back even when Main throws or the exit-code assertion
            // fails, so later tests still write to the real console.
            Console.SetOut(output);
            try
            {
                Assert.Equal(expectedExitCode, ClientExample.Program.Main(args));
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void ValidClientIsPrintedAsJsonByThePlugin()
        {
            var json = Run(0, "Ann", "Lee", "ann@example.com");
            Assert.Contains("\"FullName\": \"Ann Lee\"", json);
            Assert.DoesNotContain("AspNetUsersID", json);
        }

        [Fact]
        public void InvalidClientPrintsTheLocalizedMessages()
        {
            Assert.Equal("FirstName: First name is required" + Environment.NewLine, Run(1, "", "Lee", "ann@example.com"));
        }
    }
}
