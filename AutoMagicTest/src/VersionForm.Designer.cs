using System;
using System.Windows.Forms;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
	public partial class VersionForm : Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoMagicTest.VersionForm));
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.mVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.mSave = new System.Windows.Forms.ToolStripMenuItem();
			this.mConfigPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.mReport = new System.Windows.Forms.ToolStripMenuItem();
			this.mChangeName = new System.Windows.Forms.ToolStripMenuItem();
			this.mDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.mClose = new System.Windows.Forms.ToolStripMenuItem();
			this.mDataSet = new System.Windows.Forms.ToolStripMenuItem();
			this.mAddDataSet = new System.Windows.Forms.ToolStripMenuItem();
			this.mEditDataSet = new System.Windows.Forms.ToolStripMenuItem();
			this.mDeleteDataSet = new System.Windows.Forms.ToolStripMenuItem();
			this.mScenario = new System.Windows.Forms.ToolStripMenuItem();
			this.mAddScenario = new System.Windows.Forms.ToolStripMenuItem();
			this.mEditScenario = new System.Windows.Forms.ToolStripMenuItem();
			this.mDeleteScenario = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.lUrl = new System.Windows.Forms.ToolStripStatusLabel();
			this.lIsCompleted = new System.Windows.Forms.ToolStripStatusLabel();
			this.lDuration = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.bSave = new System.Windows.Forms.ToolStripButton();
			this.bConfigPreview = new System.Windows.Forms.ToolStripButton();
			this.bReport = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bOpenPage = new System.Windows.Forms.ToolStripButton();
			this.bShowPage = new System.Windows.Forms.ToolStripButton();
			this.tabs = new System.Windows.Forms.TabControl();
			this.tpPages = new System.Windows.Forms.TabPage();
			this.scPages = new System.Windows.Forms.SplitContainer();
			this.tvPages = new System.Windows.Forms.TreeView();
			this.ilPageStatuses = new System.Windows.Forms.ImageList(this.components);
			this.tcPage = new System.Windows.Forms.TabControl();
			this.tpPageProperties = new System.Windows.Forms.TabPage();
			this.gbPageAttachments = new System.Windows.Forms.GroupBox();
			this.bDeletePageAttachment = new System.Windows.Forms.Button();
			this.bOpenPageAttachment = new System.Windows.Forms.Button();
			this.bAddPageAttachment = new System.Windows.Forms.Button();
			this.lvPageAttachments = new System.Windows.Forms.ListView();
			this.chPageAttachmentName = new System.Windows.Forms.ColumnHeader();
			this.ilAttachments = new System.Windows.Forms.ImageList(this.components);
			this.tbPageComment = new System.Windows.Forms.TextBox();
			this.lPageComment = new System.Windows.Forms.Label();
			this.cbPageStatus = new System.Windows.Forms.ComboBox();
			this.lPageStatus = new System.Windows.Forms.Label();
			this.tbPageTitle = new System.Windows.Forms.TextBox();
			this.lPageTitle = new System.Windows.Forms.Label();
			this.tbPageHttpCode = new System.Windows.Forms.TextBox();
			this.lPageHttpCode = new System.Windows.Forms.Label();
			this.lvPageParameters = new System.Windows.Forms.ListView();
			this.chPageParameterName = new System.Windows.Forms.ColumnHeader();
			this.chPageParameterValue = new System.Windows.Forms.ColumnHeader();
			this.lPageParameters = new System.Windows.Forms.Label();
			this.tbPageMethod = new System.Windows.Forms.TextBox();
			this.lPageMethod = new System.Windows.Forms.Label();
			this.tbPageUrl = new System.Windows.Forms.TextBox();
			this.lPageUrl = new System.Windows.Forms.Label();
			this.tpPageForms = new System.Windows.Forms.TabPage();
			this.lvPageForms = new System.Windows.Forms.ListView();
			this.chPageFormAction = new System.Windows.Forms.ColumnHeader();
			this.chPageFormMethod = new System.Windows.Forms.ColumnHeader();
			this.chPageFormName = new System.Windows.Forms.ColumnHeader();
			this.tsPageForms = new System.Windows.Forms.ToolStrip();
			this.bShowForm = new System.Windows.Forms.ToolStripButton();
			this.tpPageElements = new System.Windows.Forms.TabPage();
			this.lvPageElements = new System.Windows.Forms.ListView();
			this.chPageElementName = new System.Windows.Forms.ColumnHeader();
			this.chPageElementType = new System.Windows.Forms.ColumnHeader();
			this.ilPageElements = new System.Windows.Forms.ImageList(this.components);
			this.tsPageElements = new System.Windows.Forms.ToolStrip();
			this.bPageElementsOpenPage = new System.Windows.Forms.ToolStripButton();
			this.bPageElementsShowPage = new System.Windows.Forms.ToolStripButton();
			this.tpPageErrors = new System.Windows.Forms.TabPage();
			this.lvPageErrors = new System.Windows.Forms.ListView();
			this.chPageErrorType = new System.Windows.Forms.ColumnHeader();
			this.chPageErrorLine = new System.Windows.Forms.ColumnHeader();
			this.chPageErrorLinePosition = new System.Windows.Forms.ColumnHeader();
			this.chPageErrorGroup = new System.Windows.Forms.ColumnHeader();
			this.chPageErrorContent1 = new System.Windows.Forms.ColumnHeader();
			this.chPageErrorContent2 = new System.Windows.Forms.ColumnHeader();
			this.chPageErrorContent3 = new System.Windows.Forms.ColumnHeader();
			this.chPageErrorContent4 = new System.Windows.Forms.ColumnHeader();
			this.tsPageErrors = new System.Windows.Forms.ToolStrip();
			this.bPageErrorsOpenPage = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.lPageErrorsErrorGroup = new System.Windows.Forms.ToolStripLabel();
			this.ddbPageErrorsErrorGroup = new System.Windows.Forms.ToolStripDropDownButton();
			this.mPageErrorsErrorGroupAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mPageErrorsErrorGroupMain = new System.Windows.Forms.ToolStripMenuItem();
			this.mPageErrorsErrorGroupSEO = new System.Windows.Forms.ToolStripMenuItem();
			this.bPageHideErrors = new System.Windows.Forms.ToolStripSplitButton();
			this.bPageHideError = new System.Windows.Forms.ToolStripMenuItem();
			this.bPageHideSimilarErrors = new System.Windows.Forms.ToolStripMenuItem();
			this.bPageHideSimilarErrorsInVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.tpPageFiles = new System.Windows.Forms.TabPage();
			this.lvPageFiles = new System.Windows.Forms.ListView();
			this.chPageFileName = new System.Windows.Forms.ColumnHeader();
			this.chPageFileType = new System.Windows.Forms.ColumnHeader();
			this.chPageFileSize = new System.Windows.Forms.ColumnHeader();
			this.tsPageFiles = new System.Windows.Forms.ToolStrip();
			this.bPageFilesOpenFile = new System.Windows.Forms.ToolStripButton();
			this.tpPageStatistics = new System.Windows.Forms.TabPage();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tpPageSizes = new System.Windows.Forms.TabPage();
			this.dgvPageSizes = new System.Windows.Forms.DataGridView();
			this.Element = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Version1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpPageSpeeds = new System.Windows.Forms.TabPage();
			this.dgvPageSpeeds = new System.Windows.Forms.DataGridView();
			this.dgvcSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpPageSEO = new System.Windows.Forms.TabPage();
			this.dgvPageSEO = new System.Windows.Forms.DataGridView();
			this.dgvcRule = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRuleFulfilled = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lNoSelectedPage = new System.Windows.Forms.Label();
			this.tpForms = new System.Windows.Forms.TabPage();
			this.scForms = new System.Windows.Forms.SplitContainer();
			this.lvForms = new System.Windows.Forms.ListView();
			this.chFormAction = new System.Windows.Forms.ColumnHeader();
			this.chFormMethod = new System.Windows.Forms.ColumnHeader();
			this.chFormName = new System.Windows.Forms.ColumnHeader();
			this.ilForm = new System.Windows.Forms.ImageList(this.components);
			this.tcForm = new System.Windows.Forms.TabControl();
			this.tpFormElements = new System.Windows.Forms.TabPage();
			this.lvFormElements = new System.Windows.Forms.ListView();
			this.chFormElementName = new System.Windows.Forms.ColumnHeader();
			this.chFormElementType = new System.Windows.Forms.ColumnHeader();
			this.chFormElementValue = new System.Windows.Forms.ColumnHeader();
			this.tpFormPages = new System.Windows.Forms.TabPage();
			this.lvFormPages = new System.Windows.Forms.ListView();
			this.chFormPageTitle = new System.Windows.Forms.ColumnHeader();
			this.chFormPageUrl = new System.Windows.Forms.ColumnHeader();
			this.tsFormPages = new System.Windows.Forms.ToolStrip();
			this.bFormPagesOpenPage = new System.Windows.Forms.ToolStripButton();
			this.bFormPagesShowPage = new System.Windows.Forms.ToolStripButton();
			this.tpFormDataSets = new System.Windows.Forms.TabPage();
			this.lvFormPropertySets = new System.Windows.Forms.ListView();
			this.chFormDataSetName = new System.Windows.Forms.ColumnHeader();
			this.chFormDataSetValue = new System.Windows.Forms.ColumnHeader();
			this.tsFormDataSets = new System.Windows.Forms.ToolStrip();
			this.bAddDataSet = new System.Windows.Forms.ToolStripButton();
			this.bEditDataSet = new System.Windows.Forms.ToolStripButton();
			this.bDeleteDataSet = new System.Windows.Forms.ToolStripButton();
			this.lNotSelectedForm = new System.Windows.Forms.Label();
			this.tpErrorPages = new System.Windows.Forms.TabPage();
			this.scErrors = new System.Windows.Forms.SplitContainer();
			this.lvErrorPages = new System.Windows.Forms.ListView();
			this.chErrorPageTitle = new System.Windows.Forms.ColumnHeader();
			this.chErrorPageUrl = new System.Windows.Forms.ColumnHeader();
			this.chErrorCount = new System.Windows.Forms.ColumnHeader();
			this.pPageErrors = new System.Windows.Forms.Panel();
			this.pErrorPage = new System.Windows.Forms.Panel();
			this.lvErrorPageErrors = new System.Windows.Forms.ListView();
			this.chErrorType = new System.Windows.Forms.ColumnHeader();
			this.chErrorLine = new System.Windows.Forms.ColumnHeader();
			this.chErrorLinePosition = new System.Windows.Forms.ColumnHeader();
			this.chErrorGroup = new System.Windows.Forms.ColumnHeader();
			this.chErrorContent1 = new System.Windows.Forms.ColumnHeader();
			this.chErrorContent2 = new System.Windows.Forms.ColumnHeader();
			this.chErrorContent3 = new System.Windows.Forms.ColumnHeader();
			this.chErrorContent4 = new System.Windows.Forms.ColumnHeader();
			this.tsErrorPage = new System.Windows.Forms.ToolStrip();
			this.bErrorPagesOpenPage = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.lErrorPagesErrorGroup = new System.Windows.Forms.ToolStripLabel();
			this.ddbErrorPagesErrorGroup = new System.Windows.Forms.ToolStripDropDownButton();
			this.mErrorPagesErrorGroupAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.mErrorPagesErrorGroupMain = new System.Windows.Forms.ToolStripMenuItem();
			this.mErrorPagesErrorGroupSEO = new System.Windows.Forms.ToolStripMenuItem();
			this.lNotSelectedErrorPage = new System.Windows.Forms.Label();
			this.cmsPage = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mPageStatusNone = new System.Windows.Forms.ToolStripMenuItem();
			this.mPageStatusPass = new System.Windows.Forms.ToolStripMenuItem();
			this.mPageStatusFail = new System.Windows.Forms.ToolStripMenuItem();
			this.mPageStatusRestriction = new System.Windows.Forms.ToolStripMenuItem();
			this.tStarter = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.menuStrip.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.tabs.SuspendLayout();
			this.tpPages.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scPages)).BeginInit();
			this.scPages.Panel1.SuspendLayout();
			this.scPages.Panel2.SuspendLayout();
			this.scPages.SuspendLayout();
			this.tcPage.SuspendLayout();
			this.tpPageProperties.SuspendLayout();
			this.gbPageAttachments.SuspendLayout();
			this.tpPageForms.SuspendLayout();
			this.tsPageForms.SuspendLayout();
			this.tpPageElements.SuspendLayout();
			this.tsPageElements.SuspendLayout();
			this.tpPageErrors.SuspendLayout();
			this.tsPageErrors.SuspendLayout();
			this.tpPageFiles.SuspendLayout();
			this.tsPageFiles.SuspendLayout();
			this.tpPageStatistics.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tpPageSizes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPageSizes)).BeginInit();
			this.tpPageSpeeds.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPageSpeeds)).BeginInit();
			this.tpPageSEO.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPageSEO)).BeginInit();
			this.tpForms.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scForms)).BeginInit();
			this.scForms.Panel1.SuspendLayout();
			this.scForms.Panel2.SuspendLayout();
			this.scForms.SuspendLayout();
			this.tcForm.SuspendLayout();
			this.tpFormElements.SuspendLayout();
			this.tpFormPages.SuspendLayout();
			this.tsFormPages.SuspendLayout();
			this.tpFormDataSets.SuspendLayout();
			this.tsFormDataSets.SuspendLayout();
			this.tpErrorPages.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scErrors)).BeginInit();
			this.scErrors.Panel1.SuspendLayout();
			this.scErrors.Panel2.SuspendLayout();
			this.scErrors.SuspendLayout();
			this.pPageErrors.SuspendLayout();
			this.pErrorPage.SuspendLayout();
			this.tsErrorPage.SuspendLayout();
			this.cmsPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mVersion,
            this.mDataSet,
            this.mScenario});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(984, 24);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "menuStrip1";
			// 
			// mVersion
			// 
			this.mVersion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSave,
            this.mConfigPreview,
            this.mReport,
            this.mChangeName,
            this.mDelete,
            this.toolStripMenuItem1,
            this.mClose});
			this.mVersion.Name = "mVersion";
			this.mVersion.Size = new System.Drawing.Size(54, 20);
			this.mVersion.Text = "&Wersja";
			// 
			// mSave
			// 
			this.mSave.Enabled = false;
			this.mSave.Image = global::AutoMagicTest.Properties.Resources.save;
			this.mSave.Name = "mSave";
			this.mSave.Size = new System.Drawing.Size(184, 22);
			this.mSave.Text = "&Zapisz";
			this.mSave.Click += new System.EventHandler(this.Save_Click);
			// 
			// mConfigPreview
			// 
			this.mConfigPreview.Image = global::AutoMagicTest.Properties.Resources.config;
			this.mConfigPreview.Name = "mConfigPreview";
			this.mConfigPreview.Size = new System.Drawing.Size(184, 22);
			this.mConfigPreview.Text = "&Podgląd konfiguracji";
			this.mConfigPreview.Click += new System.EventHandler(this.ConfigPreview_Click);
			// 
			// mReport
			// 
			this.mReport.Image = global::AutoMagicTest.Properties.Resources.report;
			this.mReport.Name = "mReport";
			this.mReport.Size = new System.Drawing.Size(184, 22);
			this.mReport.Text = "&Raport";
			this.mReport.Click += new System.EventHandler(this.Report_Click);
			// 
			// mChangeName
			// 
			this.mChangeName.Enabled = false;
			this.mChangeName.Image = global::AutoMagicTest.Properties.Resources.change_name;
			this.mChangeName.Name = "mChangeName";
			this.mChangeName.Size = new System.Drawing.Size(184, 22);
			this.mChangeName.Text = "&Zmień nazwę";
			this.mChangeName.Click += new System.EventHandler(this.ChangeName_Click);
			// 
			// mDelete
			// 
			this.mDelete.Enabled = false;
			this.mDelete.Image = global::AutoMagicTest.Properties.Resources.delete;
			this.mDelete.Name = "mDelete";
			this.mDelete.Size = new System.Drawing.Size(184, 22);
			this.mDelete.Text = "&Usuń";
			this.mDelete.Click += new System.EventHandler(this.Delete_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 6);
			// 
			// mClose
			// 
			this.mClose.Name = "mClose";
			this.mClose.Size = new System.Drawing.Size(184, 22);
			this.mClose.Text = "Zam&knij";
			this.mClose.Click += new System.EventHandler(this.Close_Click);
			// 
			// mDataSet
			// 
			this.mDataSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mAddDataSet,
            this.mEditDataSet,
            this.mDeleteDataSet});
			this.mDataSet.Name = "mDataSet";
			this.mDataSet.Size = new System.Drawing.Size(98, 20);
			this.mDataSet.Text = "&Zestaw danych";
			this.mDataSet.Visible = false;
			// 
			// mAddDataSet
			// 
			this.mAddDataSet.Enabled = false;
			this.mAddDataSet.Image = global::AutoMagicTest.Properties.Resources.add;
			this.mAddDataSet.Name = "mAddDataSet";
			this.mAddDataSet.Size = new System.Drawing.Size(107, 22);
			this.mAddDataSet.Text = "&Dodaj";
			this.mAddDataSet.Click += new System.EventHandler(this.AddDataSet_Click);
			// 
			// mEditDataSet
			// 
			this.mEditDataSet.Enabled = false;
			this.mEditDataSet.Image = global::AutoMagicTest.Properties.Resources.edit;
			this.mEditDataSet.Name = "mEditDataSet";
			this.mEditDataSet.Size = new System.Drawing.Size(107, 22);
			this.mEditDataSet.Text = "&Edytuj";
			this.mEditDataSet.Click += new System.EventHandler(this.EditDataSet_Click);
			// 
			// mDeleteDataSet
			// 
			this.mDeleteDataSet.Enabled = false;
			this.mDeleteDataSet.Image = global::AutoMagicTest.Properties.Resources.delete;
			this.mDeleteDataSet.Name = "mDeleteDataSet";
			this.mDeleteDataSet.Size = new System.Drawing.Size(107, 22);
			this.mDeleteDataSet.Text = "&Usuń";
			this.mDeleteDataSet.Click += new System.EventHandler(this.DeleteDataSet_Click);
			// 
			// mScenario
			// 
			this.mScenario.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mAddScenario,
            this.mEditScenario,
            this.mDeleteScenario});
			this.mScenario.Name = "mScenario";
			this.mScenario.Size = new System.Drawing.Size(74, 20);
			this.mScenario.Text = "S&cenariusz";
			this.mScenario.Visible = false;
			// 
			// mAddScenario
			// 
			this.mAddScenario.Enabled = false;
			this.mAddScenario.Name = "mAddScenario";
			this.mAddScenario.Size = new System.Drawing.Size(107, 22);
			this.mAddScenario.Text = "&Dodaj";
			// 
			// mEditScenario
			// 
			this.mEditScenario.Enabled = false;
			this.mEditScenario.Name = "mEditScenario";
			this.mEditScenario.Size = new System.Drawing.Size(107, 22);
			this.mEditScenario.Text = "&Edytuj";
			// 
			// mDeleteScenario
			// 
			this.mDeleteScenario.Enabled = false;
			this.mDeleteScenario.Name = "mDeleteScenario";
			this.mDeleteScenario.Size = new System.Drawing.Size(107, 22);
			this.mDeleteScenario.Text = "&Usuń";
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lUrl,
            this.lIsCompleted,
            this.lDuration});
			this.statusStrip.Location = new System.Drawing.Point(0, 637);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(984, 24);
			this.statusStrip.TabIndex = 1;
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
			// lIsCompleted
			// 
			this.lIsCompleted.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.lIsCompleted.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.lIsCompleted.Name = "lIsCompleted";
			this.lIsCompleted.Size = new System.Drawing.Size(72, 19);
			this.lIsCompleted.Text = "Kompletna:";
			// 
			// lDuration
			// 
			this.lDuration.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.lDuration.Name = "lDuration";
			this.lDuration.Size = new System.Drawing.Size(80, 19);
			this.lDuration.Text = "Czas trwania:";
			// 
			// toolStrip
			// 
			this.toolStrip.BackColor = System.Drawing.SystemColors.Control;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSave,
            this.bConfigPreview,
            this.bReport,
            this.toolStripSeparator1,
            this.bOpenPage,
            this.bShowPage});
			this.toolStrip.Location = new System.Drawing.Point(0, 24);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(984, 25);
			this.toolStrip.TabIndex = 2;
			this.toolStrip.Text = "toolStrip1";
			// 
			// bSave
			// 
			this.bSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bSave.Enabled = false;
			this.bSave.Image = global::AutoMagicTest.Properties.Resources.save;
			this.bSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSave.Name = "bSave";
			this.bSave.Size = new System.Drawing.Size(23, 22);
			this.bSave.Text = "Zapisz";
			this.bSave.Click += new System.EventHandler(this.Save_Click);
			// 
			// bConfigPreview
			// 
			this.bConfigPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bConfigPreview.Image = global::AutoMagicTest.Properties.Resources.config;
			this.bConfigPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bConfigPreview.Name = "bConfigPreview";
			this.bConfigPreview.Size = new System.Drawing.Size(23, 22);
			this.bConfigPreview.Text = "Podgląd konfiguracji";
			this.bConfigPreview.Click += new System.EventHandler(this.ConfigPreview_Click);
			// 
			// bReport
			// 
			this.bReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bReport.Image = global::AutoMagicTest.Properties.Resources.report;
			this.bReport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bReport.Name = "bReport";
			this.bReport.Size = new System.Drawing.Size(23, 22);
			this.bReport.Text = "Raport";
			this.bReport.Click += new System.EventHandler(this.Report_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// bOpenPage
			// 
			this.bOpenPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bOpenPage.Enabled = false;
			this.bOpenPage.Image = global::AutoMagicTest.Properties.Resources.open_page;
			this.bOpenPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bOpenPage.Name = "bOpenPage";
			this.bOpenPage.Size = new System.Drawing.Size(23, 22);
			this.bOpenPage.Text = "Przejdź do strony";
			this.bOpenPage.Click += new System.EventHandler(this.bOpenPage_Click);
			// 
			// bShowPage
			// 
			this.bShowPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bShowPage.Enabled = false;
			this.bShowPage.Image = global::AutoMagicTest.Properties.Resources.show_page;
			this.bShowPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bShowPage.Name = "bShowPage";
			this.bShowPage.Size = new System.Drawing.Size(23, 22);
			this.bShowPage.Text = "Pokaż stronę na strukturze";
			this.bShowPage.Click += new System.EventHandler(this.bShowPage_Click);
			// 
			// tabs
			// 
			this.tabs.Controls.Add(this.tpPages);
			this.tabs.Controls.Add(this.tpForms);
			this.tabs.Controls.Add(this.tpErrorPages);
			this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabs.Location = new System.Drawing.Point(0, 49);
			this.tabs.Name = "tabs";
			this.tabs.SelectedIndex = 0;
			this.tabs.Size = new System.Drawing.Size(984, 588);
			this.tabs.TabIndex = 3;
			this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// tpPages
			// 
			this.tpPages.Controls.Add(this.scPages);
			this.tpPages.Location = new System.Drawing.Point(4, 22);
			this.tpPages.Name = "tpPages";
			this.tpPages.Padding = new System.Windows.Forms.Padding(3);
			this.tpPages.Size = new System.Drawing.Size(976, 562);
			this.tpPages.TabIndex = 0;
			this.tpPages.Text = "Strony (0)";
			this.tpPages.UseVisualStyleBackColor = true;
			// 
			// scPages
			// 
			this.scPages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scPages.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.scPages.Location = new System.Drawing.Point(3, 3);
			this.scPages.Name = "scPages";
			// 
			// scPages.Panel1
			// 
			this.scPages.Panel1.Controls.Add(this.tvPages);
			this.scPages.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			// 
			// scPages.Panel2
			// 
			this.scPages.Panel2.Controls.Add(this.tcPage);
			this.scPages.Panel2.Controls.Add(this.lNoSelectedPage);
			this.scPages.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.scPages.Size = new System.Drawing.Size(970, 556);
			this.scPages.SplitterDistance = 550;
			this.scPages.TabIndex = 0;
			// 
			// tvPages
			// 
			this.tvPages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvPages.HideSelection = false;
			this.tvPages.ImageIndex = 0;
			this.tvPages.ImageList = this.ilPageStatuses;
			this.tvPages.Location = new System.Drawing.Point(0, 0);
			this.tvPages.Name = "tvPages";
			this.tvPages.SelectedImageIndex = 0;
			this.tvPages.ShowNodeToolTips = true;
			this.tvPages.Size = new System.Drawing.Size(550, 556);
			this.tvPages.TabIndex = 0;
			this.tvPages.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPages_AfterSelect);
			this.tvPages.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvPages_MouseUp);
			// 
			// ilPageStatuses
			// 
			this.ilPageStatuses.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPageStatuses.ImageStream")));
			this.ilPageStatuses.TransparentColor = System.Drawing.Color.Transparent;
			this.ilPageStatuses.Images.SetKeyName(0, "status_none.png");
			this.ilPageStatuses.Images.SetKeyName(1, "status_pass.png");
			this.ilPageStatuses.Images.SetKeyName(2, "status_fail.png");
			this.ilPageStatuses.Images.SetKeyName(3, "status_restriction.png");
			// 
			// tcPage
			// 
			this.tcPage.Controls.Add(this.tpPageProperties);
			this.tcPage.Controls.Add(this.tpPageForms);
			this.tcPage.Controls.Add(this.tpPageElements);
			this.tcPage.Controls.Add(this.tpPageErrors);
			this.tcPage.Controls.Add(this.tpPageFiles);
			this.tcPage.Controls.Add(this.tpPageStatistics);
			this.tcPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcPage.Location = new System.Drawing.Point(0, 0);
			this.tcPage.Name = "tcPage";
			this.tcPage.SelectedIndex = 0;
			this.tcPage.Size = new System.Drawing.Size(416, 556);
			this.tcPage.TabIndex = 0;
			this.tcPage.Visible = false;
			// 
			// tpPageProperties
			// 
			this.tpPageProperties.Controls.Add(this.gbPageAttachments);
			this.tpPageProperties.Controls.Add(this.tbPageComment);
			this.tpPageProperties.Controls.Add(this.lPageComment);
			this.tpPageProperties.Controls.Add(this.cbPageStatus);
			this.tpPageProperties.Controls.Add(this.lPageStatus);
			this.tpPageProperties.Controls.Add(this.tbPageTitle);
			this.tpPageProperties.Controls.Add(this.lPageTitle);
			this.tpPageProperties.Controls.Add(this.tbPageHttpCode);
			this.tpPageProperties.Controls.Add(this.lPageHttpCode);
			this.tpPageProperties.Controls.Add(this.lvPageParameters);
			this.tpPageProperties.Controls.Add(this.lPageParameters);
			this.tpPageProperties.Controls.Add(this.tbPageMethod);
			this.tpPageProperties.Controls.Add(this.lPageMethod);
			this.tpPageProperties.Controls.Add(this.tbPageUrl);
			this.tpPageProperties.Controls.Add(this.lPageUrl);
			this.tpPageProperties.Location = new System.Drawing.Point(4, 22);
			this.tpPageProperties.Name = "tpPageProperties";
			this.tpPageProperties.Padding = new System.Windows.Forms.Padding(3);
			this.tpPageProperties.Size = new System.Drawing.Size(408, 530);
			this.tpPageProperties.TabIndex = 0;
			this.tpPageProperties.Text = "Właściwości";
			this.tpPageProperties.UseVisualStyleBackColor = true;
			// 
			// gbPageAttachments
			// 
			this.gbPageAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbPageAttachments.Controls.Add(this.bDeletePageAttachment);
			this.gbPageAttachments.Controls.Add(this.bOpenPageAttachment);
			this.gbPageAttachments.Controls.Add(this.bAddPageAttachment);
			this.gbPageAttachments.Controls.Add(this.lvPageAttachments);
			this.gbPageAttachments.Location = new System.Drawing.Point(6, 385);
			this.gbPageAttachments.Name = "gbPageAttachments";
			this.gbPageAttachments.Size = new System.Drawing.Size(396, 139);
			this.gbPageAttachments.TabIndex = 21;
			this.gbPageAttachments.TabStop = false;
			this.gbPageAttachments.Text = "Załączniki";
			// 
			// bDeletePageAttachment
			// 
			this.bDeletePageAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bDeletePageAttachment.Enabled = false;
			this.bDeletePageAttachment.Location = new System.Drawing.Point(315, 72);
			this.bDeletePageAttachment.Name = "bDeletePageAttachment";
			this.bDeletePageAttachment.Size = new System.Drawing.Size(75, 23);
			this.bDeletePageAttachment.TabIndex = 20;
			this.bDeletePageAttachment.Text = "Usuń";
			this.bDeletePageAttachment.UseVisualStyleBackColor = true;
			this.bDeletePageAttachment.Click += new System.EventHandler(this.bDeletePageAttachment_Click);
			// 
			// bOpenPageAttachment
			// 
			this.bOpenPageAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bOpenPageAttachment.Enabled = false;
			this.bOpenPageAttachment.Location = new System.Drawing.Point(315, 43);
			this.bOpenPageAttachment.Name = "bOpenPageAttachment";
			this.bOpenPageAttachment.Size = new System.Drawing.Size(75, 23);
			this.bOpenPageAttachment.TabIndex = 19;
			this.bOpenPageAttachment.Text = "Otwórz";
			this.bOpenPageAttachment.UseVisualStyleBackColor = true;
			this.bOpenPageAttachment.Click += new System.EventHandler(this.bOpenPageAttachment_Click);
			// 
			// bAddPageAttachment
			// 
			this.bAddPageAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bAddPageAttachment.Location = new System.Drawing.Point(315, 14);
			this.bAddPageAttachment.Name = "bAddPageAttachment";
			this.bAddPageAttachment.Size = new System.Drawing.Size(75, 23);
			this.bAddPageAttachment.TabIndex = 18;
			this.bAddPageAttachment.Text = "Dodaj";
			this.bAddPageAttachment.UseVisualStyleBackColor = true;
			this.bAddPageAttachment.Click += new System.EventHandler(this.bAddPageAttachment_Click);
			// 
			// lvPageAttachments
			// 
			this.lvPageAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvPageAttachments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPageAttachmentName});
			this.lvPageAttachments.FullRowSelect = true;
			this.lvPageAttachments.HideSelection = false;
			this.lvPageAttachments.Location = new System.Drawing.Point(6, 14);
			this.lvPageAttachments.Name = "lvPageAttachments";
			this.lvPageAttachments.Size = new System.Drawing.Size(303, 119);
			this.lvPageAttachments.SmallImageList = this.ilAttachments;
			this.lvPageAttachments.TabIndex = 17;
			this.lvPageAttachments.UseCompatibleStateImageBehavior = false;
			this.lvPageAttachments.View = System.Windows.Forms.View.Details;
			this.lvPageAttachments.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
			this.lvPageAttachments.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
			this.lvPageAttachments.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
			this.lvPageAttachments.SelectedIndexChanged += new System.EventHandler(this.lvPageAttachments_SelectedIndexChanged);
			this.lvPageAttachments.DoubleClick += new System.EventHandler(this.lvPageAttachments_DoubleClick);
			this.lvPageAttachments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvPageAttachments_KeyDown);
			// 
			// chPageAttachmentName
			// 
			this.chPageAttachmentName.Name = "chPageAttachmentName";
			this.chPageAttachmentName.Text = "Nazwa pliku";
			this.chPageAttachmentName.Width = 250;
			// 
			// ilAttachments
			// 
			this.ilAttachments.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilAttachments.ImageStream")));
			this.ilAttachments.TransparentColor = System.Drawing.Color.Transparent;
			this.ilAttachments.Images.SetKeyName(0, "attachment.png");
			// 
			// tbPageComment
			// 
			this.tbPageComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbPageComment.Location = new System.Drawing.Point(6, 334);
			this.tbPageComment.MaxLength = 255;
			this.tbPageComment.Multiline = true;
			this.tbPageComment.Name = "tbPageComment";
			this.tbPageComment.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbPageComment.Size = new System.Drawing.Size(397, 45);
			this.tbPageComment.TabIndex = 14;
			this.tbPageComment.TextChanged += new System.EventHandler(this.tbPageComment_TextChanged);
			this.tbPageComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPageComment_KeyDown);
			// 
			// lPageComment
			// 
			this.lPageComment.AutoSize = true;
			this.lPageComment.Location = new System.Drawing.Point(6, 318);
			this.lPageComment.Name = "lPageComment";
			this.lPageComment.Size = new System.Drawing.Size(57, 13);
			this.lPageComment.TabIndex = 13;
			this.lPageComment.Text = "Komentarz";
			// 
			// cbPageStatus
			// 
			this.cbPageStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbPageStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPageStatus.FormattingEnabled = true;
			this.cbPageStatus.Items.AddRange(new object[] {
            "[Nieokreślony]",
            "Poprawny",
            "Niepoprawny",
            "Ograniczony"});
			this.cbPageStatus.Location = new System.Drawing.Point(6, 294);
			this.cbPageStatus.Name = "cbPageStatus";
			this.cbPageStatus.Size = new System.Drawing.Size(396, 21);
			this.cbPageStatus.TabIndex = 12;
			this.cbPageStatus.SelectedIndexChanged += new System.EventHandler(this.cbPageStatus_SelectedIndexChanged);
			// 
			// lPageStatus
			// 
			this.lPageStatus.AutoSize = true;
			this.lPageStatus.Location = new System.Drawing.Point(6, 278);
			this.lPageStatus.Name = "lPageStatus";
			this.lPageStatus.Size = new System.Drawing.Size(37, 13);
			this.lPageStatus.TabIndex = 11;
			this.lPageStatus.Text = "Status";
			// 
			// tbPageTitle
			// 
			this.tbPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbPageTitle.Location = new System.Drawing.Point(6, 255);
			this.tbPageTitle.Name = "tbPageTitle";
			this.tbPageTitle.ReadOnly = true;
			this.tbPageTitle.Size = new System.Drawing.Size(397, 20);
			this.tbPageTitle.TabIndex = 10;
			// 
			// lPageTitle
			// 
			this.lPageTitle.AutoSize = true;
			this.lPageTitle.Location = new System.Drawing.Point(6, 239);
			this.lPageTitle.Name = "lPageTitle";
			this.lPageTitle.Size = new System.Drawing.Size(63, 13);
			this.lPageTitle.TabIndex = 9;
			this.lPageTitle.Text = "Tytuł strony";
			// 
			// tbPageHttpCode
			// 
			this.tbPageHttpCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbPageHttpCode.Location = new System.Drawing.Point(6, 216);
			this.tbPageHttpCode.Name = "tbPageHttpCode";
			this.tbPageHttpCode.ReadOnly = true;
			this.tbPageHttpCode.Size = new System.Drawing.Size(397, 20);
			this.tbPageHttpCode.TabIndex = 8;
			// 
			// lPageHttpCode
			// 
			this.lPageHttpCode.AutoSize = true;
			this.lPageHttpCode.Location = new System.Drawing.Point(6, 200);
			this.lPageHttpCode.Name = "lPageHttpCode";
			this.lPageHttpCode.Size = new System.Drawing.Size(58, 13);
			this.lPageHttpCode.TabIndex = 7;
			this.lPageHttpCode.Text = "Kod HTTP";
			// 
			// lvPageParameters
			// 
			this.lvPageParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvPageParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPageParameterName,
            this.chPageParameterValue});
			this.lvPageParameters.FullRowSelect = true;
			this.lvPageParameters.HideSelection = false;
			this.lvPageParameters.Location = new System.Drawing.Point(6, 97);
			this.lvPageParameters.Name = "lvPageParameters";
			this.lvPageParameters.Size = new System.Drawing.Size(397, 100);
			this.lvPageParameters.TabIndex = 6;
			this.lvPageParameters.UseCompatibleStateImageBehavior = false;
			this.lvPageParameters.View = System.Windows.Forms.View.Details;
			// 
			// chPageParameterName
			// 
			this.chPageParameterName.Name = "chPageParameterName";
			this.chPageParameterName.Text = "Nazwa";
			this.chPageParameterName.Width = 160;
			// 
			// chPageParameterValue
			// 
			this.chPageParameterValue.Name = "chPageParameterValue";
			this.chPageParameterValue.Text = "Wartość";
			this.chPageParameterValue.Width = 210;
			// 
			// lPageParameters
			// 
			this.lPageParameters.AutoSize = true;
			this.lPageParameters.Location = new System.Drawing.Point(6, 81);
			this.lPageParameters.Name = "lPageParameters";
			this.lPageParameters.Size = new System.Drawing.Size(54, 13);
			this.lPageParameters.TabIndex = 5;
			this.lPageParameters.Text = "Parametry";
			// 
			// tbPageMethod
			// 
			this.tbPageMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbPageMethod.Location = new System.Drawing.Point(6, 58);
			this.tbPageMethod.Name = "tbPageMethod";
			this.tbPageMethod.ReadOnly = true;
			this.tbPageMethod.Size = new System.Drawing.Size(397, 20);
			this.tbPageMethod.TabIndex = 4;
			// 
			// lPageMethod
			// 
			this.lPageMethod.AutoSize = true;
			this.lPageMethod.Location = new System.Drawing.Point(6, 42);
			this.lPageMethod.Name = "lPageMethod";
			this.lPageMethod.Size = new System.Drawing.Size(43, 13);
			this.lPageMethod.TabIndex = 3;
			this.lPageMethod.Text = "Metoda";
			// 
			// tbPageUrl
			// 
			this.tbPageUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbPageUrl.Location = new System.Drawing.Point(6, 19);
			this.tbPageUrl.Name = "tbPageUrl";
			this.tbPageUrl.ReadOnly = true;
			this.tbPageUrl.Size = new System.Drawing.Size(397, 20);
			this.tbPageUrl.TabIndex = 1;
			// 
			// lPageUrl
			// 
			this.lPageUrl.AutoSize = true;
			this.lPageUrl.Location = new System.Drawing.Point(6, 3);
			this.lPageUrl.Name = "lPageUrl";
			this.lPageUrl.Size = new System.Drawing.Size(59, 13);
			this.lPageUrl.TabIndex = 0;
			this.lPageUrl.Text = "Adres URL";
			// 
			// tpPageForms
			// 
			this.tpPageForms.Controls.Add(this.lvPageForms);
			this.tpPageForms.Controls.Add(this.tsPageForms);
			this.tpPageForms.Location = new System.Drawing.Point(4, 22);
			this.tpPageForms.Name = "tpPageForms";
			this.tpPageForms.Size = new System.Drawing.Size(408, 530);
			this.tpPageForms.TabIndex = 2;
			this.tpPageForms.Text = "Formularze";
			this.tpPageForms.UseVisualStyleBackColor = true;
			// 
			// lvPageForms
			// 
			this.lvPageForms.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPageFormAction,
            this.chPageFormMethod,
            this.chPageFormName});
			this.lvPageForms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvPageForms.FullRowSelect = true;
			this.lvPageForms.HideSelection = false;
			this.lvPageForms.Location = new System.Drawing.Point(0, 25);
			this.lvPageForms.MultiSelect = false;
			this.lvPageForms.Name = "lvPageForms";
			this.lvPageForms.ShowItemToolTips = true;
			this.lvPageForms.Size = new System.Drawing.Size(408, 505);
			this.lvPageForms.TabIndex = 1;
			this.lvPageForms.UseCompatibleStateImageBehavior = false;
			this.lvPageForms.View = System.Windows.Forms.View.Details;
			this.lvPageForms.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
			this.lvPageForms.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
			this.lvPageForms.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
			this.lvPageForms.SelectedIndexChanged += new System.EventHandler(this.lvPageForms_SelectedIndexChanged);
			this.lvPageForms.DoubleClick += new System.EventHandler(this.lvPageForms_DoubleClick);
			this.lvPageForms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvPageForms_KeyDown);
			// 
			// chPageFormAction
			// 
			this.chPageFormAction.Name = "chPageFormAction";
			this.chPageFormAction.Text = "Akcja";
			this.chPageFormAction.Width = 260;
			// 
			// chPageFormMethod
			// 
			this.chPageFormMethod.Name = "chPageFormMethod";
			this.chPageFormMethod.Text = "Metoda";
			this.chPageFormMethod.Width = 50;
			// 
			// chPageFormName
			// 
			this.chPageFormName.Name = "chPageFormName";
			this.chPageFormName.Text = "Nazwa";
			this.chPageFormName.Width = 76;
			// 
			// tsPageForms
			// 
			this.tsPageForms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bShowForm});
			this.tsPageForms.Location = new System.Drawing.Point(0, 0);
			this.tsPageForms.Name = "tsPageForms";
			this.tsPageForms.Size = new System.Drawing.Size(408, 25);
			this.tsPageForms.TabIndex = 2;
			this.tsPageForms.Text = "toolStrip1";
			// 
			// bShowForm
			// 
			this.bShowForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bShowForm.Enabled = false;
			this.bShowForm.Image = global::AutoMagicTest.Properties.Resources.show_form;
			this.bShowForm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bShowForm.Name = "bShowForm";
			this.bShowForm.Size = new System.Drawing.Size(23, 22);
			this.bShowForm.Text = "Pokaż formularz na liście formularzy";
			this.bShowForm.Click += new System.EventHandler(this.bShowForm_Click);
			// 
			// tpPageElements
			// 
			this.tpPageElements.Controls.Add(this.lvPageElements);
			this.tpPageElements.Controls.Add(this.tsPageElements);
			this.tpPageElements.Location = new System.Drawing.Point(4, 22);
			this.tpPageElements.Name = "tpPageElements";
			this.tpPageElements.Size = new System.Drawing.Size(408, 530);
			this.tpPageElements.TabIndex = 1;
			this.tpPageElements.Text = "Elementy strony";
			this.tpPageElements.UseVisualStyleBackColor = true;
			// 
			// lvPageElements
			// 
			this.lvPageElements.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPageElementName,
            this.chPageElementType});
			this.lvPageElements.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvPageElements.FullRowSelect = true;
			this.lvPageElements.HideSelection = false;
			this.lvPageElements.Location = new System.Drawing.Point(0, 25);
			this.lvPageElements.MultiSelect = false;
			this.lvPageElements.Name = "lvPageElements";
			this.lvPageElements.ShowItemToolTips = true;
			this.lvPageElements.Size = new System.Drawing.Size(408, 505);
			this.lvPageElements.SmallImageList = this.ilPageElements;
			this.lvPageElements.TabIndex = 0;
			this.lvPageElements.UseCompatibleStateImageBehavior = false;
			this.lvPageElements.View = System.Windows.Forms.View.Details;
			this.lvPageElements.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
			this.lvPageElements.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
			this.lvPageElements.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
			this.lvPageElements.SelectedIndexChanged += new System.EventHandler(this.lvPageElements_SelectedIndexChanged);
			this.lvPageElements.DoubleClick += new System.EventHandler(this.lvPageElements_DoubleClick);
			this.lvPageElements.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvPageElements_KeyDown);
			// 
			// chPageElementName
			// 
			this.chPageElementName.Name = "chPageElementName";
			this.chPageElementName.Text = "Nazwa";
			this.chPageElementName.Width = 280;
			// 
			// chPageElementType
			// 
			this.chPageElementType.Name = "chPageElementType";
			this.chPageElementType.Text = "Typ";
			this.chPageElementType.Width = 100;
			// 
			// ilPageElements
			// 
			this.ilPageElements.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPageElements.ImageStream")));
			this.ilPageElements.TransparentColor = System.Drawing.Color.Transparent;
			this.ilPageElements.Images.SetKeyName(0, "link_empty.png");
			this.ilPageElements.Images.SetKeyName(1, "link_excluded.png");
			this.ilPageElements.Images.SetKeyName(2, "link_internal.png");
			this.ilPageElements.Images.SetKeyName(3, "link_external.png");
			this.ilPageElements.Images.SetKeyName(4, "link_file.png");
			this.ilPageElements.Images.SetKeyName(5, "link_mail.png");
			this.ilPageElements.Images.SetKeyName(6, "link_bookmark.png");
			// 
			// tsPageElements
			// 
            this.tsPageElements.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bPageElementsOpenPage,
            this.bPageElementsShowPage});
			this.tsPageElements.Location = new System.Drawing.Point(0, 0);
			this.tsPageElements.Name = "tsPageElements";
			this.tsPageElements.Size = new System.Drawing.Size(408, 25);
			this.tsPageElements.TabIndex = 1;
			this.tsPageElements.Text = "toolStrip4";
			// 
			// bPageElementsOpenPage
			// 
			this.bPageElementsOpenPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bPageElementsOpenPage.Enabled = false;
			this.bPageElementsOpenPage.Image = global::AutoMagicTest.Properties.Resources.open_page;
			this.bPageElementsOpenPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bPageElementsOpenPage.Name = "bPageElementsOpenPage";
			this.bPageElementsOpenPage.Size = new System.Drawing.Size(23, 22);
			this.bPageElementsOpenPage.Text = "Przejdź do strony";
			this.bPageElementsOpenPage.Click += new System.EventHandler(this.bPageElementsOpenPage_Click);
			// 
			// bPageElementsShowPage
			// 
			this.bPageElementsShowPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bPageElementsShowPage.Enabled = false;
			this.bPageElementsShowPage.Image = global::AutoMagicTest.Properties.Resources.show_page;
			this.bPageElementsShowPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bPageElementsShowPage.Name = "bPageElementsShowPage";
			this.bPageElementsShowPage.Size = new System.Drawing.Size(23, 22);
			this.bPageElementsShowPage.Text = "Pokaż stronę na strukturze";
			this.bPageElementsShowPage.Click += new System.EventHandler(this.bPageElementsShowPage_Click);
			// 
			// tpPageErrors
			// 
			this.tpPageErrors.Controls.Add(this.lvPageErrors);
			this.tpPageErrors.Controls.Add(this.tsPageErrors);
			this.tpPageErrors.Location = new System.Drawing.Point(4, 22);
			this.tpPageErrors.Name = "tpPageErrors";
			this.tpPageErrors.Size = new System.Drawing.Size(408, 530);
			this.tpPageErrors.TabIndex = 3;
			this.tpPageErrors.Text = "Błędy";
			this.tpPageErrors.UseVisualStyleBackColor = true;
			// 
			// lvPageErrors
			// 
			this.lvPageErrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPageErrorType,
            this.chPageErrorLine,
            this.chPageErrorLinePosition,
            this.chPageErrorGroup,
            this.chPageErrorContent1,
            this.chPageErrorContent2,
            this.chPageErrorContent3,
            this.chPageErrorContent4});
			this.lvPageErrors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvPageErrors.FullRowSelect = true;
			this.lvPageErrors.Location = new System.Drawing.Point(0, 25);
			this.lvPageErrors.MultiSelect = false;
			this.lvPageErrors.Name = "lvPageErrors";
			this.lvPageErrors.Size = new System.Drawing.Size(408, 505);
			this.lvPageErrors.TabIndex = 5;
			this.lvPageErrors.UseCompatibleStateImageBehavior = false;
			this.lvPageErrors.View = System.Windows.Forms.View.Details;
			this.lvPageErrors.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
			this.lvPageErrors.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
			this.lvPageErrors.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
			this.lvPageErrors.SelectedIndexChanged += new System.EventHandler(this.lvPageErrors_SelectedIndexChanged);
			this.lvPageErrors.DoubleClick += new System.EventHandler(this.lvPageErrors_DoubleClick);
			this.lvPageErrors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvPageErrors_KeyDown);
			// 
			// chPageErrorType
			// 
			this.chPageErrorType.Name = "chPageErrorType";
			this.chPageErrorType.Text = "Typ";
			this.chPageErrorType.Width = 150;
			// 
			// chPageErrorLine
			// 
			this.chPageErrorLine.Name = "chPageErrorLine";
			this.chPageErrorLine.Text = "Wiersz";
			this.chPageErrorLine.Width = 54;
			// 
			// chPageErrorLinePosition
			// 
			this.chPageErrorLinePosition.Name = "chPageErrorLinePosition";
			this.chPageErrorLinePosition.Text = "Kolumna";
			this.chPageErrorLinePosition.Width = 54;
			// 
			// chPageErrorGroup
			// 
			this.chPageErrorGroup.Name = "chPageErrorGroup";
			this.chPageErrorGroup.Text = "Grupa";
			this.chPageErrorGroup.Width = 70;
			// 
			// chPageErrorContent1
			// 
			this.chPageErrorContent1.Name = "chPageErrorContent1";
			this.chPageErrorContent1.Text = "Atrybut 1";
			this.chPageErrorContent1.Width = 150;
			// 
			// chPageErrorContent2
			// 
			this.chPageErrorContent2.Name = "chPageErrorContent2";
			this.chPageErrorContent2.Text = "Atrybut 2";
			this.chPageErrorContent2.Width = 150;
			// 
			// chPageErrorContent3
			// 
			this.chPageErrorContent3.Name = "chPageErrorContent3";
			this.chPageErrorContent3.Text = "Atrybut 3";
			this.chPageErrorContent3.Width = 150;
			// 
			// chPageErrorContent4
			// 
			this.chPageErrorContent4.Name = "chPageErrorContent4";
			this.chPageErrorContent4.Text = "Atrybut 4";
			this.chPageErrorContent4.Width = 150;
			// 
			// tsPageErrors
			// 
			this.tsPageErrors.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bPageErrorsOpenPage,
            this.toolStripSeparator3,
            this.lPageErrorsErrorGroup,
            this.ddbPageErrorsErrorGroup,
            this.bPageHideErrors});
			this.tsPageErrors.Location = new System.Drawing.Point(0, 0);
			this.tsPageErrors.Name = "tsPageErrors";
			this.tsPageErrors.Size = new System.Drawing.Size(408, 25);
			this.tsPageErrors.TabIndex = 6;
			this.tsPageErrors.Text = "toolStrip1";
			// 
			// bPageErrorsOpenPage
			// 
			this.bPageErrorsOpenPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bPageErrorsOpenPage.Enabled = false;
			this.bPageErrorsOpenPage.Image = global::AutoMagicTest.Properties.Resources.open_page;
			this.bPageErrorsOpenPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bPageErrorsOpenPage.Name = "bPageErrorsOpenPage";
			this.bPageErrorsOpenPage.Size = new System.Drawing.Size(23, 22);
			this.bPageErrorsOpenPage.Text = "toolStripButton1";
			this.bPageErrorsOpenPage.Click += new System.EventHandler(this.bPageErrorsOpenPage_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// lPageErrorsErrorGroup
			// 
			this.lPageErrorsErrorGroup.Name = "lPageErrorsErrorGroup";
			this.lPageErrorsErrorGroup.Size = new System.Drawing.Size(42, 22);
			this.lPageErrorsErrorGroup.Text = "Grupy:";
			// 
			// ddbPageErrorsErrorGroup
			// 
			this.ddbPageErrorsErrorGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ddbPageErrorsErrorGroup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mPageErrorsErrorGroupAll,
            this.toolStripSeparator4,
            this.mPageErrorsErrorGroupMain,
            this.mPageErrorsErrorGroupSEO});
			this.ddbPageErrorsErrorGroup.Image = ((System.Drawing.Image)(resources.GetObject("ddbPageErrorsErrorGroup.Image")));
			this.ddbPageErrorsErrorGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ddbPageErrorsErrorGroup.Name = "ddbPageErrorsErrorGroup";
			this.ddbPageErrorsErrorGroup.Size = new System.Drawing.Size(71, 22);
			this.ddbPageErrorsErrorGroup.Text = "Wszystkie";
			// 
			// mPageErrorsErrorGroupAll
			// 
			this.mPageErrorsErrorGroupAll.Checked = true;
			this.mPageErrorsErrorGroupAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mPageErrorsErrorGroupAll.Name = "mPageErrorsErrorGroupAll";
			this.mPageErrorsErrorGroupAll.Size = new System.Drawing.Size(141, 22);
			this.mPageErrorsErrorGroupAll.Tag = "0";
			this.mPageErrorsErrorGroupAll.Text = "Wszystkie";
			this.mPageErrorsErrorGroupAll.Click += new System.EventHandler(this.mPageErrorsErrorGroupAll_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(138, 6);
			this.toolStripSeparator4.Tag = "-1";
			// 
			// mPageErrorsErrorGroupMain
			// 
			this.mPageErrorsErrorGroupMain.Checked = true;
			this.mPageErrorsErrorGroupMain.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mPageErrorsErrorGroupMain.Name = "mPageErrorsErrorGroupMain";
			this.mPageErrorsErrorGroupMain.Size = new System.Drawing.Size(141, 22);
			this.mPageErrorsErrorGroupMain.Tag = "1";
			this.mPageErrorsErrorGroupMain.Text = "Podstawowa";
			this.mPageErrorsErrorGroupMain.Click += new System.EventHandler(this.mPageErrorsErrorGroup_Click);
			// 
			// mPageErrorsErrorGroupSEO
			// 
			this.mPageErrorsErrorGroupSEO.Checked = true;
			this.mPageErrorsErrorGroupSEO.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mPageErrorsErrorGroupSEO.Name = "mPageErrorsErrorGroupSEO";
			this.mPageErrorsErrorGroupSEO.Size = new System.Drawing.Size(141, 22);
			this.mPageErrorsErrorGroupSEO.Tag = "2";
			this.mPageErrorsErrorGroupSEO.Text = "SEO";
			this.mPageErrorsErrorGroupSEO.Click += new System.EventHandler(this.mPageErrorsErrorGroup_Click);
            // 
            // bPageHideErrors
            // 
            this.bPageHideErrors.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bPageHideErrors.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bPageHideError,
            this.bPageHideSimilarErrors,
            this.bPageHideSimilarErrorsInVersion});
            this.bPageHideErrors.Image = ((System.Drawing.Image)(resources.GetObject("bPageHideErrors.Image")));
            this.bPageHideErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bPageHideErrors.Name = "bPageHideErrors";
            this.bPageHideErrors.Size = new System.Drawing.Size(67, 22);
            this.bPageHideErrors.Text = "Nie błąd";
            // 
            // bPageHideError
            // 
            this.bPageHideError.Name = "bPageHideError";
            this.bPageHideError.Size = new System.Drawing.Size(350, 22);
            this.bPageHideError.Text = "Oznacz jako \"nie błąd\"";
            // 
            // bPageHideSimilarErrors
            // 
            this.bPageHideSimilarErrors.Name = "bPageHideSimilarErrors";
            this.bPageHideSimilarErrors.Size = new System.Drawing.Size(350, 22);
            this.bPageHideSimilarErrors.Text = "Oznacz jako \"nie błąd\" wszystkie podobne na stronie";
            // 
            // bPageHideSimilarErrorsInVersion
            // 
            this.bPageHideSimilarErrorsInVersion.Name = "bPageHideSimilarErrorsInVersion";
            this.bPageHideSimilarErrorsInVersion.Size = new System.Drawing.Size(350, 22);
            this.bPageHideSimilarErrorsInVersion.Text = "Oznacz jako \"nie błąd\" wszystkie podobne w wersji";
            // 
            // tpPageFiles
            // 
            this.tpPageFiles.Controls.Add(this.lvPageFiles);
			this.tpPageFiles.Controls.Add(this.tsPageFiles);
			this.tpPageFiles.Location = new System.Drawing.Point(4, 22);
			this.tpPageFiles.Name = "tpPageFiles";
			this.tpPageFiles.Size = new System.Drawing.Size(408, 530);
			this.tpPageFiles.TabIndex = 4;
			this.tpPageFiles.Text = "Pliki";
			this.tpPageFiles.UseVisualStyleBackColor = true;
			// 
			// lvPageFiles
			// 
			this.lvPageFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPageFileName,
            this.chPageFileType,
            this.chPageFileSize});
			this.lvPageFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvPageFiles.FullRowSelect = true;
			this.lvPageFiles.HideSelection = false;
			this.lvPageFiles.Location = new System.Drawing.Point(0, 25);
			this.lvPageFiles.MultiSelect = false;
			this.lvPageFiles.Name = "lvPageFiles";
			this.lvPageFiles.ShowItemToolTips = true;
			this.lvPageFiles.Size = new System.Drawing.Size(408, 505);
			this.lvPageFiles.SmallImageList = this.ilPageElements;
			this.lvPageFiles.TabIndex = 1;
			this.lvPageFiles.UseCompatibleStateImageBehavior = false;
			this.lvPageFiles.View = System.Windows.Forms.View.Details;
			this.lvPageFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
			this.lvPageFiles.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
			this.lvPageFiles.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
			this.lvPageFiles.SelectedIndexChanged += new System.EventHandler(this.lvPageFiles_SelectedIndexChanged);
			this.lvPageFiles.DoubleClick += new System.EventHandler(this.lvPageFiles_DoubleClick);
			this.lvPageFiles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvPageFiles_KeyUp);
			// 
			// chPageFileName
			// 
			this.chPageFileName.Name = "chPageFileName";
			this.chPageFileName.Text = "Nazwa";
			this.chPageFileName.Width = 216;
			// 
			// chPageFileType
			// 
			this.chPageFileType.Name = "chPageFileType";
			this.chPageFileType.Text = "Typ";
			this.chPageFileType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chPageFileType.Width = 80;
			// 
			// chPageFileSize
			// 
			this.chPageFileSize.Name = "chPageFileSize";
			this.chPageFileSize.Text = "Wielkość";
			this.chPageFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chPageFileSize.Width = 80;
			// 
			// tsPageFiles
			// 
			this.tsPageFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bPageFilesOpenFile});
			this.tsPageFiles.Location = new System.Drawing.Point(0, 0);
			this.tsPageFiles.Name = "tsPageFiles";
			this.tsPageFiles.Size = new System.Drawing.Size(408, 25);
			this.tsPageFiles.TabIndex = 2;
			this.tsPageFiles.Text = "toolStrip4";
			// 
			// bPageFilesOpenFile
			// 
			this.bPageFilesOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bPageFilesOpenFile.Enabled = false;
			this.bPageFilesOpenFile.Image = global::AutoMagicTest.Properties.Resources.open_page;
			this.bPageFilesOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bPageFilesOpenFile.Name = "bPageFilesOpenFile";
			this.bPageFilesOpenFile.Size = new System.Drawing.Size(23, 22);
			this.bPageFilesOpenFile.Text = "Przejdź do strony";
			this.bPageFilesOpenFile.Click += new System.EventHandler(this.bPageFilesOpenFile_Click);
			// 
			// tpPageStatistics
			// 
			this.tpPageStatistics.Controls.Add(this.tabControl1);
			this.tpPageStatistics.Location = new System.Drawing.Point(4, 22);
			this.tpPageStatistics.Name = "tpPageStatistics";
			this.tpPageStatistics.Size = new System.Drawing.Size(408, 530);
			this.tpPageStatistics.TabIndex = 5;
			this.tpPageStatistics.Text = "Statystyki";
			this.tpPageStatistics.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabControl1.Controls.Add(this.tpPageSizes);
			this.tabControl1.Controls.Add(this.tpPageSpeeds);
			this.tabControl1.Controls.Add(this.tpPageSEO);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(408, 530);
			this.tabControl1.TabIndex = 3;
			// 
			// tpPageSizes
			// 
			this.tpPageSizes.Controls.Add(this.dgvPageSizes);
			this.tpPageSizes.Location = new System.Drawing.Point(4, 4);
			this.tpPageSizes.Name = "tpPageSizes";
			this.tpPageSizes.Padding = new System.Windows.Forms.Padding(3);
			this.tpPageSizes.Size = new System.Drawing.Size(400, 504);
			this.tpPageSizes.TabIndex = 0;
			this.tpPageSizes.Text = "Wielkość";
			this.tpPageSizes.UseVisualStyleBackColor = true;
			// 
			// dgvPageSizes
			// 
			this.dgvPageSizes.AllowUserToAddRows = false;
			this.dgvPageSizes.AllowUserToDeleteRows = false;
			this.dgvPageSizes.AllowUserToResizeColumns = false;
			this.dgvPageSizes.AllowUserToResizeRows = false;
			this.dgvPageSizes.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvPageSizes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPageSizes.ColumnHeadersVisible = false;
			this.dgvPageSizes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Element,
            this.Version1});
			this.dgvPageSizes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPageSizes.Location = new System.Drawing.Point(3, 3);
			this.dgvPageSizes.MultiSelect = false;
			this.dgvPageSizes.Name = "dgvPageSizes";
			this.dgvPageSizes.ReadOnly = true;
			this.dgvPageSizes.RowHeadersVisible = false;
			this.dgvPageSizes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvPageSizes.RowTemplate.ReadOnly = true;
			this.dgvPageSizes.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPageSizes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPageSizes.Size = new System.Drawing.Size(394, 498);
			this.dgvPageSizes.TabIndex = 2;
			// 
			// Element
			// 
			this.Element.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
			this.Element.HeaderText = "Nazwa";
			this.Element.MinimumWidth = 80;
			this.Element.Name = "Element";
			this.Element.ReadOnly = true;
			this.Element.Width = 80;
			// 
			// Version1
			// 
			this.Version1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Version1.HeaderText = "Wartość";
			this.Version1.MinimumWidth = 100;
			this.Version1.Name = "Version1";
			this.Version1.ReadOnly = true;
			// 
			// tpPageSpeeds
			// 
			this.tpPageSpeeds.Controls.Add(this.dgvPageSpeeds);
			this.tpPageSpeeds.Location = new System.Drawing.Point(4, 4);
			this.tpPageSpeeds.Name = "tpPageSpeeds";
			this.tpPageSpeeds.Padding = new System.Windows.Forms.Padding(3);
			this.tpPageSpeeds.Size = new System.Drawing.Size(400, 504);
			this.tpPageSpeeds.TabIndex = 1;
			this.tpPageSpeeds.Text = "Czas ładowania";
			this.tpPageSpeeds.UseVisualStyleBackColor = true;
			// 
			// dgvPageSpeeds
			// 
			this.dgvPageSpeeds.AllowUserToAddRows = false;
			this.dgvPageSpeeds.AllowUserToDeleteRows = false;
			this.dgvPageSpeeds.AllowUserToResizeColumns = false;
			this.dgvPageSpeeds.AllowUserToResizeRows = false;
			this.dgvPageSpeeds.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvPageSpeeds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPageSpeeds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSpeed,
            this.dgvcTime});
			this.dgvPageSpeeds.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPageSpeeds.Location = new System.Drawing.Point(3, 3);
			this.dgvPageSpeeds.MultiSelect = false;
			this.dgvPageSpeeds.Name = "dgvPageSpeeds";
			this.dgvPageSpeeds.ReadOnly = true;
			this.dgvPageSpeeds.RowHeadersVisible = false;
			this.dgvPageSpeeds.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvPageSpeeds.RowTemplate.ReadOnly = true;
			this.dgvPageSpeeds.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPageSpeeds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPageSpeeds.Size = new System.Drawing.Size(394, 498);
			this.dgvPageSpeeds.TabIndex = 3;
			// 
			// dgvcSpeed
			// 
			this.dgvcSpeed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
			this.dgvcSpeed.HeaderText = "Prędkość";
			this.dgvcSpeed.MinimumWidth = 80;
			this.dgvcSpeed.Name = "dgvcSpeed";
			this.dgvcSpeed.ReadOnly = true;
			this.dgvcSpeed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcSpeed.Width = 80;
			// 
			// dgvcTime
			// 
			this.dgvcTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgvcTime.HeaderText = "Czas";
			this.dgvcTime.MinimumWidth = 100;
			this.dgvcTime.Name = "dgvcTime";
			this.dgvcTime.ReadOnly = true;
			this.dgvcTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// tpPageSEO
			// 
			this.tpPageSEO.Controls.Add(this.dgvPageSEO);
			this.tpPageSEO.Location = new System.Drawing.Point(4, 4);
			this.tpPageSEO.Name = "tpPageSEO";
			this.tpPageSEO.Size = new System.Drawing.Size(400, 504);
			this.tpPageSEO.TabIndex = 2;
			this.tpPageSEO.Text = "SEO";
			this.tpPageSEO.UseVisualStyleBackColor = true;
			// 
			// dgvPageSEO
			// 
			this.dgvPageSEO.AllowUserToAddRows = false;
			this.dgvPageSEO.AllowUserToDeleteRows = false;
			this.dgvPageSEO.AllowUserToResizeColumns = false;
			this.dgvPageSEO.AllowUserToResizeRows = false;
			this.dgvPageSEO.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvPageSEO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPageSEO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcRule,
            this.dgvcRuleFulfilled});
			this.dgvPageSEO.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPageSEO.Location = new System.Drawing.Point(0, 0);
			this.dgvPageSEO.MultiSelect = false;
			this.dgvPageSEO.Name = "dgvPageSEO";
			this.dgvPageSEO.ReadOnly = true;
			this.dgvPageSEO.RowHeadersVisible = false;
			this.dgvPageSEO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvPageSEO.RowTemplate.ReadOnly = true;
			this.dgvPageSEO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPageSEO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPageSEO.Size = new System.Drawing.Size(400, 504);
			this.dgvPageSEO.TabIndex = 4;
			// 
			// dgvcRule
			// 
			this.dgvcRule.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
			this.dgvcRule.HeaderText = "Reguła";
			this.dgvcRule.MinimumWidth = 80;
			this.dgvcRule.Name = "dgvcRule";
			this.dgvcRule.ReadOnly = true;
			this.dgvcRule.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcRule.Width = 80;
			// 
			// dgvcRuleFulfilled
			// 
			this.dgvcRuleFulfilled.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgvcRuleFulfilled.HeaderText = "Reguła spełniona";
			this.dgvcRuleFulfilled.MinimumWidth = 100;
			this.dgvcRuleFulfilled.Name = "dgvcRuleFulfilled";
			this.dgvcRuleFulfilled.ReadOnly = true;
			this.dgvcRuleFulfilled.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// lNoSelectedPage
			// 
			this.lNoSelectedPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lNoSelectedPage.Location = new System.Drawing.Point(0, 0);
			this.lNoSelectedPage.Name = "lNoSelectedPage";
			this.lNoSelectedPage.Size = new System.Drawing.Size(416, 556);
			this.lNoSelectedPage.TabIndex = 1;
			this.lNoSelectedPage.Text = "Nie wybrano elementu";
			this.lNoSelectedPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tpForms
			// 
			this.tpForms.Controls.Add(this.scForms);
			this.tpForms.Location = new System.Drawing.Point(4, 22);
			this.tpForms.Name = "tpForms";
			this.tpForms.Padding = new System.Windows.Forms.Padding(3);
			this.tpForms.Size = new System.Drawing.Size(976, 562);
			this.tpForms.TabIndex = 2;
			this.tpForms.Text = "Formularze (0)";
			this.tpForms.UseVisualStyleBackColor = true;
			// 
			// scForms
			// 
			this.scForms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scForms.Location = new System.Drawing.Point(3, 3);
			this.scForms.Name = "scForms";
			// 
			// scForms.Panel1
			// 
			this.scForms.Panel1.Controls.Add(this.lvForms);
			// 
			// scForms.Panel2
			// 
			this.scForms.Panel2.Controls.Add(this.tcForm);
			this.scForms.Panel2.Controls.Add(this.lNotSelectedForm);
			this.scForms.Size = new System.Drawing.Size(970, 556);
			this.scForms.SplitterDistance = 500;
			this.scForms.TabIndex = 0;
			// 
			// lvForms
			// 
			this.lvForms.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFormAction,
            this.chFormMethod,
            this.chFormName});
			this.lvForms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvForms.FullRowSelect = true;
			this.lvForms.HideSelection = false;
			this.lvForms.Location = new System.Drawing.Point(0, 0);
			this.lvForms.MultiSelect = false;
			this.lvForms.Name = "lvForms";
			this.lvForms.ShowItemToolTips = true;
			this.lvForms.Size = new System.Drawing.Size(500, 556);
			this.lvForms.SmallImageList = this.ilForm;
			this.lvForms.TabIndex = 0;
			this.lvForms.UseCompatibleStateImageBehavior = false;
			this.lvForms.View = System.Windows.Forms.View.Details;
			this.lvForms.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
			this.lvForms.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
			this.lvForms.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
			this.lvForms.SelectedIndexChanged += new System.EventHandler(this.lvForms_SelectedIndexChanged);
			// 
			// chFormAction
			// 
			this.chFormAction.Name = "chFormAction";
			this.chFormAction.Text = "Akcja";
			this.chFormAction.Width = 340;
			// 
			// chFormMethod
			// 
			this.chFormMethod.Name = "chFormMethod";
			this.chFormMethod.Text = "Metoda";
			this.chFormMethod.Width = 50;
			// 
			// chFormName
			// 
			this.chFormName.Name = "chFormName";
			this.chFormName.Text = "Nazwa";
			this.chFormName.Width = 80;
			// 
			// ilForm
			// 
			this.ilForm.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilForm.ImageStream")));
			this.ilForm.TransparentColor = System.Drawing.Color.Transparent;
			this.ilForm.Images.SetKeyName(0, "form.png");
			this.ilForm.Images.SetKeyName(1, "form_warning.png");
			// 
			// tcForm
			// 
			this.tcForm.Controls.Add(this.tpFormElements);
			this.tcForm.Controls.Add(this.tpFormPages);
			this.tcForm.Controls.Add(this.tpFormDataSets);
			this.tcForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcForm.Location = new System.Drawing.Point(0, 0);
			this.tcForm.Name = "tcForm";
			this.tcForm.SelectedIndex = 0;
			this.tcForm.Size = new System.Drawing.Size(466, 556);
			this.tcForm.TabIndex = 1;
			this.tcForm.Visible = false;
			// 
			// tpFormElements
			// 
			this.tpFormElements.Controls.Add(this.lvFormElements);
			this.tpFormElements.Location = new System.Drawing.Point(4, 22);
			this.tpFormElements.Name = "tpFormElements";
			this.tpFormElements.Size = new System.Drawing.Size(458, 530);
			this.tpFormElements.TabIndex = 0;
			this.tpFormElements.Text = "Elementy formularza";
			this.tpFormElements.UseVisualStyleBackColor = true;
			// 
			// lvFormElements
			// 
			this.lvFormElements.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFormElementName,
            this.chFormElementType,
            this.chFormElementValue});
			this.lvFormElements.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvFormElements.FullRowSelect = true;
			this.lvFormElements.HideSelection = false;
			this.lvFormElements.Location = new System.Drawing.Point(0, 0);
			this.lvFormElements.MultiSelect = false;
			this.lvFormElements.Name = "lvFormElements";
			this.lvFormElements.ShowItemToolTips = true;
			this.lvFormElements.Size = new System.Drawing.Size(458, 530);
			this.lvFormElements.TabIndex = 0;
			this.lvFormElements.UseCompatibleStateImageBehavior = false;
			this.lvFormElements.View = System.Windows.Forms.View.Details;
			this.lvFormElements.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
			this.lvFormElements.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
			this.lvFormElements.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
			// 
			// chFormElementName
			// 
			this.chFormElementName.Name = "chFormElementName";
			this.chFormElementName.Text = "Nazwa";
			this.chFormElementName.Width = 200;
			// 
			// chFormElementType
			// 
			this.chFormElementType.Name = "chFormElementType";
			this.chFormElementType.Text = "Typ";
			this.chFormElementType.Width = 80;
			// 
			// chFormElementValue
			// 
			this.chFormElementValue.Name = "chFormElementValue";
			this.chFormElementValue.Text = "Wartość domyślna";
			this.chFormElementValue.Width = 150;
			// 
			// tpFormPages
			// 
			this.tpFormPages.Controls.Add(this.lvFormPages);
			this.tpFormPages.Controls.Add(this.tsFormPages);
			this.tpFormPages.Location = new System.Drawing.Point(4, 22);
			this.tpFormPages.Name = "tpFormPages";
			this.tpFormPages.Size = new System.Drawing.Size(458, 530);
			this.tpFormPages.TabIndex = 2;
			this.tpFormPages.Text = "Strony zawierające formularz";
			this.tpFormPages.UseVisualStyleBackColor = true;
			// 
			// lvFormPages
			// 
			this.lvFormPages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFormPageTitle,
            this.chFormPageUrl});
			this.lvFormPages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvFormPages.FullRowSelect = true;
			this.lvFormPages.HideSelection = false;
			this.lvFormPages.Location = new System.Drawing.Point(0, 25);
			this.lvFormPages.MultiSelect = false;
			this.lvFormPages.Name = "lvFormPages";
			this.lvFormPages.ShowItemToolTips = true;
			this.lvFormPages.Size = new System.Drawing.Size(458, 505);
			this.lvFormPages.TabIndex = 1;
			this.lvFormPages.UseCompatibleStateImageBehavior = false;
			this.lvFormPages.View = System.Windows.Forms.View.Details;
			this.lvFormPages.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
			this.lvFormPages.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
			this.lvFormPages.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
			this.lvFormPages.SelectedIndexChanged += new System.EventHandler(this.lvFormPages_SelectedIndexChanged);
			this.lvFormPages.DoubleClick += new System.EventHandler(this.lvFormPages_DoubleClick);
			this.lvFormPages.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvFormPages_KeyDown);
			// 
			// chFormPageTitle
			// 
			this.chFormPageTitle.Name = "chFormPageTitle";
			this.chFormPageTitle.Text = "Tytuł";
			this.chFormPageTitle.Width = 220;
			// 
			// chFormPageUrl
			// 
			this.chFormPageUrl.Name = "chFormPageUrl";
			this.chFormPageUrl.Text = "URL";
			this.chFormPageUrl.Width = 220;
			// 
			// tsFormPages
			// 
			this.tsFormPages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bFormPagesOpenPage,
            this.bFormPagesShowPage});
			this.tsFormPages.Location = new System.Drawing.Point(0, 0);
			this.tsFormPages.Name = "tsFormPages";
			this.tsFormPages.Size = new System.Drawing.Size(458, 25);
			this.tsFormPages.TabIndex = 2;
			this.tsFormPages.Text = "toolStrip3";
			// 
			// bFormPagesOpenPage
			// 
			this.bFormPagesOpenPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bFormPagesOpenPage.Enabled = false;
			this.bFormPagesOpenPage.Image = global::AutoMagicTest.Properties.Resources.open_page;
			this.bFormPagesOpenPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bFormPagesOpenPage.Name = "bFormPagesOpenPage";
			this.bFormPagesOpenPage.Size = new System.Drawing.Size(23, 22);
			this.bFormPagesOpenPage.Text = "Przejdź do strony";
			this.bFormPagesOpenPage.Click += new System.EventHandler(this.bFormPagesOpenPage_Click);
			// 
			// bFormPagesShowPage
			// 
			this.bFormPagesShowPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bFormPagesShowPage.Enabled = false;
			this.bFormPagesShowPage.Image = global::AutoMagicTest.Properties.Resources.show_page;
			this.bFormPagesShowPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bFormPagesShowPage.Name = "bFormPagesShowPage";
			this.bFormPagesShowPage.Size = new System.Drawing.Size(23, 22);
			this.bFormPagesShowPage.Text = "Pokaż stronę na strukturze";
			this.bFormPagesShowPage.Click += new System.EventHandler(this.bFormPagesShowPage_Click);
			// 
			// tpFormDataSets
			// 
			this.tpFormDataSets.Controls.Add(this.lvFormPropertySets);
			this.tpFormDataSets.Controls.Add(this.tsFormDataSets);
			this.tpFormDataSets.Location = new System.Drawing.Point(4, 22);
			this.tpFormDataSets.Name = "tpFormDataSets";
			this.tpFormDataSets.Size = new System.Drawing.Size(458, 530);
			this.tpFormDataSets.TabIndex = 1;
			this.tpFormDataSets.Text = "Zestawy danych";
			this.tpFormDataSets.UseVisualStyleBackColor = true;
			// 
			// lvFormPropertySets
			// 
			this.lvFormPropertySets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFormDataSetName,
            this.chFormDataSetValue});
			this.lvFormPropertySets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvFormPropertySets.FullRowSelect = true;
			this.lvFormPropertySets.HideSelection = false;
			this.lvFormPropertySets.Location = new System.Drawing.Point(0, 25);
			this.lvFormPropertySets.Name = "lvFormPropertySets";
			this.lvFormPropertySets.ShowItemToolTips = true;
			this.lvFormPropertySets.Size = new System.Drawing.Size(458, 505);
			this.lvFormPropertySets.TabIndex = 2;
			this.lvFormPropertySets.UseCompatibleStateImageBehavior = false;
			this.lvFormPropertySets.View = System.Windows.Forms.View.Details;
			this.lvFormPropertySets.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
			this.lvFormPropertySets.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
			this.lvFormPropertySets.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
			this.lvFormPropertySets.SelectedIndexChanged += new System.EventHandler(this.lvFormPropertySets_SelectedIndexChanged);
			this.lvFormPropertySets.DoubleClick += new System.EventHandler(this.lvFormPropertySets_DoubleClick);
			this.lvFormPropertySets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvFormPropertySets_KeyDown);
			// 
			// chFormDataSetName
			// 
			this.chFormDataSetName.Name = "chFormDataSetName";
			this.chFormDataSetName.Text = "Nazwa";
			this.chFormDataSetName.Width = 140;
			// 
			// chFormDataSetValue
			// 
			this.chFormDataSetValue.Name = "chFormDataSetValue";
			this.chFormDataSetValue.Text = "Wartości";
			this.chFormDataSetValue.Width = 290;
			// 
			// tsFormDataSets
			// 
			this.tsFormDataSets.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAddDataSet,
            this.bEditDataSet,
            this.bDeleteDataSet});
			this.tsFormDataSets.Location = new System.Drawing.Point(0, 0);
			this.tsFormDataSets.Name = "tsFormDataSets";
			this.tsFormDataSets.Size = new System.Drawing.Size(458, 25);
			this.tsFormDataSets.TabIndex = 3;
			this.tsFormDataSets.Text = "toolStrip2";
			// 
			// bAddDataSet
			// 
			this.bAddDataSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bAddDataSet.Image = global::AutoMagicTest.Properties.Resources.add;
			this.bAddDataSet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bAddDataSet.Name = "bAddDataSet";
			this.bAddDataSet.Size = new System.Drawing.Size(23, 22);
			this.bAddDataSet.Text = "Dodaj zestaw danych";
			this.bAddDataSet.Click += new System.EventHandler(this.AddDataSet_Click);
			// 
			// bEditDataSet
			// 
			this.bEditDataSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bEditDataSet.Enabled = false;
			this.bEditDataSet.Image = global::AutoMagicTest.Properties.Resources.edit;
			this.bEditDataSet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bEditDataSet.Name = "bEditDataSet";
			this.bEditDataSet.Size = new System.Drawing.Size(23, 22);
			this.bEditDataSet.Text = "Edytuj zestaw danych";
			this.bEditDataSet.Click += new System.EventHandler(this.EditDataSet_Click);
			// 
			// bDeleteDataSet
			// 
			this.bDeleteDataSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bDeleteDataSet.Enabled = false;
			this.bDeleteDataSet.Image = global::AutoMagicTest.Properties.Resources.delete;
			this.bDeleteDataSet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bDeleteDataSet.Name = "bDeleteDataSet";
			this.bDeleteDataSet.Size = new System.Drawing.Size(23, 22);
			this.bDeleteDataSet.Text = "Usuń zestaw danych";
			this.bDeleteDataSet.Click += new System.EventHandler(this.DeleteDataSet_Click);
			// 
			// lNotSelectedForm
			// 
			this.lNotSelectedForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lNotSelectedForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lNotSelectedForm.Location = new System.Drawing.Point(0, 0);
			this.lNotSelectedForm.Name = "lNotSelectedForm";
			this.lNotSelectedForm.Size = new System.Drawing.Size(466, 556);
			this.lNotSelectedForm.TabIndex = 0;
			this.lNotSelectedForm.Text = "Nie wybrano elementu";
			this.lNotSelectedForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tpErrorPages
			// 
			this.tpErrorPages.Controls.Add(this.scErrors);
			this.tpErrorPages.Location = new System.Drawing.Point(4, 22);
			this.tpErrorPages.Name = "tpErrorPages";
			this.tpErrorPages.Padding = new System.Windows.Forms.Padding(3);
			this.tpErrorPages.Size = new System.Drawing.Size(976, 562);
			this.tpErrorPages.TabIndex = 1;
			this.tpErrorPages.Text = "Strony z błędami (0 stron, 0 błędów)";
			this.tpErrorPages.UseVisualStyleBackColor = true;
			// 
			// scErrors
			// 
			this.scErrors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scErrors.Location = new System.Drawing.Point(3, 3);
			this.scErrors.Name = "scErrors";
			// 
			// scErrors.Panel1
			// 
			this.scErrors.Panel1.Controls.Add(this.lvErrorPages);
			// 
			// scErrors.Panel2
			// 
			this.scErrors.Panel2.Controls.Add(this.pPageErrors);
			this.scErrors.Size = new System.Drawing.Size(970, 556);
			this.scErrors.SplitterDistance = 500;
			this.scErrors.TabIndex = 0;
			// 
			// lvErrorPages
			// 
			this.lvErrorPages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chErrorPageTitle,
            this.chErrorPageUrl,
            this.chErrorCount});
			this.lvErrorPages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvErrorPages.FullRowSelect = true;
			this.lvErrorPages.HideSelection = false;
			this.lvErrorPages.Location = new System.Drawing.Point(0, 0);
			this.lvErrorPages.MultiSelect = false;
			this.lvErrorPages.Name = "lvErrorPages";
			this.lvErrorPages.ShowItemToolTips = true;
			this.lvErrorPages.Size = new System.Drawing.Size(500, 556);
			this.lvErrorPages.TabIndex = 0;
			this.lvErrorPages.UseCompatibleStateImageBehavior = false;
			this.lvErrorPages.View = System.Windows.Forms.View.Details;
			this.lvErrorPages.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
			this.lvErrorPages.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
			this.lvErrorPages.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
			this.lvErrorPages.SelectedIndexChanged += new System.EventHandler(this.lvErrorPages_SelectedIndexChanged);
			this.lvErrorPages.DoubleClick += new System.EventHandler(this.lvErrorPages_DoubleClick);
			this.lvErrorPages.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvErrorPages_KeyDown);
			// 
			// chErrorPageTitle
			// 
			this.chErrorPageTitle.Name = "chErrorPageTitle";
			this.chErrorPageTitle.Text = "Strona";
			this.chErrorPageTitle.Width = 194;
			// 
			// chErrorPageUrl
			// 
			this.chErrorPageUrl.Name = "chErrorPageUrl";
			this.chErrorPageUrl.Text = "URL";
			this.chErrorPageUrl.Width = 194;
			// 
			// chErrorCount
			// 
			this.chErrorCount.Name = "chErrorCount";
			this.chErrorCount.Text = "Liczba błędów";
			this.chErrorCount.Width = 90;
			// 
			// pPageErrors
			// 
			this.pPageErrors.Controls.Add(this.pErrorPage);
			this.pPageErrors.Controls.Add(this.lNotSelectedErrorPage);
			this.pPageErrors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPageErrors.Location = new System.Drawing.Point(0, 0);
			this.pPageErrors.Name = "pPageErrors";
			this.pPageErrors.Size = new System.Drawing.Size(466, 556);
			this.pPageErrors.TabIndex = 3;
			// 
			// pErrorPage
			// 
			this.pErrorPage.Controls.Add(this.lvErrorPageErrors);
			this.pErrorPage.Controls.Add(this.tsErrorPage);
			this.pErrorPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pErrorPage.Location = new System.Drawing.Point(0, 0);
			this.pErrorPage.Name = "pErrorPage";
			this.pErrorPage.Size = new System.Drawing.Size(466, 556);
			this.pErrorPage.TabIndex = 4;
			this.pErrorPage.Visible = false;
			// 
			// lvErrorPageErrors
			// 
			this.lvErrorPageErrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chErrorType,
            this.chErrorLine,
            this.chErrorLinePosition,
            this.chErrorGroup,
            this.chErrorContent1,
            this.chErrorContent2,
            this.chErrorContent3,
            this.chErrorContent4});
			this.lvErrorPageErrors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvErrorPageErrors.FullRowSelect = true;
			this.lvErrorPageErrors.Location = new System.Drawing.Point(0, 25);
			this.lvErrorPageErrors.MultiSelect = false;
			this.lvErrorPageErrors.Name = "lvErrorPageErrors";
			this.lvErrorPageErrors.Size = new System.Drawing.Size(466, 531);
			this.lvErrorPageErrors.TabIndex = 3;
			this.lvErrorPageErrors.UseCompatibleStateImageBehavior = false;
			this.lvErrorPageErrors.View = System.Windows.Forms.View.Details;
			this.lvErrorPageErrors.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
			this.lvErrorPageErrors.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.ListView_ColumnWidthChanged);
			this.lvErrorPageErrors.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_ColumnWidthChanging);
			this.lvErrorPageErrors.SelectedIndexChanged += new System.EventHandler(this.lvErrorPageErrors_SelectedIndexChanged);
			this.lvErrorPageErrors.DoubleClick += new System.EventHandler(this.lvErrorPageErrors_DoubleClick);
			this.lvErrorPageErrors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvErrorPageErrors_KeyDown);
			// 
			// chErrorType
			// 
			this.chErrorType.Name = "chErrorType";
			this.chErrorType.Text = "Typ";
			this.chErrorType.Width = 150;
			// 
			// chErrorLine
			// 
			this.chErrorLine.Name = "chErrorLine";
			this.chErrorLine.Text = "Wiersz";
			this.chErrorLine.Width = 54;
			// 
			// chErrorLinePosition
			// 
			this.chErrorLinePosition.Name = "chErrorLinePosition";
			this.chErrorLinePosition.Text = "Kolumna";
			this.chErrorLinePosition.Width = 54;
			// 
			// chErrorGroup
			// 
			this.chErrorGroup.Name = "chErrorGroup";
			this.chErrorGroup.Text = "Grupa";
			this.chErrorGroup.Width = 70;
			// 
			// chErrorContent1
			// 
			this.chErrorContent1.Name = "chErrorContent1";
			this.chErrorContent1.Text = "Atrybut 1";
			this.chErrorContent1.Width = 150;
			// 
			// chErrorContent2
			// 
			this.chErrorContent2.Name = "chErrorContent2";
			this.chErrorContent2.Text = "Atrybut 2";
			this.chErrorContent2.Width = 150;
			// 
			// chErrorContent3
			// 
			this.chErrorContent3.Name = "chErrorContent3";
			this.chErrorContent3.Text = "Atrybut 3";
			this.chErrorContent3.Width = 150;
			// 
			// chErrorContent4
			// 
			this.chErrorContent4.Name = "chErrorContent4";
			this.chErrorContent4.Text = "Atrybut 4";
			this.chErrorContent4.Width = 150;
			// 
			// tsErrorPage
			// 
			this.tsErrorPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bErrorPagesOpenPage,
            this.toolStripSeparator2,
            this.lErrorPagesErrorGroup,
            this.ddbErrorPagesErrorGroup});
			this.tsErrorPage.Location = new System.Drawing.Point(0, 0);
			this.tsErrorPage.Name = "tsErrorPage";
			this.tsErrorPage.Size = new System.Drawing.Size(466, 25);
			this.tsErrorPage.TabIndex = 4;
			this.tsErrorPage.Text = "toolStrip1";
			// 
			// bErrorPagesOpenPage
			// 
			this.bErrorPagesOpenPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bErrorPagesOpenPage.Enabled = false;
			this.bErrorPagesOpenPage.Image = global::AutoMagicTest.Properties.Resources.open_page;
			this.bErrorPagesOpenPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bErrorPagesOpenPage.Name = "bErrorPagesOpenPage";
			this.bErrorPagesOpenPage.Size = new System.Drawing.Size(23, 22);
			this.bErrorPagesOpenPage.Text = "toolStripButton1";
			this.bErrorPagesOpenPage.Click += new System.EventHandler(this.bErrorPagesOpenPage_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// lErrorPagesErrorGroup
			// 
			this.lErrorPagesErrorGroup.Name = "lErrorPagesErrorGroup";
			this.lErrorPagesErrorGroup.Size = new System.Drawing.Size(42, 22);
			this.lErrorPagesErrorGroup.Text = "Grupy:";
			// 
			// ddbErrorPagesErrorGroup
			// 
			this.ddbErrorPagesErrorGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ddbErrorPagesErrorGroup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mErrorPagesErrorGroupAll,
            this.toolStripMenuItem3,
            this.mErrorPagesErrorGroupMain,
            this.mErrorPagesErrorGroupSEO});
			this.ddbErrorPagesErrorGroup.Image = ((System.Drawing.Image)(resources.GetObject("ddbErrorPagesErrorGroup.Image")));
			this.ddbErrorPagesErrorGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ddbErrorPagesErrorGroup.Name = "ddbErrorPagesErrorGroup";
			this.ddbErrorPagesErrorGroup.Size = new System.Drawing.Size(71, 22);
			this.ddbErrorPagesErrorGroup.Text = "Wszystkie";
			// 
			// mErrorPagesErrorGroupAll
			// 
			this.mErrorPagesErrorGroupAll.Checked = true;
			this.mErrorPagesErrorGroupAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mErrorPagesErrorGroupAll.Name = "mErrorPagesErrorGroupAll";
			this.mErrorPagesErrorGroupAll.Size = new System.Drawing.Size(141, 22);
			this.mErrorPagesErrorGroupAll.Tag = "0";
			this.mErrorPagesErrorGroupAll.Text = "Wszystkie";
			this.mErrorPagesErrorGroupAll.Click += new System.EventHandler(this.mErrorPagesErrorGroupAll_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(138, 6);
			this.toolStripMenuItem3.Tag = "-1";
			// 
			// mErrorPagesErrorGroupMain
			// 
			this.mErrorPagesErrorGroupMain.Checked = true;
			this.mErrorPagesErrorGroupMain.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mErrorPagesErrorGroupMain.Name = "mErrorPagesErrorGroupMain";
			this.mErrorPagesErrorGroupMain.Size = new System.Drawing.Size(141, 22);
			this.mErrorPagesErrorGroupMain.Tag = "1";
			this.mErrorPagesErrorGroupMain.Text = "Podstawowa";
			this.mErrorPagesErrorGroupMain.Click += new System.EventHandler(this.mErrorPagesErrorGroup_Click);
			// 
			// mErrorPagesErrorGroupSEO
			// 
			this.mErrorPagesErrorGroupSEO.Checked = true;
			this.mErrorPagesErrorGroupSEO.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mErrorPagesErrorGroupSEO.Name = "mErrorPagesErrorGroupSEO";
			this.mErrorPagesErrorGroupSEO.Size = new System.Drawing.Size(141, 22);
			this.mErrorPagesErrorGroupSEO.Tag = "2";
			this.mErrorPagesErrorGroupSEO.Text = "SEO";
			this.mErrorPagesErrorGroupSEO.Click += new System.EventHandler(this.mErrorPagesErrorGroup_Click);
			// 
			// lNotSelectedErrorPage
			// 
			this.lNotSelectedErrorPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lNotSelectedErrorPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lNotSelectedErrorPage.Location = new System.Drawing.Point(0, 0);
			this.lNotSelectedErrorPage.Name = "lNotSelectedErrorPage";
			this.lNotSelectedErrorPage.Size = new System.Drawing.Size(466, 556);
			this.lNotSelectedErrorPage.TabIndex = 0;
			this.lNotSelectedErrorPage.Text = "Nie wybrano elementu";
			this.lNotSelectedErrorPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmsPage
			// 
			this.cmsPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mPageStatusNone,
            this.mPageStatusPass,
            this.mPageStatusFail,
            this.mPageStatusRestriction});
			this.cmsPage.Name = "cmsPage";
			this.cmsPage.Size = new System.Drawing.Size(146, 92);
			// 
			// mPageStatusNone
			// 
			this.mPageStatusNone.Name = "mPageStatusNone";
			this.mPageStatusNone.Size = new System.Drawing.Size(145, 22);
			this.mPageStatusNone.Text = "Nieo&kreślony";
			this.mPageStatusNone.Click += new System.EventHandler(this.mPageStatusNone_Click);
			// 
			// mPageStatusPass
			// 
			this.mPageStatusPass.Image = global::AutoMagicTest.Properties.Resources.status_pass;
			this.mPageStatusPass.Name = "mPageStatusPass";
			this.mPageStatusPass.Size = new System.Drawing.Size(145, 22);
			this.mPageStatusPass.Text = "&Poprawny";
			this.mPageStatusPass.Click += new System.EventHandler(this.mPageStatusPass_Click);
			// 
			// mPageStatusFail
			// 
			this.mPageStatusFail.Image = global::AutoMagicTest.Properties.Resources.status_fail;
			this.mPageStatusFail.Name = "mPageStatusFail";
			this.mPageStatusFail.Size = new System.Drawing.Size(145, 22);
			this.mPageStatusFail.Text = "&Niepoprawny";
			this.mPageStatusFail.Click += new System.EventHandler(this.mPageStatusFail_Click);
			// 
			// mPageStatusRestriction
			// 
			this.mPageStatusRestriction.Image = global::AutoMagicTest.Properties.Resources.status_restriction;
			this.mPageStatusRestriction.Name = "mPageStatusRestriction";
			this.mPageStatusRestriction.Size = new System.Drawing.Size(145, 22);
			this.mPageStatusRestriction.Text = "&Ograniczony";
			this.mPageStatusRestriction.Click += new System.EventHandler(this.mPageStatusRestriction_Click);
			// 
			// tStarter
			// 
			this.tStarter.Interval = 500;
			this.tStarter.Tick += new System.EventHandler(this.tStarter_Tick);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "Wszystkie pliki|*.*";
			// 
			// VersionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 661);
			this.Controls.Add(this.tabs);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.menuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.MinimumSize = new System.Drawing.Size(700, 700);
			this.Name = "VersionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wersja - AutoMagicTest";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VersionForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VersionForm_FormClosed);
			this.Load += new System.EventHandler(this.VersionForm_Load);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.tabs.ResumeLayout(false);
			this.tpPages.ResumeLayout(false);
			this.scPages.Panel1.ResumeLayout(false);
			this.scPages.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scPages)).EndInit();
			this.scPages.ResumeLayout(false);
			this.tcPage.ResumeLayout(false);
			this.tpPageProperties.ResumeLayout(false);
			this.tpPageProperties.PerformLayout();
			this.gbPageAttachments.ResumeLayout(false);
			this.tpPageForms.ResumeLayout(false);
			this.tpPageForms.PerformLayout();
			this.tsPageForms.ResumeLayout(false);
			this.tsPageForms.PerformLayout();
			this.tpPageElements.ResumeLayout(false);
			this.tpPageElements.PerformLayout();
			this.tsPageElements.ResumeLayout(false);
			this.tsPageElements.PerformLayout();
			this.tpPageErrors.ResumeLayout(false);
			this.tpPageErrors.PerformLayout();
			this.tsPageErrors.ResumeLayout(false);
			this.tsPageErrors.PerformLayout();
			this.tpPageFiles.ResumeLayout(false);
			this.tpPageFiles.PerformLayout();
			this.tsPageFiles.ResumeLayout(false);
			this.tsPageFiles.PerformLayout();
			this.tpPageStatistics.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tpPageSizes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPageSizes)).EndInit();
			this.tpPageSpeeds.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPageSpeeds)).EndInit();
			this.tpPageSEO.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPageSEO)).EndInit();
			this.tpForms.ResumeLayout(false);
			this.scForms.Panel1.ResumeLayout(false);
			this.scForms.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scForms)).EndInit();
			this.scForms.ResumeLayout(false);
			this.tcForm.ResumeLayout(false);
			this.tpFormElements.ResumeLayout(false);
			this.tpFormPages.ResumeLayout(false);
			this.tpFormPages.PerformLayout();
			this.tsFormPages.ResumeLayout(false);
			this.tsFormPages.PerformLayout();
			this.tpFormDataSets.ResumeLayout(false);
			this.tpFormDataSets.PerformLayout();
			this.tsFormDataSets.ResumeLayout(false);
			this.tsFormDataSets.PerformLayout();
			this.tpErrorPages.ResumeLayout(false);
			this.scErrors.Panel1.ResumeLayout(false);
			this.scErrors.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scErrors)).EndInit();
			this.scErrors.ResumeLayout(false);
			this.pPageErrors.ResumeLayout(false);
			this.pErrorPage.ResumeLayout(false);
			this.pErrorPage.PerformLayout();
			this.tsErrorPage.ResumeLayout(false);
			this.tsErrorPage.PerformLayout();
			this.cmsPage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
