/*
 * Tests run the program's own Main with redirected console input and output, then check the
 * printed lines. Run swaps in string-backed readers and writers, invokes the entry point, restores
 * the console and splits the output into non-empty lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ProgrammingAssignment2.Tests
{
    public class ProgramTests
    {
        // Runs the program's own Main with the given input and returns the lines it printed.
        static string[] Run(string input)
        {
            // Saved so the finally block can restore the real console even if Main throws.
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(input));
                Console.SetOut(output);
                Assembly.Load("Program").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EachLineDealsTenDifferentCards()
        {
            string[] lines = Run("\nagain\nq\n");

            // Twenty lines means two batches of ten; each half is checked separately, so cards may
            // repeat between batches.
            Assert.Equal(20, lines.Length);
            Assert.Equal(10, lines.Take(10).Distinct().Count());
            Assert.Equal(10, lines.Skip(10).Distinct().Count());
            // For example, "Queen, Hearts" matches.
            Assert.All(lines, line => Assert.Matches("^[A-Z][a-z]+, (Clubs|Diamonds|Hearts|Spades)$", line));
        }

        [Theory]
        [InlineData("q\nmore\n")]
        [InlineData("")]
        public void QuitOrEndOfInputPrintsNothing(string input)
        {
            Assert.Empty(Run(input));
        }
    }
}
