namespace AutoMagicTest
{
    partial class ProjectManagerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectManagerForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mProject = new System.Windows.Forms.ToolStripMenuItem();
            this.mNewAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.mRepeatAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.mConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.mShowVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.mCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.mChangeVersionName = new System.Windows.Forms.ToolStripMenuItem();
            this.mConfigPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.mReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mDeleteVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.tbSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.bNewAnalysis = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bShowVersion = new System.Windows.Forms.ToolStripButton();
            this.bCompare = new System.Windows.Forms.ToolStripButton();
            this.bChangeVersionName = new System.Windows.Forms.ToolStripButton();
            this.bConfigPreview = new System.Windows.Forms.ToolStripButton();
            this.bReport = new System.Windows.Forms.ToolStripButton();
            this.bDeleteVersion = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lUrl = new System.Windows.Forms.ToolStripStatusLabel();
            this.lvVersions = new System.Windows.Forms.ListView();
            this.chVersionName = new System.Windows.Forms.ColumnHeader();
            this.chCreateDate = new System.Windows.Forms.ColumnHeader();
            this.chDuration = new System.Windows.Forms.ColumnHeader();
            this.chCompleted = new System.Windows.Forms.ColumnHeader();
            this.chDefaultConfig = new System.Windows.Forms.ColumnHeader();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mProject,
            this.mVersion,
            this.tbSearch});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(814, 27);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // mProject
            // 
            this.mProject.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mNewAnalysis,
            this.mRepeatAnalysis,
            this.mConfig,
            this.mOpen,
            this.mDelete,
            this.toolStripMenuItem2,
            this.mClose});
            this.mProject.Name = "mProject";
            this.mProject.Size = new System.Drawing.Size(56, 23);
            this.mProject.Text = "&Projekt";
            // 
            // mNewAnalysis
            // 
            this.mNewAnalysis.Image = global::AutoMagicTest.Properties.Resources.new_analysis;
            this.mNewAnalysis.Name = "mNewAnalysis";
            this.mNewAnalysis.Size = new System.Drawing.Size(196, 22);
            this.mNewAnalysis.Text = "&Nowa analiza";
            this.mNewAnalysis.Click += new System.EventHandler(this.NewAnalysis_Click);
            // 
            // mRepeatAnalysis
            // 
            this.mRepeatAnalysis.Enabled = false;
            this.mRepeatAnalysis.Name = "mRepeatAnalysis";
            this.mRepeatAnalysis.Size = new System.Drawing.Size(196, 22);
            this.mRepeatAnalysis.Text = "Powtó&rz analizę";
            this.mRepeatAnalysis.Click += new System.EventHandler(this.RepeatAnalysis_Click);
            // 
            // mConfig
            // 
            this.mConfig.Name = "mConfig";
            this.mConfig.Size = new System.Drawing.Size(196, 22);
            this.mConfig.Text = "Domyślna &konfiguracja";
            this.mConfig.Click += new System.EventHandler(this.Config_Click);
            // 
            // mOpen
            // 
            this.mOpen.Name = "mOpen";
            this.mOpen.Size = new System.Drawing.Size(196, 22);
            this.mOpen.Text = "&Otwórz";
            this.mOpen.Click += new System.EventHandler(this.Open_Click);
            // 
            // mDelete
            // 
            this.mDelete.Name = "mDelete";
            this.mDelete.Size = new System.Drawing.Size(196, 22);
            this.mDelete.Text = "&Usuń";
            this.mDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(193, 6);
            // 
            // mClose
            // 
            this.mClose.Name = "mClose";
            this.mClose.Size = new System.Drawing.Size(196, 22);
            this.mClose.Text = "&Zamknij";
            this.mClose.Click += new System.EventHandler(this.Close_Click);
            // 
            // mVersion
            // 
            this.mVersion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mShowVersion,
            this.mCompare,
            this.mChangeVersionName,
            this.mConfigPreview,
            this.mReport,
            this.mDeleteVersion});
            this.mVersion.Name = "mVersion";
            this.mVersion.Size = new System.Drawing.Size(54, 23);
            this.mVersion.Text = "&Wersja";
            // 
            // mShowVersion
            // 
            this.mShowVersion.Enabled = false;
            this.mShowVersion.Image = global::AutoMagicTest.Properties.Resources.show;
            this.mShowVersion.Name = "mShowVersion";
            this.mShowVersion.Size = new System.Drawing.Size(184, 22);
            this.mShowVersion.Text = "&Wyświetl";
            this.mShowVersion.Click += new System.EventHandler(this.ShowVersion_Click);
            // 
            // mCompare
            // 
            this.mCompare.Enabled = false;
            this.mCompare.Image = global::AutoMagicTest.Properties.Resources.compare;
            this.mCompare.Name = "mCompare";
            this.mCompare.Size = new System.Drawing.Size(184, 22);
            this.mCompare.Text = "&Porównaj";
            this.mCompare.Click += new System.EventHandler(this.Compare_Click);
            // 
            // mChangeVersionName
            // 
            this.mChangeVersionName.Enabled = false;
            this.mChangeVersionName.Image = global::AutoMagicTest.Properties.Resources.change_name;
            this.mChangeVersionName.Name = "mChangeVersionName";
            this.mChangeVersionName.Size = new System.Drawing.Size(184, 22);
            this.mChangeVersionName.Text = "&Zmień nazwę";
            this.mChangeVersionName.Click += new System.EventHandler(this.ChangeVersionName_Click);
            // 
            // mConfigPreview
            // 
            this.mConfigPreview.Enabled = false;
            this.mConfigPreview.Image = global::AutoMagicTest.Properties.Resources.config;
            this.mConfigPreview.Name = "mConfigPreview";
            this.mConfigPreview.Size = new System.Drawing.Size(184, 22);
            this.mConfigPreview.Text = "Podgląd &konfiguracji";
            this.mConfigPreview.Click += new System.EventHandler(this.ConfigPreview_Click);
            // 
            // mReport
            // 
            this.mReport.Enabled = false;
            this.mReport.Image = global::AutoMagicTest.Properties.Resources.report;
            this.mReport.Name = "mReport";
            this.mReport.Size = new System.Drawing.Size(184, 22);
            this.mReport.Text = "&Raport";
            this.mReport.Click += new System.EventHandler(this.Report_Click);
            // 
            // mDeleteVersion
            // 
            this.mDeleteVersion.Enabled = false;
            this.mDeleteVersion.Image = global::AutoMagicTest.Properties.Resources.delete;
            this.mDeleteVersion.Name = "mDeleteVersion";
            this.mDeleteVersion.Size = new System.Drawing.Size(184, 22);
            this.mDeleteVersion.Text = "&Usuń";
            this.mDeleteVersion.Click += new System.EventHandler(this.DeleteVersion_Click);
            // 
            // tbSearch
            // 
            this.tbSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbSearch.ForeColor = System.Drawing.Color.Gray;
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(200, 23);
            this.tbSearch.Text = "Wyszukaj wersję";
            this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
            this.tbSearch.Leave += new System.EventHandler(this.tbSearch_Leave);
            this.tbSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyUp);
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNewAnalysis,
            this.toolStripSeparator1,
            this.bShowVersion,
            this.bCompare,
            this.bChangeVersionName,
            this.bConfigPreview,
            this.bReport,
            this.bDeleteVersion});
            this.toolStrip.Location = new System.Drawing.Point(0, 27);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(814, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // bNewAnalysis
            // 
            this.bNewAnalysis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bNewAnalysis.Image = global::AutoMagicTest.Properties.Resources.new_analysis;
            this.bNewAnalysis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bNewAnalysis.Name = "bNewAnalysis";
            this.bNewAnalysis.Size = new System.Drawing.Size(23, 22);
            this.bNewAnalysis.Text = "Nowa analiza";
            this.bNewAnalysis.Click += new System.EventHandler(this.NewAnalysis_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bShowVersion
            // 
            this.bShowVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bShowVersion.Enabled = false;
            this.bShowVersion.Image = global::AutoMagicTest.Properties.Resources.show;
            this.bShowVersion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bShowVersion.Name = "bShowVersion";
            this.bShowVersion.Size = new System.Drawing.Size(23, 22);
            this.bShowVersion.Text = "Wyświetl wersję";
            this.bShowVersion.Click += new System.EventHandler(this.ShowVersion_Click);
            // 
            // bCompare
            // 
            this.bCompare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bCompare.Enabled = false;
            this.bCompare.Image = global::AutoMagicTest.Properties.Resources.compare;
            this.bCompare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCompare.Name = "bCompare";
            this.bCompare.Size = new System.Drawing.Size(23, 22);
            this.bCompare.Text = "Porównaj wersje";
            this.bCompare.Click += new System.EventHandler(this.Compare_Click);
            // 
            // bChangeVersionName
            // 
            this.bChangeVersionName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bChangeVersionName.Enabled = false;
            this.bChangeVersionName.Image = global::AutoMagicTest.Properties.Resources.change_name;
            this.bChangeVersionName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bChangeVersionName.Name = "bChangeVersionName";
            this.bChangeVersionName.Size = new System.Drawing.Size(23, 22);
            this.bChangeVersionName.Text = "Zmień nazwę wersji";
            this.bChangeVersionName.Click += new System.EventHandler(this.ChangeVersionName_Click);
            // 
            // bConfigPreview
            // 
            this.bConfigPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bConfigPreview.Enabled = false;
            this.bConfigPreview.Image = global::AutoMagicTest.Properties.Resources.config;
            this.bConfigPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bConfigPreview.Name = "bConfigPreview";
            this.bConfigPreview.Size = new System.Drawing.Size(23, 22);
            this.bConfigPreview.Text = "Podgląd konfiguracji wersji";
            this.bConfigPreview.Click += new System.EventHandler(this.ConfigPreview_Click);
            // 
            // bReport
            // 
            this.bReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bReport.Enabled = false;
            this.bReport.Image = global::AutoMagicTest.Properties.Resources.report;
            this.bReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bReport.Name = "bReport";
            this.bReport.Size = new System.Drawing.Size(23, 22);
            this.bReport.Text = "Raport z wersji";
            this.bReport.Click += new System.EventHandler(this.Report_Click);
            // 
            // bDeleteVersion
            // 
            this.bDeleteVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bDeleteVersion.Enabled = false;
            this.bDeleteVersion.Image = global::AutoMagicTest.Properties.Resources.delete;
            this.bDeleteVersion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bDeleteVersion.Name = "bDeleteVersion";
            this.bDeleteVersion.Size = new System.Drawing.Size(23, 22);
            this.bDeleteVersion.Text = "Usuń wersje";
            this.bDeleteVersion.Click += new System.EventHandler(this.DeleteVersion_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lUrl});
            this.statusStrip.Location = new System.Drawing.Point(0, 437);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(814, 24);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip1";
            // 
            // lUrl
            // 
            this.lUrl.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lUrl.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lUrl.Name = "lUrl";
            this.lUrl.Size = new System.Drawing.Size(80, 19);
            this.lUrl.Text = "Adres strony:";
            // 
            // lvVersions
            // 
            this.lvVersions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chVersionName,
            this.chCreateDate,
            this.chDuration,
            this.chCompleted,
            this.chDefaultConfig});
            this.lvVersions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVersions.FullRowSelect = true;
            this.lvVersions.HideSelection = false;
            this.lvVersions.Location = new System.Drawing.Point(0, 52);
            this.lvVersions.Name = "lvVersions";
            this.lvVersions.Size = new System.Drawing.Size(814, 385);
            this.lvVersions.TabIndex = 3;
            this.lvVersions.UseCompatibleStateImageBehavior = false;
            this.lvVersions.View = System.Windows.Forms.View.Details;
            this.lvVersions.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvVersions_ColumnClick);
            this.lvVersions.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
            this.lvVersions.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
            this.lvVersions.SelectedIndexChanged += new System.EventHandler(this.lvVersions_SelectedIndexChanged);
            this.lvVersions.DoubleClick += new System.EventHandler(this.lvVersions_DoubleClick);
            this.lvVersions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvVersions_KeyDown);
            // 
            // chVersionName
            // 
            this.chVersionName.Name = "chVersionName";
            this.chVersionName.Text = "Nazwa wersji";
            this.chVersionName.Width = 400;
            // 
            // chCreateDate
            // 
            this.chCreateDate.Name = "chCreateDate";
            this.chCreateDate.Text = "Data utworzenia";
            this.chCreateDate.Width = 120;
            // 
            // chDuration
            // 
            this.chDuration.Name = "chDuration";
            this.chDuration.Text = "Czas trwania";
            this.chDuration.Width = 80;
            // 
            // chCompleted
            // 
            this.chCompleted.Name = "chCompleted";
            this.chCompleted.Text = "Kompletna";
            this.chCompleted.Width = 70;
            // 
            // chDefaultConfig
            // 
            this.chDefaultConfig.Name = "chDefaultConfig";
            this.chDefaultConfig.Text = "Domyślna konfiguracja";
            this.chDefaultConfig.Width = 120;
            // 
            // ProjectManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 461);
            this.Controls.Add(this.lvVersions);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "ProjectManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Projekt - AutoMagicTest";
            this.Load += new System.EventHandler(this.ProjectManagerForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem mVersion;
        private System.Windows.Forms.ToolStripMenuItem mShowVersion;
        private System.Windows.Forms.ToolStripMenuItem mDeleteVersion;
        private System.Windows.Forms.ToolStripButton bNewAnalysis;
        private System.Windows.Forms.ListView lvVersions;
        private System.Windows.Forms.ColumnHeader chVersionName;
        private System.Windows.Forms.ColumnHeader chCreateDate;
        private System.Windows.Forms.ColumnHeader chCompleted;
        private System.Windows.Forms.ToolStripStatusLabel lUrl;
        private System.Windows.Forms.ToolStripMenuItem mProject;
        private System.Windows.Forms.ToolStripMenuItem mNewAnalysis;
        private System.Windows.Forms.ToolStripMenuItem mConfig;
        private System.Windows.Forms.ToolStripMenuItem mDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mClose;
        private System.Windows.Forms.ToolStripMenuItem mChangeVersionName;
        private System.Windows.Forms.ToolStripButton bChangeVersionName;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem mCompare;
        private System.Windows.Forms.ToolStripButton bCompare;
        private System.Windows.Forms.ToolStripMenuItem mConfigPreview;
        private System.Windows.Forms.ToolStripButton bConfigPreview;
        private System.Windows.Forms.ColumnHeader chDefaultConfig;
        private System.Windows.Forms.ToolStripButton bShowVersion;
        private System.Windows.Forms.ToolStripButton bDeleteVersion;
        private System.Windows.Forms.ToolStripMenuItem mOpen;
        private System.Windows.Forms.ColumnHeader chDuration;
        private System.Windows.Forms.ToolStripButton bReport;
        private System.Windows.Forms.ToolStripMenuItem mReport;
        private System.Windows.Forms.ToolStripTextBox tbSearch;
        private System.Windows.Forms.ToolStripMenuItem mRepeatAnalysis;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
