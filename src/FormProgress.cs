/*
 * Displays download progress as "done / total" against JRA_VAN.DownloadCount: Load writes a
 * zero-padded starting value, then Shown polls the JV-Link control in a blocking loop and closes
 * the form when the download completes or fails.
 */
using System;
using System.Windows.Forms;

namespace Index2Mark {
    public partial class FormProgress : Form {
        private static Index2Mark _Form1;

        public FormProgress(Index2Mark form) {
            _Form1 = form;
        }

        public FormProgress() {
            InitializeComponent();
        }

        /// <summary>
        /// Polls JVStatus and repaints until it equals DownloadCount or returns an error code, then
        /// closes itself.
        /// </summary>
        private void FormProgress_Shown(object sender, EventArgs e) {
            int i = 0;

            labelProgress.Text = i.ToString() + " / " + JRA_VAN.DownloadCount.ToString();
            this.Refresh();
            while (true) {
                i = _Form1.axJVLink1.JVStatus();

                labelProgress.Text = i.ToString() + " / " + JRA_VAN.DownloadCount.ToString();
                // A negative status or reaching the total ends polling; with a total of 3,
                // statuses 0, 1 and 2 repaint and 3 exits.
                if (i < 0 || i == JRA_VAN.DownloadCount)
                    break;

                this.Refresh();
            }
            Close();
        }

        private void FormProgress_Load(object sender, EventArgs e) {
            int i = 0;
            labelProgress.Text = i.ToString("D04") + " / " + JRA_VAN.DownloadCount.ToString("D04");
        }
    }
}
