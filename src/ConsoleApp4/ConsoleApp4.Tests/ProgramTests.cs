/*
 * Tests the console calculator end to end by running its built DLL under script so it gets a
 * terminal, typing whole sessions into it and checking the printed text. Every key string ends
 * with quit and one more key, so the program can exit before the timeout.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace ConsoleApp4.Tests
{
    public class ProgramTests
    {
        // Starts the program in a pseudo-terminal, as a user does, types the keys and returns what it printed.
        static string Run(string keys)
        {
            // script -q runs the command quietly in a pseudo-terminal, -e passes on its exit code,
            // and /dev/null discards the typescript file.
            var start = new ProcessStartInfo("script", "-qec \"dotnet ConsoleApp4.dll\" /dev/null");
            start.WorkingDirectory = AppContext.BaseDirectory;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;

            using (Process program = Process.Start(start))
            {
                program.StandardInput.Write(keys);
                program.StandardInput.Flush();

                // On a 30 second timeout the whole process tree is killed, then the assertion
                // fails the test.
                bool ended = program.WaitForExit(30000);
                if (!ended)
                {
                    program.Kill(true);
                }

                Assert.True(ended, "the program did not end");
                return program.StandardOutput.ReadToEnd();
            }
        }

        [Theory]
        [InlineData("add", "2", "3", "5")]
        [InlineData("subtract", "7", "3", "4")]
        [InlineData("multiply", "4", "5", "20")]
        [InlineData("divide", "8", "2", "4")]
        public void OperatorPrintsAnswer(string operation, string first, string second, string answer)
        {
            string output = Run(operation + "\n" + first + "\n" + second + "\nxquit\nx");

            // The pseudo-terminal turns each newline into carriage return plus line feed.
            Assert.Contains("Your answer is " + answer + "\r\n", output);
        }

        [Theory]
        [InlineData("power\n")]
        [InlineData("multiply\nabc\n")]
        [InlineData("divide\n8\n\n")]
        public void InvalidInputIsInvalidAndPromptsAgain(string keys)
        {
            string output = Run(keys + "xquit\nx");

            // Searching only after the first Invalid Response proves the operator prompt was
            // printed again afterwards.
            int invalid = output.IndexOf("Invalid Response");
            Assert.True(invalid >= 0, output);
            Assert.Contains("enter an opperator", output.Substring(invalid));
        }

        [Fact]
        public void QuitEndsAfterAKey()
        {
            string output = Run("quit\nx");

            Assert.Contains("Press any key to quit", output);
        }
    }
}
