/*
 * Runs ConvertRakutenCsv.exe under mono in a fresh temporary folder holding a Shift_JIS order.csv,
 * then checks the files it leaves and the end of its shared log. One test checks the SKU column
 * rewrite, that order.csv is gone and that a fully quoted GetOrderResult.csv is written. The other
 * pre-creates GetOrderResult.csv, dismisses the resulting 警告 dialog with xwininfo and xdotool, and
 * checks that both files are untouched.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using CsvHelper;
using Xunit;

namespace ConvertRakutenCsv.Tests
{
    // ConvertRakutenCsv.exe is run under mono as its users run it; both tests share the exe's ConvertLog.txt, so they stay in one class and run one after the other.
    public class ProgramTests
    {
        /// <summary>
        /// Input, output and log are all read and written as Shift_JIS, so the Japanese headers and
        /// values compare correctly.
        /// </summary>
        static readonly Encoding Sjis = Encoding.GetEncoding("shift_jis");
        /// <summary>
        /// The exe and its ConvertLog.txt are both taken from the test's own output folder.
        /// </summary>
        static readonly string ExeFolder = AppDomain.CurrentDomain.BaseDirectory;

        static string NewFolder(string csv)
        {
            // A random folder under the temp path keeps each test's order.csv and
            // GetOrderResult.csv apart from every other run.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "order.csv"), csv, Sjis);
            return folder;
        }

        // The file is named as the README's start names it, relative to the folder it is in.
        static Process StartExe(string folder)
        {
            // Quoting the exe path keeps spaces in it from splitting the argument, and
            // WorkingDirectory makes the relative order.csv resolve inside the new folder.
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(ExeFolder, "ConvertRakutenCsv.exe") + "\" order.csv") { UseShellExecute = false, WorkingDirectory = folder };
            return Process.Start(info);
        }

        static string Run(string file, string args)
        {
            var info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info))
            {
                // Output is read to the end before WaitForExit, because waiting first could block
                // once the pipe buffer fills.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        static string[] LogLines()
        {
            // The log is read from beside the exe, not from the temp folder.
            return File.ReadAllLines(Path.Combine(ExeFolder, "ConvertLog.txt"), Sjis);
        }

        [Fact]
        public void ConvertsSkuColumnsAndRenamesToGetOrderResult()
        {
            // Row 1 takes its SKU and SKU info, with options empty. Row 2 has no SKU, so ITEM-B
            // stays and the options become 色:青, CRLF, サイズ:M. Row 3 has empty SKU info, so its
            // options stay. The tax values 80,100,40,50 must come through unchanged.
            string folder = NewFolder(
                "注文番号,商品番号,項目・選択肢,システム連携用SKU番号,SKU情報,消費税合計,外税合計,送付先消費税合計,送付先外税合計\r\n" +
                "1,ITEM-A,,SKU-A,色:赤,80,100,40,50\r\n" +
                "2,ITEM-B,サイズ:M,,色:青,80,100,40,50\r\n" +
                "3,ITEM-C,ラッピング:有,SKU-C,,80,100,40,50\r\n");

            using (var process = StartExe(folder))
            {
                // A hung exe fails the test after 60 s instead of blocking it.
                Assert.True(process.WaitForExit(60000));
            }

            Assert.False(File.Exists(Path.Combine(folder, "order.csv")));
            string text = File.ReadAllText(Path.Combine(folder, "GetOrderResult.csv"), Sjis);
            // Every field must be double-quoted, with inner quotes doubled, and followed by a
            // comma or a line end.
            Assert.Matches(new Regex("^(\"([^\"]|\"\")*\"(,|\r?\n))+$"), text);
            using (var reader = new CsvReader(new StringReader(text)))
            {
                reader.Read();
                reader.ReadHeader();
                var rows = new[] { new[] { "SKU-A", "色:赤" }, new[] { "ITEM-B", "色:青\r\nサイズ:M" }, new[] { "SKU-C", "ラッピング:有" } };
                foreach (var row in rows)
                {
                    Assert.True(reader.Read());
                    Assert.Equal(row, new[] { reader.GetField("商品番号"), reader.GetField("項目・選択肢") });
                    Assert.Equal(new[] { "80", "100", "40", "50" }, new[] { "消費税合計", "外税合計", "送付先消費税合計", "送付先外税合計" }.Select(name => reader.GetField(name)));
                }
                Assert.False(reader.Read());
            }
            Assert.EndsWith("処理完了", LogLines().Last());
        }

        [Fact]
        public void StopsWithWarningWhenGetOrderResultExists()
        {
            string csv = "注文番号,商品番号\r\n1,ITEM-A\r\n";
            string folder = NewFolder(csv);
            File.WriteAllText(Path.Combine(folder, "GetOrderResult.csv"), "old", Sjis);

            using (var process = StartExe(folder))
            {
                var wait = Stopwatch.StartNew();
                // Polls the X window tree every 200 ms, for up to 60 s, until a window titled 警告
                // is listed.
                while (!Run("xwininfo", "-root -tree").Contains("\"警告\"") && wait.Elapsed.TotalSeconds < 60)
                {
                    System.Threading.Thread.Sleep(200);
                }
                // The dialog takes the focus a moment after it is listed, so Return is pressed until the exe ends.
                for (int i = 0; i < 30 && !process.HasExited; i++)
                {
                    Run("xdotool", "key Return");
                    process.WaitForExit(1000);
                }
                Assert.True(process.HasExited);
            }

            // The input must still be at its old name with its exact text, showing that nothing
            // was converted or renamed.
            Assert.Equal(csv, File.ReadAllText(Path.Combine(folder, "order.csv"), Sjis));
            Assert.Equal("old", File.ReadAllText(Path.Combine(folder, "GetOrderResult.csv"), Sjis));
            string[] log = LogLines();
            // The folder-check failure only has to be on one of the last two log lines, not
            // strictly the last.
            Assert.Contains(log.Skip(log.Length - 2), line => line.EndsWith("フォルダチェックNG"));
        }
    }
}
