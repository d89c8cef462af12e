/*
 * Runs the built console program end to end and checks what it prints. Each test sends a scripted
 * list of answers through Run, which starts the program as a separate dotnet process and returns
 * its captured output, then checks substrings of that output. Device records are sent as a type
 * choice followed by seven fields: name, maker, model, count, price and two type-specific numbers.
 * Empty strings answer the "Press enter" pauses.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace lab_2.Tests
{
    public class ProgramTests
    {
        // Starts the built program, types the lines at its prompts, closes its input and
        // returns what it printed; every run must end with menu choice 0 and exit code 0.
        private static string Run(params string[] lines)
        {
            var info = new ProcessStartInfo("dotnet", "lab_2.dll")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process p = Process.Start(info))
            {
                // The trailing newline ends the last scripted answer, so it is read as a full
                // line.
                p.StandardInput.Write(string.Join("\n", lines) + "\n");
                // Closing input means a program that asks for more than the script gives reaches
                // end of stream instead of waiting forever.
                p.StandardInput.Close();
                // Output is read to the end before WaitForExit, because waiting first can deadlock
                // once the output pipe buffer fills.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                return output;
            }
        }

        private static int Count(string text, string part)
        {
            // Splitting yields one more piece than there are matches, e.g. "xAyA" split on "A"
            // gives three pieces, so the count is 2.
            return text.Split(part).Length - 1;
        }

        [Fact]
        public void AddedDevicesPrintInOrderWithTheirOwnFields()
        {
            // The script sends 1 to enter adding, then three devices of types 1, 2 and 3, then 0
            // to leave, 2 to list and 0 to exit.
            string output = Run("1",
                "1", "disc", "Sony", "D1", "2", "100", "16", "8",
                "2", "drive", "WD", "H1", "3", "200", "500", "3",
                "3", "stick", "Kingston", "F1", "4", "300", "64", "2",
                "0", "2", "", "0");

            string dvd = "наименование носителя disc\nимя производителя Sony\nмодель D1\nколичество 2\nцена 100\n" +
                "скорость чтения 16\nскорость записи 8\n";
            string hdd = "наименование носителя drive\nимя производителя WD\nмодель H1\nколичество 3\nцена 200\n" +
                "объем памяти 500\nскорость USB 3\n";
            string flash = "наименование носителя stick\nимя производителя Kingston\nмодель F1\nколичество 4\nцена 300\n" +
                "объем памяти 64\nскорость USB 2\n";
            // Joining the expected records with a blank line checks both their order and the
            // separator between them.
            Assert.Contains(dvd + "\n" + hdd + "\n" + flash, output);
        }

        [Fact]
        public void SearchPrintsEveryItemWithExactlyThatName()
        {
            string output = Run("1",
                "1", "a", "m", "first", "1", "1", "1", "1",
                "1", "b", "m", "other", "1", "1", "1", "1",
                "1", "a", "m", "second", "1", "1", "1", "1",
                "0", "3", "a", "", "3", "A", "", "0");

            Assert.Contains("модель first", output);
            Assert.Contains("модель second", output);
            Assert.DoesNotContain("модель other", output);
            // Exactly two record headers show that the search for "A" printed none, so names are
            // matched case-sensitively.
            Assert.Equal(2, Count(output, "наименование носителя"));
        }

        [Fact]
        public void DeleteRemovesOnlyTheFirstItemWithTheName()
        {
            string output = Run("1",
                "1", "a", "m", "first", "1", "1", "1", "1",
                "1", "a", "m", "second", "1", "1", "1", "1",
                "1", "b", "m", "other", "1", "1", "1", "1",
                "0", "4", "a", "", "2", "", "0");

            Assert.DoesNotContain("модель first", output);
            // "second" directly after the header lines shows the second "a" record kept its
            // fields.
            Assert.Contains("наименование носителя a\nимя производителя m\nмодель second", output);
            Assert.Contains("наименование носителя b\nимя производителя m\nмодель other", output);
        }

        [Fact]
        public void RenameChangesOnlyTheNameOfTheFirstMatch()
        {
            string output = Run("1",
                "1", "a", "m", "first", "5", "70", "16", "8",
                "1", "a", "m", "second", "1", "1", "1", "1",
                "0", "5", "a", "c", "", "5", "none", "q", "", "2", "", "0");

            Assert.Contains("наименование носителя c\nимя производителя m\nмодель first\nколичество 5\nцена 70\n" +
                "скорость чтения 16\nскорость записи 8\n", output);
            Assert.Contains("наименование носителя a\nимя производителя m\nмодель second", output);
            // Renaming a missing name must leave every record unchanged.
            Assert.DoesNotContain("носителя q", output);
        }

        [Fact]
        public void UnknownChoicesPrintAnErrorAndAskAgain()
        {
            string output = Run("9", "", "1", "7", "", "0", "0");

            // Exactly two pieces means the message appeared once, and the text after it must be
            // the prompt asked again.
            string[] after = output.Split("Error. 0x0001\nPress enter...\n");
            Assert.Equal(2, after.Length);
            Assert.StartsWith("Выбор действия:", after[1]);
            after = output.Split("Error! 0x0002\nPress enter...\n");
            Assert.Equal(2, after.Length);
            Assert.StartsWith("какой прибор добавить?", after[1]);
        }
    }
}
