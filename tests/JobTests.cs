/*
 * Drives the main window end to end. Each test writes Shift_JIS record files into its own
 * temporary folder and points JVLINK_DATA at it. AxJVLink serves the records from that folder. A
 * test then builds the form and clicks buttons, while a timer closes any message boxes and records
 * their texts. The file names and last-write times decide which records are read and in what
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

// JRA_VAN and the JV-Link stand-in keep static and environment state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Index2Mark.Tests {
    public class JobTests {
        static readonly Encoding ShiftJis = Encoding.GetEncoding("shift_jis");
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public JobTests() {
            Directory.CreateDirectory(dir);
        }

        string Write(string name, int day, params string[] records) {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, string.Concat(records.Select(r => r + "\r\n")), ShiftJis);
            // The day becomes the file's time stamp, so day 5 gives 20190105000000, which is
            // compared with the start time and used for sorting.
            File.SetLastWriteTime(path, new DateTime(2019, 1, day));
            return path;
        }

        // Builds the main window as Program does, on the data folder given.
        static Index2Mark Open(string folder) {
            Environment.SetEnvironmentVariable("JVLINK_DATA", folder);
            var form = new Index2Mark();
            form.Show();
            return form;
        }

        // Clicks the button, closes each message box it shows, and returns their texts.
        static List<string> Click(Form form, string button) {
            var shown = new List<string>();
            // PerformClick runs the handler at once, and a message box shown there runs its own
            // message loop. The timer ticks inside that loop, reads the box's text by reflection
            // and closes the box, so the click can return.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) {
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            // Disposing stops the timer, so it cannot tick into later tests.
            timer.Dispose();
            return shown;
        }

        static string[] Read(Form form, string fromTime, List<string> expectedMessages) {
            form.Controls.Find("textBoxFromTime", true)[0].Text = fromTime;
            Assert.Equal(expectedMessages, Click(form, "buttonRead"));
            return ((ListBox)form.Controls.Find("listBoxRecords", true)[0]).Items.Cast<string>().ToArray();
        }

        [Fact]
        public void ReadListsEveryRecordOfEachFileInTimeOrder() {
            Write("RACE_later", 6, "RA2", "SE2東京");
            Write("RACE_earlier", 5, "RA1", "SE1");
            using (var form = Open(dir)) {
                // The start time is before both stamps, so both files are read, and the earlier
                // one comes first even though it was written second.
                Assert.Equal(new[] { "RA1", "SE1", "RA2", "SE2東京" }, Read(form, "20190101000000", new List<string>()));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FormProgress);
            }
        }

        [Fact]
        public void ReadReportsNoDataBadOpenAndBrokenFile() {
            Write("RACE_good", 5, "RA1", "SE1");
            using (var form = Open(dir)) {
                // The only file's stamp is before this start time, so nothing is picked.
                Assert.Empty(Read(form, "20190201000000", new List<string> { "ダウンロードするデータはありません" }));
                // A four-digit start time fails JVOpen's 14-digit check.
                Assert.Empty(Read(form, "2019", new List<string> { "JV_Open Error" }));

                // An empty file stamped day 6 is read after the good one. Its failure leaves the
                // good file's records listed, and the test expects the empty file to be deleted.
                string broken = Write("RACE_broken", 6);
                Assert.Equal(new[] { "RA1", "SE1" }, Read(form, "20190101000000", new List<string> { "JV_Read Error" }));
                Assert.False(File.Exists(broken));
            }
        }

        [Fact]
        public void SetupReportsAMissingDataFolder() {
            // The settings message is expected only when the data folder does not exist.
            using (var form = Open(Path.Combine(dir, "missing")))
                Assert.Equal(new[] { "JV-Linkの設定が異常です" }, Click(form, "buttonSetup"));
            using (var form = Open(dir))
                Assert.Empty(Click(form, "buttonSetup"));
        }
    }
}
