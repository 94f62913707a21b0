namespace AutoMagicTest {
    partial class DownloadForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadForm));
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.bCancel = new System.Windows.Forms.Button();
            this.bInstall = new System.Windows.Forms.Button();
            this.chbDoNotNotifyAboutNewVersion = new System.Windows.Forms.CheckBox();
            this.lInfo = new System.Windows.Forms.Label();
            this.pbInfo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(12, 62);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(410, 23);
            this.progressBar.TabIndex = 0;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(347, 91);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 1;
            this.bCancel.Text = "Anuluj";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bInstall
            // 
            this.bInstall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bInstall.Location = new System.Drawing.Point(228, 91);
            this.bInstall.Name = "bInstall";
            this.bInstall.Size = new System.Drawing.Size(113, 23);
            this.bInstall.TabIndex = 2;
            this.bInstall.Text = "Pobierz i zainstaluj";
            this.bInstall.UseVisualStyleBackColor = true;
            this.bInstall.Click += new System.EventHandler(this.bInstall_Click);
            // 
            // chbDoNotNotifyAboutNewVersion
            // 
            this.chbDoNotNotifyAboutNewVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbDoNotNotifyAboutNewVersion.AutoSize = true;
            this.chbDoNotNotifyAboutNewVersion.Location = new System.Drawing.Point(12, 95);
            this.chbDoNotNotifyAboutNewVersion.Name = "chbDoNotNotifyAboutNewVersion";
            this.chbDoNotNotifyAboutNewVersion.Size = new System.Drawing.Size(139, 17);
            this.chbDoNotNotifyAboutNewVersion.TabIndex = 3;
            this.chbDoNotNotifyAboutNewVersion.Text = "Nie informuj mnie więcej";
            this.chbDoNotNotifyAboutNewVersion.UseVisualStyleBackColor = true;
            // 
            // lInfo
            // 
            this.lInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lInfo.Location = new System.Drawing.Point(62, 9);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size(360, 44);
            this.lInfo.TabIndex = 4;
            this.lInfo.Text = "Twoja wersja jest nieaktualna.\r\nAby zainstalować nowszą wersję naciśnij przycik [P" +
                "obierz i zainstaluj].";
            this.lInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbInfo
            // 
            this.pbInfo.Location = new System.Drawing.Point(12, 9);
            this.pbInfo.Name = "pbInfo";
            this.pbInfo.Size = new System.Drawing.Size(44, 44);
            this.pbInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbInfo.TabIndex = 5;
            this.pbInfo.TabStop = false;
            // 
            // DownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(434, 126);
            this.Controls.Add(this.pbInfo);
            this.Controls.Add(this.lInfo);
            this.Controls.Add(this.chbDoNotNotifyAboutNewVersion);
            this.Controls.Add(this.bInstall);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DownloadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pobieranie nowej wersji - AutoMagicTest";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadForm_FormClosing);
            this.Load += new System.EventHandler(this.DownloadForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bInstall;
        private System.Windows.Forms.CheckBox chbDoNotNotifyAboutNewVersion;
        private System.Windows.Forms.Label lInfo;
        private System.Windows.Forms.PictureBox pbInfo;

    }
}
