/*
 * Runs each console program end to end and checks its printed results. Run finds a program's built
 * executable, starts it under mono inside `script` so it sees a terminal, sends all the typed
 * input at once and returns everything it printed. Each test then looks for expected result or
 * error lines in that output.
 */
using System.Diagnostics;
using Xunit;

namespace intro
{
    public class ProgramTests
    {
        // Runs a built program under a pseudo-terminal, as its user does, typing the given lines and keys.
        static string Run(string folder, string typed)
        {
            // Goes four folders up from the test's base directory into the program's Debug net48
            // output; the exe name is the folder's last segment, such as QUAREVAN_01.exe.
            var exe = Path.Combine(AppContext.BaseDirectory, "../../../..", folder, "bin/Debug/net48", Path.GetFileName(folder) + ".exe");
            var start = new ProcessStartInfo("script") { RedirectStandardInput = true, RedirectStandardOutput = true };
            start.ArgumentList.Add("-qec");
            start.ArgumentList.Add($"mono '{exe}'");
            // The typescript goes to /dev/null, so only the piped output is kept.
            start.ArgumentList.Add("/dev/null");
            start.Environment["LANG"] = "C.UTF-8";
            start.Environment["TERM"] = "xterm";
            using var program = Process.Start(start)!;
            program.StandardInput.Write(typed);
            // Closing stdin ends the input, so a program that asks for more gets end of input
            // instead of waiting until the timeout.
            program.StandardInput.Close();
            var output = program.StandardOutput.ReadToEndAsync();
            // After 60 seconds the whole process tree is killed, and Result returns whatever
            // output was read before that.
            if (!output.Wait(60000))
                program.Kill(true);
            return output.Result;
        }

        const string Quarevan = "003_QUAREVAN01/src/QUAREVAN/QUAREVAN_01";

        [Fact]
        public void IntroObuPrintsItsFixedArea()
        {
            var output = Run("001_introObu/src/Code/intro/introObu", "10\n7\nx");
            Assert.Contains("62.8318530717959", output);
            Assert.Contains("3 结果：三角形的面积为： 13.6 cm", output);
        }

        [Theory]
        [InlineData("4.5\n3\nx", "6.75")]
        [InlineData("abc\n3\nx", "0")]
        public void OstatniaPDPrintsHalfOfBaseTimesHeight(string typed, string area)
        {
            var output = Run("002_05ostatniaPD/src/06.przedObfuskacja/05.ostatniaPD", typed);
            // The terminal turns each newline into "\r\n". For example, 4.5 and 3 give 4.5·3/2 =
            // 6.75.
            Assert.Contains($"3 WYNIK: Pole trójkąta wynosi: {area} cm\r\n", output);
        }

        [Fact]
        public void QuarevanRunsFourTasks()
        {
            var output = Run(Quarevan, "6\n3\nxxabc\n4\nx2\n5\nx");
            // The first two inputs, 6 and 3, give 6·3/2 = 9.
            Assert.Contains("1 WYNIK: Pole trójkąta wynosi: 9 cm\r\n", output);
            Assert.Contains("2 WYNIK: Pole trójkąta wynosi: 20 cm\r\n", output);
            Assert.Contains("3 WYNIK: Pole trójkąta wynosi: 0 cm\r\n", output);
            Assert.Contains("4 WYNIK: Pole trójkąta wynosi: 5 cm\r\n", output);
            Assert.DoesNotContain("4. Błąd", output);
        }

        [Theory]
        [InlineData("abc", "4. Błąd: podana wartość nie jest liczbą zmiennoprzecinkową.")]
        [InlineData("1e50", "4. Błąd: podana liczba jest za duża lub za mała.")]
        public void QuarevanTask4ReportsBadInput(string typed, string error)
        {
            var output = Run(Quarevan, $"6\n3\nxx2\n4\nx{typed}\nx");
            Assert.Contains(error, output);
        }
    }
}
