/*
 * Main window that lists JV-Data records through the static JRA_VAN class and reports problems in
 * message boxes. The constructor hands the form to JRA_VAN and FormProgress and then calls JVInit.
 * The read button copies the spec and start time from the text boxes, opens, reads records into
 * the list until the end, and closes.
 */
using System;
using System.Windows.Forms;

namespace Index2Mark {
    public partial class Index2Mark : Form {
        public Index2Mark() {
            InitializeComponent();

            // JRA_VAN と FormProgress にこのフォームを渡す
            new JRA_VAN(this);
            new FormProgress(this);
            JRA_VAN.JVInit("UNKNOWN");
        }

        public void ErrorMessage(string message) {
            MessageBox.Show(message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void InfoMessage(string message) {
            MessageBox.Show(message, "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonSetup_Click(object sender, EventArgs e) {
            JRA_VAN.JVLink_Setup();
        }

        private void buttonRead_Click(object sender, EventArgs e) {
            string buff = "";

            listBoxRecords.Items.Clear();
            JRA_VAN.Data_Spec = textBoxDataSpec.Text;
            JRA_VAN.From_Time = textBoxFromTime.Text;
            JRA_VAN.Option_Flag = 1;
            if (JRA_VAN.JVOpen() != 0)
                return;

            while (true) {
                // A result of exactly -1 matches none of the branches below, so the loop just
                // reads again.
                long ret = JRA_VAN.JVRead(ref buff);
                if (ret > 0) {
                    // Trailing line breaks are trimmed, so "RA1\r\n" is listed as "RA1".
                    listBoxRecords.Items.Add(buff.TrimEnd('\r', '\n'));
                } else if (ret == 0) {
                    break;
                } else if (ret < -1) {
                    return; // JVRead がエラーを表示し JV-Link を閉じた
                }
            }
            JRA_VAN.JVLink_Close();
        }
    }
}
