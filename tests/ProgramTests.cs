/*
 * Runs two built console programs in a child dotnet process and checks the lines they print. Run
 * writes all the input, closes standard input and splits the output on newlines after dropping
 * carriage returns, so a trailing empty element always ends the array. The Decimals test builds
 * its expected lines from the numbers the program printed itself.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        // Runs a built program as a user does and returns the lines it printed; its closing
        // Console.ReadKey() throws once the input is redirected, so the exit code is left aside.
        static string[] Run(string dll, string input)
        {
            var start = new ProcessStartInfo("dotnet", dll)
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process process = Process.Start(start))
            {
                process.StandardInput.Write(input);
                // Closing input gives the program end of stream instead of leaving its reads
                // waiting.
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                return output.Replace("\r", "").Split('\n');
            }
        }

        [Fact]
        public void FibonacciPrintsTerm15ByLoopThenByRecursion()
        {
            Assert.Equal(new[] { "987", "987", "" }, Run("Fibonacci.dll", ""));
        }

        [Fact]
        public void DecimalsRetriesBadCountsThenPrintsLargestOfEachBand()
        {
            // Each of the two rounds sees one rejected entry, "abc" then "-3", before an accepted
            // count, 8 then 12.
            string[] lines = Run("Decimals.dll", "abc\n8\n-3\n12\n");
            int i = 0;
            foreach (int count in new[] { 8, 12 })
            {
                Assert.Equal("How many decimal numbers do you want?", lines[i++]);
                Assert.Equal("Invalid assignment, try again.", lines[i++]);
                Assert.Equal("How many decimal numbers do you want?", lines[i++]);
                Assert.StartsWith("Your Numbers:", lines[i]);
                string[] numbers = lines[i++].Substring("Your Numbers:".Length)
                    .Split(' ', StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(count, numbers.Length);
                Assert.Equal("Final Values:", lines[i++]);
                // Groups by whole part, keeps bands below 10 in ascending order and takes each
                // band's largest; for 3.2, 3.7 and 11.1 only "3.7" is expected.
                string[] expected = numbers
                    .GroupBy(n => Math.Floor(decimal.Parse(n)))
                    .Where(band => band.Key < 10)
                    .OrderBy(band => band.Key)
                    .Select(band => band.MaxBy(n => decimal.Parse(n)))
                    .ToArray();
                Assert.Equal(expected, lines.Skip(i).Take(expected.Length));
                i += expected.Length;
            }
            // Only the empty element after the final newline may remain.
            Assert.Equal(new[] { "" }, lines.Skip(i));
        }
    }
}
