/*
 * Tests the static General helpers on a fresh temporary folder and on a small array with ties.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Index2Mark.Tests {
    public class GeneralTests {
        [Fact]
        public void FileHelpers() {
            string from = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string to = from + "_to";
            Directory.CreateDirectory(Path.Combine(from, "sub"));
            Directory.CreateDirectory(to);
            string txt = Path.Combine(from, "a.txt");

            // A file that does not exist yet counts as zero rows.
            Assert.Equal(0, General.RowOfTextFile(txt));
            General.AppendTextFile(txt, "RA");
            General.AppendTextFile(txt, "東京");
            Assert.Equal(2, General.RowOfTextFile(txt));
            string nl = Environment.NewLine;
            // The bytes must be Shift_JIS with a newline after each appended line, so this checks
            // both the encoding and the line ending.
            Assert.Equal(Encoding.GetEncoding("shift_jis").GetBytes("RA" + nl + "東京" + nl), File.ReadAllBytes(txt));

            File.WriteAllText(Path.Combine(from, "sub", "b.txt"), "b");
            File.WriteAllText(Path.Combine(to, "a.txt"), "old");
            // The checks below pass only if an existing target file is overwritten and the
            // subfolder is not copied.
            General.CopyAllFiles(from, to + Path.DirectorySeparatorChar);
            Assert.Equal(File.ReadAllBytes(txt), File.ReadAllBytes(Path.Combine(to, "a.txt")));
            Assert.False(Directory.Exists(Path.Combine(to, "sub")));

            General.DeleteFile(txt);
            Assert.False(File.Exists(txt));
            // A second delete of the now missing file must not throw.
            General.DeleteFile(txt);
        }

        [Fact]
        public void RanksShareTies() {
            int[] buf = { 5, 3, 5, 1 };
            // For {5, 3, 5, 1}, RankSmall ranks 1, 3, 5 as 1, 2, 3, and both 5s share rank 3.
            // RankBig gives both 5s rank 1 and then skips to 3 for the 3 and to 4 for the 1.
            Assert.Equal(new[] { 3, 2, 3, 1 }, Enumerable.Range(0, 4).Select(i => General.RankSmall(buf, i)));
            Assert.Equal(new[] { 1, 3, 1, 4 }, Enumerable.Range(0, 4).Select(i => General.RankBig(buf, i)));
        }
    }
}
