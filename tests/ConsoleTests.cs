/*
 * Each test launches 001_part.exe or 002_part.exe through Start, with a UTF-8 locale and output
 * encoding so the Chinese lines compare exactly. Run sends the whole input at once, waits through
 * ExpectEnd, then splits the output on newlines and drops empty lines, so an index counts only
 * printed lines. The guessing test instead talks line by line, reading each answer before choosing
 * its next guess.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Tests
{
    /// <summary>
    /// The two console programs, started with mono as a user does, reading what they print.
    /// </summary>
    public static class ConsoleTests
    {
        static Process Start(string exe)
        {
            var info = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            info.EnvironmentVariables["LANG"] = "C.UTF-8";
            var process = Process.Start(info);
            // Each WriteLine must reach the program at once; otherwise a guess could sit in the
            // buffer while ReadLine waits for its answer, and both sides would hang.
            process.StandardInput.AutoFlush = true;
            return process;
        }

        // Input stays open, so the program must end by its own logic.
        static void ExpectEnd(Process process)
        {
            // Allows ten seconds to exit on its own, then kills the process so it does not outlive
            // the failed test.
            if (process.WaitForExit(10000)) return;
            process.Kill();
            throw new Exception("the program did not end");
        }

        static string[] Run(string exe, string input)
        {
            using (var process = Start(exe))
            {
                process.StandardInput.Write(input);
                ExpectEnd(process);
                return process.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        public static void GuessingGameIsWonByHalvingTheRangeThenNEnds()
        {
            using (var game = Start("001_part.exe"))
            {
                Check.Equal("请输入一个整数（范围从1-100）", game.StandardOutput.ReadLine());
                Check.Equal("如果要退出，请输入0！", game.StandardOutput.ReadLine());
                int low = 1, high = 100;
                string answer = null;
                for (int tries = 0; tries < 7 && answer != "恭喜你，猜对了！"; tries++)
                {
                    // Halving 1..100 finds any target within 7 guesses, since 2^7 = 128 > 100. For
                    // example, target 100 goes 50, 75, 88, 94, 97, 99, 100.
                    int guess = (low + high) / 2;
                    game.StandardInput.WriteLine(guess);
                    answer = game.StandardOutput.ReadLine();
                    if (answer == "你猜小了！") low = guess + 1;
                    else if (answer == "你猜大了！") high = guess - 1;
                    else Check.Equal("恭喜你，猜对了！", answer);
                }
                Check.Equal("恭喜你，猜对了！", answer);
                Check.Equal("继续输入Y,退出输入N!", game.StandardOutput.ReadLine());
                game.StandardInput.WriteLine("N");
                ExpectEnd(game);
            }
        }

        public static void GuessingGameEndsOnZeroAfterAGuess()
        {
            var output = Run("001_part.exe", "50\n0\n");
            Check.True(output.Length >= 3, "no answer to the guess");
            // Quitting with 0 at once prints only the two prompt lines.
            Check.Equal(2, Run("001_part.exe", "0\n").Length);
        }

        public static void GuessingGameRefusesAFirstGuessOutsideTheRange()
        {
            var output = Run("001_part.exe", "101\n50\n0\n");
            Check.Equal("你的输入有误！请输入一个整数（范围从1-100）", output[2]);
            Check.True(output.Length > 3 && (output[3].StartsWith("你猜") || output[3] == "恭喜你，猜对了！"), "the guess after the error was not played");
        }

        public static void FactorialOfFiveIs120AndOfTwentyFiveIsExact()
        {
            Check.Equal("120", Run("002_part.exe", "5\n\n")[1]);
            // 25! has 26 digits, beyond a 64-bit long, so this line passes only if the product is
            // computed exactly.
            Check.Equal("15511210043330985984000000", Run("002_part.exe", "25\n\n")[1]);
        }

        public static void FactorialOfZeroAndOneIsOne()
        {
            Check.Equal("n!=1", Run("002_part.exe", "0\n\n")[1]);
            Check.Equal("n!=1", Run("002_part.exe", "1\n\n")[1]);
        }

        public static void FactorialAsksAgainForANegativeNumber()
        {
            // The -3 is answered with a request to re-enter, and the 4 that follows gives 24 as
            // the third line.
            var output = Run("002_part.exe", "-3\n4\n\n");
            Check.Equal("请重新输入:", output[1]);
            Check.Equal("24", output[2]);
        }
    }
}
