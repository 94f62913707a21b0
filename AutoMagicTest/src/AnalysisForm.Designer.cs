namespace AutoMagicTest
{
    partial class AnalysisForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.lCurrentDuration = new System.Windows.Forms.Label();
            this.lNumberOfDownloadSize = new System.Windows.Forms.Label();
            this.lNumberOfFoundFiles = new System.Windows.Forms.Label();
            this.lNumberOfFoundErrors = new System.Windows.Forms.Label();
            this.lNumberOfFoundForms = new System.Windows.Forms.Label();
            this.lNumberOfFoundPages = new System.Windows.Forms.Label();
            this.lNumberOfAnalyzedPages = new System.Windows.Forms.Label();
            this.lDownloadSize = new System.Windows.Forms.Label();
            this.lFoundFiles = new System.Windows.Forms.Label();
            this.lAnalyzedPages = new System.Windows.Forms.Label();
            this.lDuration = new System.Windows.Forms.Label();
            this.lFoundErrors = new System.Windows.Forms.Label();
            this.lFoundPages = new System.Windows.Forms.Label();
            this.lFoundForms = new System.Windows.Forms.Label();
            this.lCurrentAnalyzedUrl = new System.Windows.Forms.Label();
            this.bAbort = new System.Windows.Forms.Button();
            this.pbBanner = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tTimer = new System.Windows.Forms.Timer(this.components);
            this.tStarter = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBanner)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::AutoMagicTest.Properties.Resources.working_background;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::AutoMagicTest.Properties.Resources.working;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.lCurrentDuration);
            this.gbInfo.Controls.Add(this.lNumberOfDownloadSize);
            this.gbInfo.Controls.Add(this.lNumberOfFoundFiles);
            this.gbInfo.Controls.Add(this.lNumberOfFoundErrors);
            this.gbInfo.Controls.Add(this.lNumberOfFoundForms);
            this.gbInfo.Controls.Add(this.lNumberOfFoundPages);
            this.gbInfo.Controls.Add(this.lNumberOfAnalyzedPages);
            this.gbInfo.Controls.Add(this.lDownloadSize);
            this.gbInfo.Controls.Add(this.lFoundFiles);
            this.gbInfo.Controls.Add(this.lAnalyzedPages);
            this.gbInfo.Controls.Add(this.lDuration);
            this.gbInfo.Controls.Add(this.lFoundErrors);
            this.gbInfo.Controls.Add(this.lFoundPages);
            this.gbInfo.Controls.Add(this.lFoundForms);
            this.gbInfo.Location = new System.Drawing.Point(218, 12);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(294, 200);
            this.gbInfo.TabIndex = 1;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "Informacje";
            // 
            // lCurrentDuration
            // 
            this.lCurrentDuration.Location = new System.Drawing.Point(172, 178);
            this.lCurrentDuration.Name = "lCurrentDuration";
            this.lCurrentDuration.Size = new System.Drawing.Size(116, 13);
            this.lCurrentDuration.TabIndex = 22;
            this.lCurrentDuration.Text = "00:00:00";
            this.lCurrentDuration.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lNumberOfDownloadSize
            // 
            this.lNumberOfDownloadSize.Location = new System.Drawing.Point(172, 111);
            this.lNumberOfDownloadSize.Name = "lNumberOfDownloadSize";
            this.lNumberOfDownloadSize.Size = new System.Drawing.Size(116, 13);
            this.lNumberOfDownloadSize.TabIndex = 21;
            this.lNumberOfDownloadSize.Text = "0";
            this.lNumberOfDownloadSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lNumberOfFoundFiles
            // 
            this.lNumberOfFoundFiles.Location = new System.Drawing.Point(172, 92);
            this.lNumberOfFoundFiles.Name = "lNumberOfFoundFiles";
            this.lNumberOfFoundFiles.Size = new System.Drawing.Size(116, 13);
            this.lNumberOfFoundFiles.TabIndex = 20;
            this.lNumberOfFoundFiles.Text = "0";
            this.lNumberOfFoundFiles.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lNumberOfFoundErrors
            // 
            this.lNumberOfFoundErrors.Location = new System.Drawing.Point(172, 73);
            this.lNumberOfFoundErrors.Name = "lNumberOfFoundErrors";
            this.lNumberOfFoundErrors.Size = new System.Drawing.Size(116, 13);
            this.lNumberOfFoundErrors.TabIndex = 19;
            this.lNumberOfFoundErrors.Text = "0";
            this.lNumberOfFoundErrors.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lNumberOfFoundForms
            // 
            this.lNumberOfFoundForms.Location = new System.Drawing.Point(172, 54);
            this.lNumberOfFoundForms.Name = "lNumberOfFoundForms";
            this.lNumberOfFoundForms.Size = new System.Drawing.Size(116, 13);
            this.lNumberOfFoundForms.TabIndex = 18;
            this.lNumberOfFoundForms.Text = "0";
            this.lNumberOfFoundForms.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lNumberOfFoundPages
            // 
            this.lNumberOfFoundPages.Location = new System.Drawing.Point(172, 16);
            this.lNumberOfFoundPages.Name = "lNumberOfFoundPages";
            this.lNumberOfFoundPages.Size = new System.Drawing.Size(116, 13);
            this.lNumberOfFoundPages.TabIndex = 17;
            this.lNumberOfFoundPages.Text = "0";
            this.lNumberOfFoundPages.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lNumberOfAnalyzedPages
            // 
            this.lNumberOfAnalyzedPages.Location = new System.Drawing.Point(172, 35);
            this.lNumberOfAnalyzedPages.Name = "lNumberOfAnalyzedPages";
            this.lNumberOfAnalyzedPages.Size = new System.Drawing.Size(116, 13);
            this.lNumberOfAnalyzedPages.TabIndex = 16;
            this.lNumberOfAnalyzedPages.Text = "0";
            this.lNumberOfAnalyzedPages.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lDownloadSize
            // 
            this.lDownloadSize.AutoSize = true;
            this.lDownloadSize.Location = new System.Drawing.Point(6, 111);
            this.lDownloadSize.Name = "lDownloadSize";
            this.lDownloadSize.Size = new System.Drawing.Size(132, 13);
            this.lDownloadSize.TabIndex = 14;
            this.lDownloadSize.Text = "Liczba pobranych danych:";
            // 
            // lFoundFiles
            // 
            this.lFoundFiles.AutoSize = true;
            this.lFoundFiles.Location = new System.Drawing.Point(6, 92);
            this.lFoundFiles.Name = "lFoundFiles";
            this.lFoundFiles.Size = new System.Drawing.Size(106, 13);
            this.lFoundFiles.TabIndex = 13;
            this.lFoundFiles.Text = "Znalezionych plików:";
            // 
            // lAnalyzedPages
            // 
            this.lAnalyzedPages.AutoSize = true;
            this.lAnalyzedPages.Location = new System.Drawing.Point(6, 35);
            this.lAnalyzedPages.Name = "lAnalyzedPages";
            this.lAnalyzedPages.Size = new System.Drawing.Size(127, 13);
            this.lAnalyzedPages.TabIndex = 12;
            this.lAnalyzedPages.Text = "Przeanalizowanych stron:";
            // 
            // lDuration
            // 
            this.lDuration.AutoSize = true;
            this.lDuration.Location = new System.Drawing.Point(6, 178);
            this.lDuration.Name = "lDuration";
            this.lDuration.Size = new System.Drawing.Size(70, 13);
            this.lDuration.TabIndex = 11;
            this.lDuration.Text = "Czas trwania:";
            // 
            // lFoundErrors
            // 
            this.lFoundErrors.AutoSize = true;
            this.lFoundErrors.Location = new System.Drawing.Point(6, 73);
            this.lFoundErrors.Name = "lFoundErrors";
            this.lFoundErrors.Size = new System.Drawing.Size(112, 13);
            this.lFoundErrors.TabIndex = 10;
            this.lFoundErrors.Text = "Znalezionych błędów:";
            // 
            // lFoundPages
            // 
            this.lFoundPages.AutoSize = true;
            this.lFoundPages.Location = new System.Drawing.Point(6, 16);
            this.lFoundPages.Name = "lFoundPages";
            this.lFoundPages.Size = new System.Drawing.Size(99, 13);
            this.lFoundPages.TabIndex = 7;
            this.lFoundPages.Text = "Znalezionych stron:";
            // 
            // lFoundForms
            // 
            this.lFoundForms.AutoSize = true;
            this.lFoundForms.Location = new System.Drawing.Point(6, 54);
            this.lFoundForms.Name = "lFoundForms";
            this.lFoundForms.Size = new System.Drawing.Size(123, 13);
            this.lFoundForms.TabIndex = 9;
            this.lFoundForms.Text = "Znalezionych formularzy:";
            // 
            // lCurrentAnalyzedUrl
            // 
            this.lCurrentAnalyzedUrl.AutoEllipsis = true;
            this.lCurrentAnalyzedUrl.Location = new System.Drawing.Point(12, 215);
            this.lCurrentAnalyzedUrl.Name = "lCurrentAnalyzedUrl";
            this.lCurrentAnalyzedUrl.Size = new System.Drawing.Size(500, 15);
            this.lCurrentAnalyzedUrl.TabIndex = 2;
            this.lCurrentAnalyzedUrl.Text = "Aktualny adres:";
            // 
            // bAbort
            // 
            this.bAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAbort.Location = new System.Drawing.Point(413, 339);
            this.bAbort.Name = "bAbort";
            this.bAbort.Size = new System.Drawing.Size(99, 23);
            this.bAbort.TabIndex = 3;
            this.bAbort.Text = "Przerwij";
            this.bAbort.UseVisualStyleBackColor = true;
            this.bAbort.Click += new System.EventHandler(this.bAbort_Click);
            // 
            // pbBanner
            // 
            this.pbBanner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBanner.Location = new System.Drawing.Point(12, 233);
            this.pbBanner.Name = "pbBanner";
            this.pbBanner.Size = new System.Drawing.Size(500, 100);
            this.pbBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBanner.TabIndex = 16;
            this.pbBanner.TabStop = false;
            this.pbBanner.Visible = false;
            this.pbBanner.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pbBanner_LoadCompleted);
            // 
            // tTimer
            // 
            this.tTimer.Interval = 1000;
            this.tTimer.Tick += new System.EventHandler(this.tTimer_Tick);
            // 
            // tStarter
            // 
            this.tStarter.Interval = 500;
            this.tStarter.Tick += new System.EventHandler(this.tStarter_Tick);
            // 
            // AnalysisForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(524, 374);
            this.Controls.Add(this.pbBanner);
            this.Controls.Add(this.bAbort);
            this.Controls.Add(this.lCurrentAnalyzedUrl);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AnalysisForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Analiza strony - AutoMagicTest";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnalysisForm_FormClosing);
            this.Load += new System.EventHandler(this.AnalysisForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBanner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label lDuration;
        private System.Windows.Forms.Label lFoundErrors;
        private System.Windows.Forms.Label lFoundPages;
        private System.Windows.Forms.Label lFoundForms;
        private System.Windows.Forms.Label lCurrentAnalyzedUrl;
        private System.Windows.Forms.Button bAbort;
        private System.Windows.Forms.PictureBox pbBanner;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer tTimer;
        private System.Windows.Forms.Timer tStarter;
        private System.Windows.Forms.Label lCurrentDuration;
        private System.Windows.Forms.Label lNumberOfDownloadSize;
        private System.Windows.Forms.Label lNumberOfFoundFiles;
        private System.Windows.Forms.Label lNumberOfFoundErrors;
        private System.Windows.Forms.Label lNumberOfFoundForms;
        private System.Windows.Forms.Label lNumberOfFoundPages;
        private System.Windows.Forms.Label lNumberOfAnalyzedPages;
        private System.Windows.Forms.Label lDownloadSize;
        private System.Windows.Forms.Label lFoundFiles;
        private System.Windows.Forms.Label lAnalyzedPages;
    }
}
