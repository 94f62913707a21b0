namespace AutoMagicTest
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.cbUrl = new System.Windows.Forms.ComboBox();
            this.lUrl = new System.Windows.Forms.Label();
            this.bAnalyze = new System.Windows.Forms.Button();
            this.tStarter = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lAdvancedAnalyze = new System.Windows.Forms.Label();
            this.lProjectManager = new System.Windows.Forms.Label();
            this.lCompareVersions = new System.Windows.Forms.Label();
            this.lDictionaryData = new System.Windows.Forms.Label();
            this.llAbout = new System.Windows.Forms.LinkLabel();
            this.llSettings = new System.Windows.Forms.LinkLabel();
            this.pbDictionaryData = new System.Windows.Forms.PictureBox();
            this.pbCompareVersions = new System.Windows.Forms.PictureBox();
            this.pbProjectManager = new System.Windows.Forms.PictureBox();
            this.pbAdvancedAnalyze = new System.Windows.Forms.PictureBox();
            this.bMoreFunctions = new System.Windows.Forms.Label();
            this.llProfile = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbDictionaryData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompareVersions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProjectManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdvancedAnalyze)).BeginInit();
            this.SuspendLayout();
            // 
            // cbUrl
            // 
            this.cbUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbUrl.FormattingEnabled = true;
            this.cbUrl.Location = new System.Drawing.Point(12, 32);
            this.cbUrl.Name = "cbUrl";
            this.cbUrl.Size = new System.Drawing.Size(276, 28);
            this.cbUrl.TabIndex = 0;
            this.cbUrl.TextChanged += new System.EventHandler(this.cbUrl_TextChanged);
            this.cbUrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbUrl_KeyDown);
            this.cbUrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbUrl_KeyPress);
            // 
            // lUrl
            // 
            this.lUrl.AutoSize = true;
            this.lUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lUrl.Location = new System.Drawing.Point(12, 9);
            this.lUrl.Name = "lUrl";
            this.lUrl.Size = new System.Drawing.Size(182, 20);
            this.lUrl.TabIndex = 1;
            this.lUrl.Text = "Podaj pełny adres strony";
            // 
            // bAnalyze
            // 
            this.bAnalyze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAnalyze.Enabled = false;
            this.bAnalyze.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bAnalyze.Location = new System.Drawing.Point(294, 30);
            this.bAnalyze.Name = "bAnalyze";
            this.bAnalyze.Size = new System.Drawing.Size(73, 32);
            this.bAnalyze.TabIndex = 2;
            this.bAnalyze.Text = "Analizuj";
            this.bAnalyze.UseVisualStyleBackColor = true;
            this.bAnalyze.Click += new System.EventHandler(this.bAnalyze_Click);
            // 
            // tStarter
            // 
            this.tStarter.Tick += new System.EventHandler(this.tStarter_Tick);
            // 
            // lAdvancedAnalyze
            // 
            this.lAdvancedAnalyze.AutoSize = true;
            this.lAdvancedAnalyze.Enabled = false;
            this.lAdvancedAnalyze.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lAdvancedAnalyze.ForeColor = System.Drawing.Color.Black;
            this.lAdvancedAnalyze.Location = new System.Drawing.Point(47, 75);
            this.lAdvancedAnalyze.Margin = new System.Windows.Forms.Padding(0);
            this.lAdvancedAnalyze.Name = "lAdvancedAnalyze";
            this.lAdvancedAnalyze.Padding = new System.Windows.Forms.Padding(3);
            this.lAdvancedAnalyze.Size = new System.Drawing.Size(132, 38);
            this.lAdvancedAnalyze.TabIndex = 9;
            this.lAdvancedAnalyze.Text = "ZAAWANSOWANA\r\nANALIZA";
            this.lAdvancedAnalyze.Click += new System.EventHandler(this.AdvancedAnalyze_Click);
            this.lAdvancedAnalyze.MouseEnter += new System.EventHandler(this.AdvancedAnalyze_MouseEnter);
            this.lAdvancedAnalyze.MouseLeave += new System.EventHandler(this.AdvancedAnalyze_MouseLeave);
            // 
            // lProjectManager
            // 
            this.lProjectManager.AutoSize = true;
            this.lProjectManager.Enabled = false;
            this.lProjectManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lProjectManager.ForeColor = System.Drawing.Color.Black;
            this.lProjectManager.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lProjectManager.Location = new System.Drawing.Point(250, 75);
            this.lProjectManager.Margin = new System.Windows.Forms.Padding(0);
            this.lProjectManager.Name = "lProjectManager";
            this.lProjectManager.Padding = new System.Windows.Forms.Padding(3);
            this.lProjectManager.Size = new System.Drawing.Size(107, 38);
            this.lProjectManager.TabIndex = 10;
            this.lProjectManager.Text = "ZARZĄDZANIE\r\nPROJEKTEM";
            this.lProjectManager.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lProjectManager.Click += new System.EventHandler(this.ProjectManager_Click);
            this.lProjectManager.MouseEnter += new System.EventHandler(this.ProjectManager_MouseEnter);
            this.lProjectManager.MouseLeave += new System.EventHandler(this.ProjectManager_MouseLeave);
            // 
            // lCompareVersions
            // 
            this.lCompareVersions.AutoSize = true;
            this.lCompareVersions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lCompareVersions.ForeColor = System.Drawing.Color.Black;
            this.lCompareVersions.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lCompareVersions.Location = new System.Drawing.Point(47, 120);
            this.lCompareVersions.Margin = new System.Windows.Forms.Padding(0);
            this.lCompareVersions.Name = "lCompareVersions";
            this.lCompareVersions.Padding = new System.Windows.Forms.Padding(3);
            this.lCompareVersions.Size = new System.Drawing.Size(134, 38);
            this.lCompareVersions.TabIndex = 11;
            this.lCompareVersions.Text = "PORÓWNANIE\r\nRÓŻNYCH WERSJI";
            this.lCompareVersions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lCompareVersions.Click += new System.EventHandler(this.CompareVersions_Click);
            this.lCompareVersions.MouseEnter += new System.EventHandler(this.CompareVersions_MouseEnter);
            this.lCompareVersions.MouseLeave += new System.EventHandler(this.CompareVersions_MouseLeave);
            // 
            // lDictionaryData
            // 
            this.lDictionaryData.AutoSize = true;
            this.lDictionaryData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lDictionaryData.ForeColor = System.Drawing.Color.Black;
            this.lDictionaryData.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lDictionaryData.Location = new System.Drawing.Point(252, 120);
            this.lDictionaryData.Margin = new System.Windows.Forms.Padding(0);
            this.lDictionaryData.Name = "lDictionaryData";
            this.lDictionaryData.Padding = new System.Windows.Forms.Padding(3);
            this.lDictionaryData.Size = new System.Drawing.Size(75, 38);
            this.lDictionaryData.TabIndex = 12;
            this.lDictionaryData.Text = "SŁOWNIK\r\nDANYCH";
            this.lDictionaryData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lDictionaryData.Click += new System.EventHandler(this.DictionaryData_Click);
            this.lDictionaryData.MouseEnter += new System.EventHandler(this.DictionaryData_MouseEnter);
            this.lDictionaryData.MouseLeave += new System.EventHandler(this.DictionaryData_MouseLeave);
            // 
            // llAbout
            // 
            this.llAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llAbout.AutoSize = true;
            this.llAbout.Location = new System.Drawing.Point(172, 166);
            this.llAbout.Name = "llAbout";
            this.llAbout.Size = new System.Drawing.Size(64, 13);
            this.llAbout.TabIndex = 17;
            this.llAbout.TabStop = true;
            this.llAbout.Text = "O programie";
            this.llAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAbout_LinkClicked);
            // 
            // llSettings
            // 
            this.llSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llSettings.AutoSize = true;
            this.llSettings.Location = new System.Drawing.Point(9, 166);
            this.llSettings.Name = "llSettings";
            this.llSettings.Size = new System.Drawing.Size(59, 13);
            this.llSettings.TabIndex = 18;
            this.llSettings.TabStop = true;
            this.llSettings.Text = "Ustawienia";
            this.llSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSettings_LinkClicked);
            // 
            // pbDictionaryData
            // 
            this.pbDictionaryData.Image = global::AutoMagicTest.Properties.Resources.dictionary_data;
            this.pbDictionaryData.Location = new System.Drawing.Point(215, 123);
            this.pbDictionaryData.Name = "pbDictionaryData";
            this.pbDictionaryData.Size = new System.Drawing.Size(32, 32);
            this.pbDictionaryData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbDictionaryData.TabIndex = 16;
            this.pbDictionaryData.TabStop = false;
            this.pbDictionaryData.Click += new System.EventHandler(this.DictionaryData_Click);
            this.pbDictionaryData.MouseEnter += new System.EventHandler(this.DictionaryData_MouseEnter);
            this.pbDictionaryData.MouseLeave += new System.EventHandler(this.DictionaryData_MouseLeave);
            // 
            // pbCompareVersions
            // 
            this.pbCompareVersions.Image = global::AutoMagicTest.Properties.Resources.compare_version;
            this.pbCompareVersions.Location = new System.Drawing.Point(12, 123);
            this.pbCompareVersions.Name = "pbCompareVersions";
            this.pbCompareVersions.Size = new System.Drawing.Size(32, 32);
            this.pbCompareVersions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCompareVersions.TabIndex = 15;
            this.pbCompareVersions.TabStop = false;
            this.pbCompareVersions.Click += new System.EventHandler(this.CompareVersions_Click);
            this.pbCompareVersions.MouseEnter += new System.EventHandler(this.CompareVersions_MouseEnter);
            this.pbCompareVersions.MouseLeave += new System.EventHandler(this.CompareVersions_MouseLeave);
            // 
            // pbProjectManager
            // 
            this.pbProjectManager.Enabled = false;
            this.pbProjectManager.Image = global::AutoMagicTest.Properties.Resources.project_manager_disabled;
            this.pbProjectManager.Location = new System.Drawing.Point(215, 78);
            this.pbProjectManager.Name = "pbProjectManager";
            this.pbProjectManager.Size = new System.Drawing.Size(32, 32);
            this.pbProjectManager.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbProjectManager.TabIndex = 14;
            this.pbProjectManager.TabStop = false;
            this.pbProjectManager.Click += new System.EventHandler(this.ProjectManager_Click);
            this.pbProjectManager.MouseEnter += new System.EventHandler(this.ProjectManager_MouseEnter);
            this.pbProjectManager.MouseLeave += new System.EventHandler(this.ProjectManager_MouseLeave);
            // 
            // pbAdvancedAnalyze
            // 
            this.pbAdvancedAnalyze.Enabled = false;
            this.pbAdvancedAnalyze.Image = global::AutoMagicTest.Properties.Resources.advanced_analyze_disabled;
            this.pbAdvancedAnalyze.Location = new System.Drawing.Point(12, 78);
            this.pbAdvancedAnalyze.Name = "pbAdvancedAnalyze";
            this.pbAdvancedAnalyze.Size = new System.Drawing.Size(32, 32);
            this.pbAdvancedAnalyze.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAdvancedAnalyze.TabIndex = 13;
            this.pbAdvancedAnalyze.TabStop = false;
            this.pbAdvancedAnalyze.Click += new System.EventHandler(this.AdvancedAnalyze_Click);
            this.pbAdvancedAnalyze.MouseEnter += new System.EventHandler(this.AdvancedAnalyze_MouseEnter);
            this.pbAdvancedAnalyze.MouseLeave += new System.EventHandler(this.AdvancedAnalyze_MouseLeave);
            // 
            // bMoreFunctions
            // 
            this.bMoreFunctions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bMoreFunctions.Image = global::AutoMagicTest.Properties.Resources.advanced;
            this.bMoreFunctions.Location = new System.Drawing.Point(373, 36);
            this.bMoreFunctions.Name = "bMoreFunctions";
            this.bMoreFunctions.Size = new System.Drawing.Size(19, 19);
            this.bMoreFunctions.TabIndex = 8;
            this.bMoreFunctions.Click += new System.EventHandler(this.bMoreFunctions_Click);
            this.bMoreFunctions.MouseEnter += new System.EventHandler(this.bMoreFunctions_MouseEnter);
            this.bMoreFunctions.MouseLeave += new System.EventHandler(this.bMoreFunctions_MouseLeave);
            // 
            // llProfile
            // 
            this.llProfile.AutoSize = true;
            this.llProfile.Location = new System.Drawing.Point(74, 166);
            this.llProfile.Name = "llProfile";
            this.llProfile.Size = new System.Drawing.Size(92, 13);
            this.llProfile.TabIndex = 19;
            this.llProfile.TabStop = true;
            this.llProfile.Text = "Profil użytkownika";
            this.llProfile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llProfile_LinkClicked);
            // 
            // MainForm
            // 
            this.AcceptButton = this.bAnalyze;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 191);
            this.Controls.Add(this.llProfile);
            this.Controls.Add(this.llSettings);
            this.Controls.Add(this.llAbout);
            this.Controls.Add(this.pbDictionaryData);
            this.Controls.Add(this.pbCompareVersions);
            this.Controls.Add(this.pbProjectManager);
            this.Controls.Add(this.pbAdvancedAnalyze);
            this.Controls.Add(this.lAdvancedAnalyze);
            this.Controls.Add(this.lProjectManager);
            this.Controls.Add(this.lCompareVersions);
            this.Controls.Add(this.lDictionaryData);
            this.Controls.Add(this.bMoreFunctions);
            this.Controls.Add(this.bAnalyze);
            this.Controls.Add(this.lUrl);
            this.Controls.Add(this.cbUrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AutoMagicTest";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbDictionaryData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompareVersions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProjectManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdvancedAnalyze)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbUrl;
        private System.Windows.Forms.Label lUrl;
        private System.Windows.Forms.Button bAnalyze;
        private System.Windows.Forms.Timer tStarter;
        private System.Windows.Forms.Label bMoreFunctions;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lAdvancedAnalyze;
        private System.Windows.Forms.Label lProjectManager;
        private System.Windows.Forms.Label lCompareVersions;
        private System.Windows.Forms.Label lDictionaryData;
        private System.Windows.Forms.PictureBox pbAdvancedAnalyze;
        private System.Windows.Forms.PictureBox pbProjectManager;
        private System.Windows.Forms.PictureBox pbCompareVersions;
        private System.Windows.Forms.PictureBox pbDictionaryData;
        private System.Windows.Forms.LinkLabel llAbout;
        private System.Windows.Forms.LinkLabel llSettings;
        private System.Windows.Forms.LinkLabel llProfile;
    }
}
