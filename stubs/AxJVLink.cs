// Stand-in for JRA-VAN's JV-Link ActiveX control, which needs Windows, COM and JRA-VAN's servers.
// It serves JV-Data from the folder named by the environment variable JVLINK_DATA: each file
// there is one JV-Data file, one record a line in Shift_JIS, named after its data spec ID
// (RACE...), with its last-write time as its time stamp.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace AxJVDTLabLib {
    public class AxJVLink {
        static readonly Encoding ShiftJis = Encoding.GetEncoding("shift_jis");
        string sid = "";
        string[] files = new string[0];
        string[] records;
        int fileNo, recordNo, status;

        static string Folder {
            get { return Environment.GetEnvironmentVariable("JVLINK_DATA") ?? ""; }
        }

        static string Stamp(string file) {
            return File.GetLastWriteTime(file).ToString("yyyyMMddHHmmss");
        }

        // Stands in for JV-Link's settings dialog and shows none.
        public int JVSetUIProperties() {
            return Directory.Exists(Folder) ? 0 : -100;
        }

        public int JVInit(string sid) {
            this.sid = sid ?? "";
            return this.sid == "" ? -101 : 0;
        }

        public int JVOpen(string dataspec, string fromtime, int option, ref int readcount, ref int downloadcount, out string lastfiletimestamp) {
            lastfiletimestamp = "";
            if (dataspec == null || !Regex.IsMatch(dataspec, "^([A-Z]{4})+$"))
                return -111;
            if (fromtime == null || !Regex.IsMatch(fromtime, "^[0-9]{14}$"))
                return -112;
            if (!Directory.Exists(Folder))
                return -211;

            var ids = Enumerable.Range(0, dataspec.Length / 4).Select(i => dataspec.Substring(i * 4, 4)).ToArray();
            files = Directory.GetFiles(Folder)
                .Where(f => ids.Any(id => Path.GetFileName(f).StartsWith(id, StringComparison.Ordinal)))
                .Where(f => string.CompareOrdinal(Stamp(f), fromtime) > 0)
                .OrderBy(Stamp, StringComparer.Ordinal).ThenBy(f => f, StringComparer.Ordinal).ToArray();
            fileNo = recordNo = status = 0;
            records = null;
            if (files.Length == 0)
                return -1;

            readcount = downloadcount = files.Length;
            lastfiletimestamp = Stamp(files[files.Length - 1]);
            return 0;
        }

        // Each call counts one more downloaded file, up to the number picked.
        public int JVStatus() {
            if (status < files.Length)
                status++;
            return status;
        }

        public int JVRead(out string buff, out int size, out string filename) {
            buff = "";
            size = 0;
            filename = "";
            if (fileNo >= files.Length)
                return 0;

            filename = Path.GetFileName(files[fileNo]);
            if (records == null) {
                records = File.ReadAllLines(files[fileNo], ShiftJis);
                if (records.Length == 0) {
                    records = null;
                    return -402;
                }
            }
            if (recordNo < records.Length) {
                buff = records[recordNo++] + "\r\n";
                size = ShiftJis.GetByteCount(buff);
                return size;
            }

            fileNo++;
            recordNo = 0;
            records = null;
            return fileNo < files.Length ? -1 : 0;
        }

        public int JVFiledelete(string filename) {
            File.Delete(Path.Combine(Folder, filename));
            return 0;
        }

        public int JVClose() {
            files = new string[0];
            records = null;
            return 0;
        }
    }
}
