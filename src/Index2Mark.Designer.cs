namespace Index2Mark {
    partial class Index2Mark {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.axJVLink1 = new AxJVDTLabLib.AxJVLink();
            this.textBoxDataSpec = new System.Windows.Forms.TextBox();
            this.textBoxFromTime = new System.Windows.Forms.TextBox();
            this.buttonSetup = new System.Windows.Forms.Button();
            this.buttonRead = new System.Windows.Forms.Button();
            this.listBoxRecords = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // textBoxDataSpec
            // 
            this.textBoxDataSpec.Location = new System.Drawing.Point(12, 12);
            this.textBoxDataSpec.Name = "textBoxDataSpec";
            this.textBoxDataSpec.Size = new System.Drawing.Size(80, 19);
            this.textBoxDataSpec.TabIndex = 0;
            this.textBoxDataSpec.Text = "RACE";
            // 
            // textBoxFromTime
            // 
            this.textBoxFromTime.Location = new System.Drawing.Point(98, 12);
            this.textBoxFromTime.Name = "textBoxFromTime";
            this.textBoxFromTime.Size = new System.Drawing.Size(120, 19);
            this.textBoxFromTime.TabIndex = 1;
            this.textBoxFromTime.Text = "20000101000000";
            // 
            // buttonSetup
            // 
            this.buttonSetup.Location = new System.Drawing.Point(224, 10);
            this.buttonSetup.Name = "buttonSetup";
            this.buttonSetup.Size = new System.Drawing.Size(90, 23);
            this.buttonSetup.TabIndex = 2;
            this.buttonSetup.Text = "JV-Link設定";
            this.buttonSetup.Click += new System.EventHandler(this.buttonSetup_Click);
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(320, 10);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(90, 23);
            this.buttonRead.TabIndex = 3;
            this.buttonRead.Text = "データ取得";
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // listBoxRecords
            // 
            this.listBoxRecords.ItemHeight = 12;
            this.listBoxRecords.Location = new System.Drawing.Point(12, 39);
            this.listBoxRecords.Name = "listBoxRecords";
            this.listBoxRecords.Size = new System.Drawing.Size(560, 304);
            this.listBoxRecords.TabIndex = 4;
            // 
            // Index2Mark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 355);
            this.Controls.Add(this.listBoxRecords);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.buttonSetup);
            this.Controls.Add(this.textBoxFromTime);
            this.Controls.Add(this.textBoxDataSpec);
            this.Name = "Index2Mark";
            this.Text = "Index2Mark";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal AxJVDTLabLib.AxJVLink axJVLink1;
        private System.Windows.Forms.TextBox textBoxDataSpec;
        private System.Windows.Forms.TextBox textBoxFromTime;
        private System.Windows.Forms.Button buttonSetup;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.ListBox listBoxRecords;
    }
}
