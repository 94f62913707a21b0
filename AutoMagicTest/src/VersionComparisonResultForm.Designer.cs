namespace AutoMagicTest
{
    public partial class VersionComparisonResultForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionComparisonResultForm));
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.bExportToFile = new System.Windows.Forms.Button();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            this.Element = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.More = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scConfig = new System.Windows.Forms.SplitContainer();
            this.gbMainConfig = new System.Windows.Forms.GroupBox();
            this.tcConfig = new System.Windows.Forms.TabControl();
            this.tabBasic = new System.Windows.Forms.TabPage();
            this.gbOther = new System.Windows.Forms.GroupBox();
            this.tbLocale = new System.Windows.Forms.TextBox();
            this.chbDisableHtmlStructureErrors = new System.Windows.Forms.CheckBox();
            this.lLocale = new System.Windows.Forms.Label();
            this.chbReduceMemoryRequirements = new System.Windows.Forms.CheckBox();
            this.gbExternallLinks = new System.Windows.Forms.GroupBox();
            this.chbCheckExternalLinks = new System.Windows.Forms.CheckBox();
            this.gbInternalLinks = new System.Windows.Forms.GroupBox();
            this.chbIncludeUrlsWithHttpsScheme = new System.Windows.Forms.CheckBox();
            this.chbIncludeUrlsWithHttpScheme = new System.Windows.Forms.CheckBox();
            this.chbIncludeUrlsWithSubdomain = new System.Windows.Forms.CheckBox();
            this.tabPageAccess = new System.Windows.Forms.TabPage();
            this.gbProxy = new System.Windows.Forms.GroupBox();
            this.chbProxyAuthorizationRequired = new System.Windows.Forms.CheckBox();
            this.tbProxyPassword = new System.Windows.Forms.TextBox();
            this.lProxyPassword = new System.Windows.Forms.Label();
            this.tbProxyUserName = new System.Windows.Forms.TextBox();
            this.lProxyUserName = new System.Windows.Forms.Label();
            this.tbProxyUrl = new System.Windows.Forms.TextBox();
            this.lProxyUrl = new System.Windows.Forms.Label();
            this.chbUseProxy = new System.Windows.Forms.CheckBox();
            this.gbHttpAuthorization = new System.Windows.Forms.GroupBox();
            this.chbHttpAuthorizationRequired = new System.Windows.Forms.CheckBox();
            this.tbHttpAuthorizationPassword = new System.Windows.Forms.TextBox();
            this.lHttpAuthorizationUserName = new System.Windows.Forms.Label();
            this.lHttpAuthorizationPassword = new System.Windows.Forms.Label();
            this.tbHttpAuthorizationUserName = new System.Windows.Forms.TextBox();
            this.tabLogin = new System.Windows.Forms.TabPage();
            this.chbLoginBeforeBeingAnalyzed = new System.Windows.Forms.CheckBox();
            this.tbLoginUrl = new System.Windows.Forms.TextBox();
            this.lLoginUrl = new System.Windows.Forms.Label();
            this.chbLoginRequired = new System.Windows.Forms.CheckBox();
            this.tabPageRules = new System.Windows.Forms.TabPage();
            this.chbAnalyzeAllPages = new System.Windows.Forms.CheckBox();
            this.gbBlackPageRules = new System.Windows.Forms.GroupBox();
            this.lbBlackPageRules = new System.Windows.Forms.ListBox();
            this.gbWhitePageRules = new System.Windows.Forms.GroupBox();
            this.lvWhitePageRules = new System.Windows.Forms.ListView();
            this.chWhitePageRuleContent = new System.Windows.Forms.ColumnHeader();
            this.chWhitePageRuleNumberOfOccurrences = new System.Windows.Forms.ColumnHeader();
            this.gbComparedConfig = new System.Windows.Forms.GroupBox();
            this.tcConfig2 = new System.Windows.Forms.TabControl();
            this.tabBasic2 = new System.Windows.Forms.TabPage();
            this.gbOther2 = new System.Windows.Forms.GroupBox();
            this.tbLocale2 = new System.Windows.Forms.TextBox();
            this.chbDisableHtmlStructureErrors2 = new System.Windows.Forms.CheckBox();
            this.lLocale2 = new System.Windows.Forms.Label();
            this.chbReduceMemoryRequirements2 = new System.Windows.Forms.CheckBox();
            this.gbExternalLinks2 = new System.Windows.Forms.GroupBox();
            this.chbCheckExternalLinks2 = new System.Windows.Forms.CheckBox();
            this.gbInternalLinks2 = new System.Windows.Forms.GroupBox();
            this.chbIncludeUrlsWithHttpsScheme2 = new System.Windows.Forms.CheckBox();
            this.chbIncludeUrlsWithHttpScheme2 = new System.Windows.Forms.CheckBox();
            this.chbIncludeUrlsWithSubdomain2 = new System.Windows.Forms.CheckBox();
            this.tabPageAccess2 = new System.Windows.Forms.TabPage();
            this.gbProxy2 = new System.Windows.Forms.GroupBox();
            this.chbProxyAuthorizationRequired2 = new System.Windows.Forms.CheckBox();
            this.tbProxyPassword2 = new System.Windows.Forms.TextBox();
            this.lProxyPassword2 = new System.Windows.Forms.Label();
            this.tbProxyUserName2 = new System.Windows.Forms.TextBox();
            this.lProxyUserName2 = new System.Windows.Forms.Label();
            this.tbProxyUrl2 = new System.Windows.Forms.TextBox();
            this.lProxyUrl2 = new System.Windows.Forms.Label();
            this.chbUseProxy2 = new System.Windows.Forms.CheckBox();
            this.gbHttpAuthorization2 = new System.Windows.Forms.GroupBox();
            this.chbHttpAuthorizationRequired2 = new System.Windows.Forms.CheckBox();
            this.tbHttpAuthorizationPassword2 = new System.Windows.Forms.TextBox();
            this.lHttpAuthorizationUserName2 = new System.Windows.Forms.Label();
            this.lHttpAuthorizationPassword2 = new System.Windows.Forms.Label();
            this.tbHttpAuthorizationUserName2 = new System.Windows.Forms.TextBox();
            this.tabLogin2 = new System.Windows.Forms.TabPage();
            this.chbLoginBeforeBeingAnalyzed2 = new System.Windows.Forms.CheckBox();
            this.tbLoginUrl2 = new System.Windows.Forms.TextBox();
            this.lLoginUrl2 = new System.Windows.Forms.Label();
            this.chbLoginRequired2 = new System.Windows.Forms.CheckBox();
            this.tabPageRules2 = new System.Windows.Forms.TabPage();
            this.chbAnalyzeAllPages2 = new System.Windows.Forms.CheckBox();
            this.gbBlackPageRules2 = new System.Windows.Forms.GroupBox();
            this.lbBlackPageRules2 = new System.Windows.Forms.ListBox();
            this.gbWhitePageRules2 = new System.Windows.Forms.GroupBox();
            this.lvWhitePageRules2 = new System.Windows.Forms.ListView();
            this.chWhitePageRuleContent2 = new System.Windows.Forms.ColumnHeader();
            this.chWhitePageRuleNumberOfOccurrences2 = new System.Windows.Forms.ColumnHeader();
            this.scModifiedErrorPages = new System.Windows.Forms.SplitContainer();
            this.lvModifiedErrorPages = new System.Windows.Forms.ListView();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.bOpenModifiedErrorPage = new System.Windows.Forms.ToolStripButton();
            this.scModifiedErrorPage = new System.Windows.Forms.SplitContainer();
            this.lvModifiedErrorPageParameters = new System.Windows.Forms.ListView();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.lModifiedErrorPageParameters = new System.Windows.Forms.Label();
            this.scModifiedErrorPagesDifferences = new System.Windows.Forms.SplitContainer();
            this.rtbModifiedPageErrors = new System.Windows.Forms.RichTextBox();
            this.lMainVersionName = new System.Windows.Forms.Label();
            this.rtbModifiedOtherPageErrors = new System.Windows.Forms.RichTextBox();
            this.lComparedVersionName = new System.Windows.Forms.Label();
            this.lNoSelected1 = new System.Windows.Forms.Label();
            this.scModifiedPages = new System.Windows.Forms.SplitContainer();
            this.lvModifiedPages = new System.Windows.Forms.ListView();
            this.chModifiedPageUrl = new System.Windows.Forms.ColumnHeader();
            this.chModifiedPageMethod = new System.Windows.Forms.ColumnHeader();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bOpenModifiedPage = new System.Windows.Forms.ToolStripButton();
            this.scModifiedPage = new System.Windows.Forms.SplitContainer();
            this.lvModifiedPageParameters = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.lModifiedPageParameters = new System.Windows.Forms.Label();
            this.wbModifiedPage = new System.Windows.Forms.WebBrowser();
            this.lNoSelected2 = new System.Windows.Forms.Label();
            this.scErrorPages = new System.Windows.Forms.SplitContainer();
            this.lvErrorPages = new System.Windows.Forms.ListView();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.bOpenErrorPage = new System.Windows.Forms.ToolStripButton();
            this.rtbPageErrors = new System.Windows.Forms.RichTextBox();
            this.lNoSelected3 = new System.Windows.Forms.Label();
            this.scForms = new System.Windows.Forms.SplitContainer();
            this.lvForms = new System.Windows.Forms.ListView();
            this.chFormAction = new System.Windows.Forms.ColumnHeader();
            this.chFormMethod = new System.Windows.Forms.ColumnHeader();
            this.chFormName = new System.Windows.Forms.ColumnHeader();
            this.lFormElements = new System.Windows.Forms.Label();
            this.lvFormElements = new System.Windows.Forms.ListView();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.lNoSelected4 = new System.Windows.Forms.Label();
            this.scPages = new System.Windows.Forms.SplitContainer();
            this.lvPages = new System.Windows.Forms.ListView();
            this.chNewPageUrl = new System.Windows.Forms.ColumnHeader();
            this.chNewPageMethod = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bOpenPage = new System.Windows.Forms.ToolStripButton();
            this.tcPage = new System.Windows.Forms.TabControl();
            this.tpPageProperties = new System.Windows.Forms.TabPage();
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
            this.tpPageElements = new System.Windows.Forms.TabPage();
            this.lvPageElements = new System.Windows.Forms.ListView();
            this.chPageElementName = new System.Windows.Forms.ColumnHeader();
            this.chPageElementType = new System.Windows.Forms.ColumnHeader();
            this.lNoSelected5 = new System.Windows.Forms.Label();
            this.lInfo = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.mExportToFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mExportToCSVFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mExportToXMLFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mExportToPDFFile = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scConfig)).BeginInit();
            this.scConfig.Panel1.SuspendLayout();
            this.scConfig.Panel2.SuspendLayout();
            this.scConfig.SuspendLayout();
            this.gbMainConfig.SuspendLayout();
            this.tcConfig.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.gbOther.SuspendLayout();
            this.gbExternallLinks.SuspendLayout();
            this.gbInternalLinks.SuspendLayout();
            this.tabPageAccess.SuspendLayout();
            this.gbProxy.SuspendLayout();
            this.gbHttpAuthorization.SuspendLayout();
            this.tabLogin.SuspendLayout();
            this.tabPageRules.SuspendLayout();
            this.gbBlackPageRules.SuspendLayout();
            this.gbWhitePageRules.SuspendLayout();
            this.gbComparedConfig.SuspendLayout();
            this.tcConfig2.SuspendLayout();
            this.tabBasic2.SuspendLayout();
            this.gbOther2.SuspendLayout();
            this.gbExternalLinks2.SuspendLayout();
            this.gbInternalLinks2.SuspendLayout();
            this.tabPageAccess2.SuspendLayout();
            this.gbProxy2.SuspendLayout();
            this.gbHttpAuthorization2.SuspendLayout();
            this.tabLogin2.SuspendLayout();
            this.tabPageRules2.SuspendLayout();
            this.gbBlackPageRules2.SuspendLayout();
            this.gbWhitePageRules2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scModifiedErrorPages)).BeginInit();
            this.scModifiedErrorPages.Panel1.SuspendLayout();
            this.scModifiedErrorPages.Panel2.SuspendLayout();
            this.scModifiedErrorPages.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scModifiedErrorPage)).BeginInit();
            this.scModifiedErrorPage.Panel1.SuspendLayout();
            this.scModifiedErrorPage.Panel2.SuspendLayout();
            this.scModifiedErrorPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scModifiedErrorPagesDifferences)).BeginInit();
            this.scModifiedErrorPagesDifferences.Panel1.SuspendLayout();
            this.scModifiedErrorPagesDifferences.Panel2.SuspendLayout();
            this.scModifiedErrorPagesDifferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scModifiedPages)).BeginInit();
            this.scModifiedPages.Panel1.SuspendLayout();
            this.scModifiedPages.Panel2.SuspendLayout();
            this.scModifiedPages.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scModifiedPage)).BeginInit();
            this.scModifiedPage.Panel1.SuspendLayout();
            this.scModifiedPage.Panel2.SuspendLayout();
            this.scModifiedPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scErrorPages)).BeginInit();
            this.scErrorPages.Panel1.SuspendLayout();
            this.scErrorPages.Panel2.SuspendLayout();
            this.scErrorPages.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scForms)).BeginInit();
            this.scForms.Panel1.SuspendLayout();
            this.scForms.Panel2.SuspendLayout();
            this.scForms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPages)).BeginInit();
            this.scPages.Panel1.SuspendLayout();
            this.scPages.Panel2.SuspendLayout();
            this.scPages.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tcPage.SuspendLayout();
            this.tpPageProperties.SuspendLayout();
            this.tpPageForms.SuspendLayout();
            this.tpPageElements.SuspendLayout();
            this.mExportToFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.bExportToFile);
            this.scMain.Panel1.Controls.Add(this.dgvResult);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scConfig);
            this.scMain.Panel2.Controls.Add(this.scModifiedErrorPages);
            this.scMain.Panel2.Controls.Add(this.scModifiedPages);
            this.scMain.Panel2.Controls.Add(this.scErrorPages);
            this.scMain.Panel2.Controls.Add(this.scForms);
            this.scMain.Panel2.Controls.Add(this.scPages);
            this.scMain.Panel2.Controls.Add(this.lInfo);
            this.scMain.Size = new System.Drawing.Size(984, 661);
            this.scMain.SplitterDistance = 550;
            this.scMain.TabIndex = 1;
            // 
            // bExportToFile
            // 
            this.bExportToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bExportToFile.Location = new System.Drawing.Point(452, 626);
            this.bExportToFile.Name = "bExportToFile";
            this.bExportToFile.Size = new System.Drawing.Size(95, 23);
            this.bExportToFile.TabIndex = 2;
            this.bExportToFile.Text = "Eksport do pliku";
            this.bExportToFile.UseVisualStyleBackColor = true;
            this.bExportToFile.Click += new System.EventHandler(this.bExportToFile_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResult.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.ColumnHeadersVisible = false;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Element,
            this.Version1,
            this.Version2,
            this.More});
            this.dgvResult.Location = new System.Drawing.Point(0, 0);
            this.dgvResult.MultiSelect = false;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvResult.RowTemplate.ReadOnly = true;
            this.dgvResult.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.Size = new System.Drawing.Size(550, 620);
            this.dgvResult.TabIndex = 0;
            this.dgvResult.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvResult_RowStateChanged);
            // 
            // Element
            // 
            this.Element.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Element.Frozen = true;
            this.Element.HeaderText = "Element";
            this.Element.MinimumWidth = 80;
            this.Element.Name = "Element";
            this.Element.ReadOnly = true;
            this.Element.Width = 80;
            // 
            // Version1
            // 
            this.Version1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Version1.HeaderText = "Wersja 1";
            this.Version1.MinimumWidth = 100;
            this.Version1.Name = "Version1";
            this.Version1.ReadOnly = true;
            // 
            // Version2
            // 
            this.Version2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Version2.HeaderText = "Wersja 2";
            this.Version2.MinimumWidth = 100;
            this.Version2.Name = "Version2";
            this.Version2.ReadOnly = true;
            // 
            // More
            // 
            this.More.HeaderText = "Więcj";
            this.More.Name = "More";
            this.More.ReadOnly = true;
            this.More.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.More.Width = 17;
            // 
            // scConfig
            // 
            this.scConfig.Location = new System.Drawing.Point(268, 12);
            this.scConfig.Name = "scConfig";
            this.scConfig.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scConfig.Panel1
            // 
            this.scConfig.Panel1.AutoScroll = true;
            this.scConfig.Panel1.Controls.Add(this.gbMainConfig);
            // 
            // scConfig.Panel2
            // 
            this.scConfig.Panel2.AutoScroll = true;
            this.scConfig.Panel2.Controls.Add(this.gbComparedConfig);
            this.scConfig.Size = new System.Drawing.Size(149, 175);
            this.scConfig.SplitterDistance = 86;
            this.scConfig.TabIndex = 7;
            this.scConfig.Visible = false;
            // 
            // gbMainConfig
            // 
            this.gbMainConfig.Controls.Add(this.tcConfig);
            this.gbMainConfig.Location = new System.Drawing.Point(0, 0);
            this.gbMainConfig.Name = "gbMainConfig";
            this.gbMainConfig.Size = new System.Drawing.Size(450, 380);
            this.gbMainConfig.TabIndex = 8;
            this.gbMainConfig.TabStop = false;
            this.gbMainConfig.Text = "gbMainConfig";
            // 
            // tcConfig
            // 
            this.tcConfig.Controls.Add(this.tabBasic);
            this.tcConfig.Controls.Add(this.tabPageAccess);
            this.tcConfig.Controls.Add(this.tabLogin);
            this.tcConfig.Controls.Add(this.tabPageRules);
            this.tcConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcConfig.Location = new System.Drawing.Point(3, 16);
            this.tcConfig.Multiline = true;
            this.tcConfig.Name = "tcConfig";
            this.tcConfig.SelectedIndex = 0;
            this.tcConfig.Size = new System.Drawing.Size(444, 361);
            this.tcConfig.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tcConfig.TabIndex = 7;
            this.tcConfig.SelectedIndexChanged += new System.EventHandler(this.tcConfig_SelectedIndexChanged);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.gbOther);
            this.tabBasic.Controls.Add(this.gbExternallLinks);
            this.tabBasic.Controls.Add(this.gbInternalLinks);
            this.tabBasic.Location = new System.Drawing.Point(4, 22);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasic.Size = new System.Drawing.Size(436, 335);
            this.tabBasic.TabIndex = 0;
            this.tabBasic.Text = "Podstawowe";
            this.tabBasic.UseVisualStyleBackColor = true;
            // 
            // gbOther
            // 
            this.gbOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOther.Controls.Add(this.tbLocale);
            this.gbOther.Controls.Add(this.chbDisableHtmlStructureErrors);
            this.gbOther.Controls.Add(this.lLocale);
            this.gbOther.Controls.Add(this.chbReduceMemoryRequirements);
            this.gbOther.Location = new System.Drawing.Point(6, 147);
            this.gbOther.Name = "gbOther";
            this.gbOther.Size = new System.Drawing.Size(422, 109);
            this.gbOther.TabIndex = 17;
            this.gbOther.TabStop = false;
            this.gbOther.Text = "Inne";
            // 
            // tbLocale
            // 
            this.tbLocale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocale.Enabled = false;
            this.tbLocale.Location = new System.Drawing.Point(6, 78);
            this.tbLocale.MaxLength = 255;
            this.tbLocale.Name = "tbLocale";
            this.tbLocale.ReadOnly = true;
            this.tbLocale.Size = new System.Drawing.Size(410, 20);
            this.tbLocale.TabIndex = 12;
            // 
            // chbDisableHtmlStructureErrors
            // 
            this.chbDisableHtmlStructureErrors.AutoSize = true;
            this.chbDisableHtmlStructureErrors.Checked = true;
            this.chbDisableHtmlStructureErrors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbDisableHtmlStructureErrors.Enabled = false;
            this.chbDisableHtmlStructureErrors.Location = new System.Drawing.Point(6, 19);
            this.chbDisableHtmlStructureErrors.Name = "chbDisableHtmlStructureErrors";
            this.chbDisableHtmlStructureErrors.Size = new System.Drawing.Size(217, 17);
            this.chbDisableHtmlStructureErrors.TabIndex = 10;
            this.chbDisableHtmlStructureErrors.Text = "Pomijaj błędy dotyczące struktury HTML";
            this.chbDisableHtmlStructureErrors.UseVisualStyleBackColor = true;
            // 
            // lLocale
            // 
            this.lLocale.AutoSize = true;
            this.lLocale.Location = new System.Drawing.Point(6, 62);
            this.lLocale.Name = "lLocale";
            this.lLocale.Size = new System.Drawing.Size(156, 13);
            this.lLocale.TabIndex = 8;
            this.lLocale.Text = "Język używany podczas analizy";
            // 
            // chbReduceMemoryRequirements
            // 
            this.chbReduceMemoryRequirements.AutoSize = true;
            this.chbReduceMemoryRequirements.Enabled = false;
            this.chbReduceMemoryRequirements.Location = new System.Drawing.Point(6, 42);
            this.chbReduceMemoryRequirements.Name = "chbReduceMemoryRequirements";
            this.chbReduceMemoryRequirements.Size = new System.Drawing.Size(401, 17);
            this.chbReduceMemoryRequirements.TabIndex = 11;
            this.chbReduceMemoryRequirements.Text = "Nie wyświetlaj mapy i elementów strony, aby zmniejszyć ilość potrzebnej pamięci";
            this.chbReduceMemoryRequirements.UseVisualStyleBackColor = true;
            // 
            // gbExternallLinks
            // 
            this.gbExternallLinks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbExternallLinks.Controls.Add(this.chbCheckExternalLinks);
            this.gbExternallLinks.Location = new System.Drawing.Point(6, 100);
            this.gbExternallLinks.Name = "gbExternallLinks";
            this.gbExternallLinks.Size = new System.Drawing.Size(422, 41);
            this.gbExternallLinks.TabIndex = 16;
            this.gbExternallLinks.TabStop = false;
            this.gbExternallLinks.Text = "Linki zewnętrzne";
            // 
            // chbCheckExternalLinks
            // 
            this.chbCheckExternalLinks.AutoSize = true;
            this.chbCheckExternalLinks.Enabled = false;
            this.chbCheckExternalLinks.Location = new System.Drawing.Point(6, 19);
            this.chbCheckExternalLinks.Name = "chbCheckExternalLinks";
            this.chbCheckExternalLinks.Size = new System.Drawing.Size(153, 17);
            this.chbCheckExternalLinks.TabIndex = 12;
            this.chbCheckExternalLinks.Text = "Sprawdzaj zewnętrzne linki";
            this.chbCheckExternalLinks.UseVisualStyleBackColor = true;
            // 
            // gbInternalLinks
            // 
            this.gbInternalLinks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInternalLinks.Controls.Add(this.chbIncludeUrlsWithHttpsScheme);
            this.gbInternalLinks.Controls.Add(this.chbIncludeUrlsWithHttpScheme);
            this.gbInternalLinks.Controls.Add(this.chbIncludeUrlsWithSubdomain);
            this.gbInternalLinks.Location = new System.Drawing.Point(6, 6);
            this.gbInternalLinks.Name = "gbInternalLinks";
            this.gbInternalLinks.Size = new System.Drawing.Size(420, 88);
            this.gbInternalLinks.TabIndex = 13;
            this.gbInternalLinks.TabStop = false;
            this.gbInternalLinks.Text = "Linki wewnętrzne";
            // 
            // chbIncludeUrlsWithHttpsScheme
            // 
            this.chbIncludeUrlsWithHttpsScheme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chbIncludeUrlsWithHttpsScheme.AutoEllipsis = true;
            this.chbIncludeUrlsWithHttpsScheme.Enabled = false;
            this.chbIncludeUrlsWithHttpsScheme.Location = new System.Drawing.Point(6, 42);
            this.chbIncludeUrlsWithHttpsScheme.Name = "chbIncludeUrlsWithHttpsScheme";
            this.chbIncludeUrlsWithHttpsScheme.Size = new System.Drawing.Size(408, 17);
            this.chbIncludeUrlsWithHttpsScheme.TabIndex = 4;
            this.chbIncludeUrlsWithHttpsScheme.Text = "Uwzględniaj adresy ze schematem HTTPS";
            this.chbIncludeUrlsWithHttpsScheme.UseVisualStyleBackColor = true;
            // 
            // chbIncludeUrlsWithHttpScheme
            // 
            this.chbIncludeUrlsWithHttpScheme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chbIncludeUrlsWithHttpScheme.AutoEllipsis = true;
            this.chbIncludeUrlsWithHttpScheme.Enabled = false;
            this.chbIncludeUrlsWithHttpScheme.Location = new System.Drawing.Point(6, 19);
            this.chbIncludeUrlsWithHttpScheme.Name = "chbIncludeUrlsWithHttpScheme";
            this.chbIncludeUrlsWithHttpScheme.Size = new System.Drawing.Size(408, 17);
            this.chbIncludeUrlsWithHttpScheme.TabIndex = 3;
            this.chbIncludeUrlsWithHttpScheme.Text = "Uwzględniaj adresy ze schematem HTTP";
            this.chbIncludeUrlsWithHttpScheme.UseVisualStyleBackColor = true;
            // 
            // chbIncludeUrlsWithSubdomain
            // 
            this.chbIncludeUrlsWithSubdomain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chbIncludeUrlsWithSubdomain.AutoEllipsis = true;
            this.chbIncludeUrlsWithSubdomain.Enabled = false;
            this.chbIncludeUrlsWithSubdomain.Location = new System.Drawing.Point(6, 65);
            this.chbIncludeUrlsWithSubdomain.Name = "chbIncludeUrlsWithSubdomain";
            this.chbIncludeUrlsWithSubdomain.Size = new System.Drawing.Size(408, 17);
            this.chbIncludeUrlsWithSubdomain.TabIndex = 2;
            this.chbIncludeUrlsWithSubdomain.Text = "Uwzględniaj adresy z subdomenami";
            this.chbIncludeUrlsWithSubdomain.UseVisualStyleBackColor = true;
            // 
            // tabPageAccess
            // 
            this.tabPageAccess.Controls.Add(this.gbProxy);
            this.tabPageAccess.Controls.Add(this.gbHttpAuthorization);
            this.tabPageAccess.Location = new System.Drawing.Point(4, 22);
            this.tabPageAccess.Name = "tabPageAccess";
            this.tabPageAccess.Size = new System.Drawing.Size(436, 335);
            this.tabPageAccess.TabIndex = 3;
            this.tabPageAccess.Text = "Dostep do strony";
            this.tabPageAccess.UseVisualStyleBackColor = true;
            // 
            // gbProxy
            // 
            this.gbProxy.Controls.Add(this.chbProxyAuthorizationRequired);
            this.gbProxy.Controls.Add(this.tbProxyPassword);
            this.gbProxy.Controls.Add(this.lProxyPassword);
            this.gbProxy.Controls.Add(this.tbProxyUserName);
            this.gbProxy.Controls.Add(this.lProxyUserName);
            this.gbProxy.Controls.Add(this.tbProxyUrl);
            this.gbProxy.Controls.Add(this.lProxyUrl);
            this.gbProxy.Controls.Add(this.chbUseProxy);
            this.gbProxy.Location = new System.Drawing.Point(3, 130);
            this.gbProxy.Name = "gbProxy";
            this.gbProxy.Size = new System.Drawing.Size(430, 184);
            this.gbProxy.TabIndex = 14;
            this.gbProxy.TabStop = false;
            this.gbProxy.Text = "Serwer PROXY";
            // 
            // chbProxyAuthorizationRequired
            // 
            this.chbProxyAuthorizationRequired.AutoSize = true;
            this.chbProxyAuthorizationRequired.Enabled = false;
            this.chbProxyAuthorizationRequired.Location = new System.Drawing.Point(6, 81);
            this.chbProxyAuthorizationRequired.Name = "chbProxyAuthorizationRequired";
            this.chbProxyAuthorizationRequired.Size = new System.Drawing.Size(145, 17);
            this.chbProxyAuthorizationRequired.TabIndex = 5;
            this.chbProxyAuthorizationRequired.Text = "Wymaga uwierzytelnienia";
            this.chbProxyAuthorizationRequired.UseVisualStyleBackColor = true;
            // 
            // tbProxyPassword
            // 
            this.tbProxyPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProxyPassword.Enabled = false;
            this.tbProxyPassword.Location = new System.Drawing.Point(6, 156);
            this.tbProxyPassword.MaxLength = 255;
            this.tbProxyPassword.Name = "tbProxyPassword";
            this.tbProxyPassword.ReadOnly = true;
            this.tbProxyPassword.Size = new System.Drawing.Size(416, 20);
            this.tbProxyPassword.TabIndex = 7;
            this.tbProxyPassword.UseSystemPasswordChar = true;
            // 
            // lProxyPassword
            // 
            this.lProxyPassword.AutoSize = true;
            this.lProxyPassword.Location = new System.Drawing.Point(6, 140);
            this.lProxyPassword.Name = "lProxyPassword";
            this.lProxyPassword.Size = new System.Drawing.Size(36, 13);
            this.lProxyPassword.TabIndex = 13;
            this.lProxyPassword.Text = "Hasło";
            // 
            // tbProxyUserName
            // 
            this.tbProxyUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProxyUserName.Enabled = false;
            this.tbProxyUserName.Location = new System.Drawing.Point(6, 117);
            this.tbProxyUserName.MaxLength = 255;
            this.tbProxyUserName.Name = "tbProxyUserName";
            this.tbProxyUserName.ReadOnly = true;
            this.tbProxyUserName.Size = new System.Drawing.Size(416, 20);
            this.tbProxyUserName.TabIndex = 6;
            // 
            // lProxyUserName
            // 
            this.lProxyUserName.AutoSize = true;
            this.lProxyUserName.Location = new System.Drawing.Point(6, 101);
            this.lProxyUserName.Name = "lProxyUserName";
            this.lProxyUserName.Size = new System.Drawing.Size(102, 13);
            this.lProxyUserName.TabIndex = 11;
            this.lProxyUserName.Text = "Nazwa użytkownika";
            // 
            // tbProxyUrl
            // 
            this.tbProxyUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProxyUrl.Enabled = false;
            this.tbProxyUrl.Location = new System.Drawing.Point(6, 55);
            this.tbProxyUrl.MaxLength = 255;
            this.tbProxyUrl.Name = "tbProxyUrl";
            this.tbProxyUrl.ReadOnly = true;
            this.tbProxyUrl.Size = new System.Drawing.Size(416, 20);
            this.tbProxyUrl.TabIndex = 4;
            // 
            // lProxyUrl
            // 
            this.lProxyUrl.AutoSize = true;
            this.lProxyUrl.Location = new System.Drawing.Point(6, 39);
            this.lProxyUrl.Name = "lProxyUrl";
            this.lProxyUrl.Size = new System.Drawing.Size(74, 13);
            this.lProxyUrl.TabIndex = 9;
            this.lProxyUrl.Text = "Adres serwera";
            // 
            // chbUseProxy
            // 
            this.chbUseProxy.AutoSize = true;
            this.chbUseProxy.Enabled = false;
            this.chbUseProxy.Location = new System.Drawing.Point(6, 19);
            this.chbUseProxy.Name = "chbUseProxy";
            this.chbUseProxy.Size = new System.Drawing.Size(140, 17);
            this.chbUseProxy.TabIndex = 3;
            this.chbUseProxy.Text = "Używaj serwera PROXY";
            this.chbUseProxy.UseVisualStyleBackColor = true;
            // 
            // gbHttpAuthorization
            // 
            this.gbHttpAuthorization.Controls.Add(this.chbHttpAuthorizationRequired);
            this.gbHttpAuthorization.Controls.Add(this.tbHttpAuthorizationPassword);
            this.gbHttpAuthorization.Controls.Add(this.lHttpAuthorizationUserName);
            this.gbHttpAuthorization.Controls.Add(this.lHttpAuthorizationPassword);
            this.gbHttpAuthorization.Controls.Add(this.tbHttpAuthorizationUserName);
            this.gbHttpAuthorization.Location = new System.Drawing.Point(3, 3);
            this.gbHttpAuthorization.Name = "gbHttpAuthorization";
            this.gbHttpAuthorization.Size = new System.Drawing.Size(430, 121);
            this.gbHttpAuthorization.TabIndex = 13;
            this.gbHttpAuthorization.TabStop = false;
            this.gbHttpAuthorization.Text = "Autoryzacja HTTP";
            // 
            // chbHttpAuthorizationRequired
            // 
            this.chbHttpAuthorizationRequired.AutoSize = true;
            this.chbHttpAuthorizationRequired.Enabled = false;
            this.chbHttpAuthorizationRequired.Location = new System.Drawing.Point(6, 19);
            this.chbHttpAuthorizationRequired.Name = "chbHttpAuthorizationRequired";
            this.chbHttpAuthorizationRequired.Size = new System.Drawing.Size(184, 17);
            this.chbHttpAuthorizationRequired.TabIndex = 0;
            this.chbHttpAuthorizationRequired.Text = "Strona wymaga autoryzacji HTTP";
            this.chbHttpAuthorizationRequired.UseVisualStyleBackColor = true;
            // 
            // tbHttpAuthorizationPassword
            // 
            this.tbHttpAuthorizationPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHttpAuthorizationPassword.Enabled = false;
            this.tbHttpAuthorizationPassword.Location = new System.Drawing.Point(6, 94);
            this.tbHttpAuthorizationPassword.MaxLength = 255;
            this.tbHttpAuthorizationPassword.Name = "tbHttpAuthorizationPassword";
            this.tbHttpAuthorizationPassword.ReadOnly = true;
            this.tbHttpAuthorizationPassword.Size = new System.Drawing.Size(418, 20);
            this.tbHttpAuthorizationPassword.TabIndex = 2;
            this.tbHttpAuthorizationPassword.UseSystemPasswordChar = true;
            // 
            // lHttpAuthorizationUserName
            // 
            this.lHttpAuthorizationUserName.AutoSize = true;
            this.lHttpAuthorizationUserName.Location = new System.Drawing.Point(6, 39);
            this.lHttpAuthorizationUserName.Name = "lHttpAuthorizationUserName";
            this.lHttpAuthorizationUserName.Size = new System.Drawing.Size(102, 13);
            this.lHttpAuthorizationUserName.TabIndex = 6;
            this.lHttpAuthorizationUserName.Text = "Nazwa użytkownika";
            // 
            // lHttpAuthorizationPassword
            // 
            this.lHttpAuthorizationPassword.AutoSize = true;
            this.lHttpAuthorizationPassword.Location = new System.Drawing.Point(6, 78);
            this.lHttpAuthorizationPassword.Name = "lHttpAuthorizationPassword";
            this.lHttpAuthorizationPassword.Size = new System.Drawing.Size(36, 13);
            this.lHttpAuthorizationPassword.TabIndex = 8;
            this.lHttpAuthorizationPassword.Text = "Hasło";
            // 
            // tbHttpAuthorizationUserName
            // 
            this.tbHttpAuthorizationUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHttpAuthorizationUserName.Enabled = false;
            this.tbHttpAuthorizationUserName.Location = new System.Drawing.Point(6, 55);
            this.tbHttpAuthorizationUserName.MaxLength = 255;
            this.tbHttpAuthorizationUserName.Name = "tbHttpAuthorizationUserName";
            this.tbHttpAuthorizationUserName.ReadOnly = true;
            this.tbHttpAuthorizationUserName.Size = new System.Drawing.Size(418, 20);
            this.tbHttpAuthorizationUserName.TabIndex = 1;
            // 
            // tabLogin
            // 
            this.tabLogin.Controls.Add(this.chbLoginBeforeBeingAnalyzed);
            this.tabLogin.Controls.Add(this.tbLoginUrl);
            this.tabLogin.Controls.Add(this.lLoginUrl);
            this.tabLogin.Controls.Add(this.chbLoginRequired);
            this.tabLogin.Location = new System.Drawing.Point(4, 22);
            this.tabLogin.Name = "tabLogin";
            this.tabLogin.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogin.Size = new System.Drawing.Size(436, 335);
            this.tabLogin.TabIndex = 1;
            this.tabLogin.Text = "Uwierzytelnianie na stronie";
            this.tabLogin.UseVisualStyleBackColor = true;
            // 
            // chbLoginBeforeBeingAnalyzed
            // 
            this.chbLoginBeforeBeingAnalyzed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chbLoginBeforeBeingAnalyzed.AutoEllipsis = true;
            this.chbLoginBeforeBeingAnalyzed.Enabled = false;
            this.chbLoginBeforeBeingAnalyzed.Location = new System.Drawing.Point(6, 68);
            this.chbLoginBeforeBeingAnalyzed.Name = "chbLoginBeforeBeingAnalyzed";
            this.chbLoginBeforeBeingAnalyzed.Size = new System.Drawing.Size(422, 17);
            this.chbLoginBeforeBeingAnalyzed.TabIndex = 6;
            this.chbLoginBeforeBeingAnalyzed.Text = "Zaloguj przed rozpoczęciem analizy";
            this.chbLoginBeforeBeingAnalyzed.UseVisualStyleBackColor = true;
            // 
            // tbLoginUrl
            // 
            this.tbLoginUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLoginUrl.Enabled = false;
            this.tbLoginUrl.Location = new System.Drawing.Point(6, 42);
            this.tbLoginUrl.MaxLength = 255;
            this.tbLoginUrl.Name = "tbLoginUrl";
            this.tbLoginUrl.Size = new System.Drawing.Size(422, 20);
            this.tbLoginUrl.TabIndex = 4;
            // 
            // lLoginUrl
            // 
            this.lLoginUrl.AutoEllipsis = true;
            this.lLoginUrl.Location = new System.Drawing.Point(6, 26);
            this.lLoginUrl.Name = "lLoginUrl";
            this.lLoginUrl.Size = new System.Drawing.Size(358, 13);
            this.lLoginUrl.TabIndex = 5;
            this.lLoginUrl.Text = "Adres strony logowania";
            // 
            // chbLoginRequired
            // 
            this.chbLoginRequired.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chbLoginRequired.AutoEllipsis = true;
            this.chbLoginRequired.Enabled = false;
            this.chbLoginRequired.Location = new System.Drawing.Point(6, 6);
            this.chbLoginRequired.Name = "chbLoginRequired";
            this.chbLoginRequired.Size = new System.Drawing.Size(422, 17);
            this.chbLoginRequired.TabIndex = 3;
            this.chbLoginRequired.Text = "Umożliwiaj zalogowanie użytkownika w momencie natrafienia na stronę logowania";
            this.chbLoginRequired.UseVisualStyleBackColor = true;
            // 
            // tabPageRules
            // 
            this.tabPageRules.Controls.Add(this.chbAnalyzeAllPages);
            this.tabPageRules.Controls.Add(this.gbBlackPageRules);
            this.tabPageRules.Controls.Add(this.gbWhitePageRules);
            this.tabPageRules.Location = new System.Drawing.Point(4, 22);
            this.tabPageRules.Name = "tabPageRules";
            this.tabPageRules.Size = new System.Drawing.Size(436, 335);
            this.tabPageRules.TabIndex = 6;
            this.tabPageRules.Text = "Reguły dla stron";
            this.tabPageRules.UseVisualStyleBackColor = true;
            // 
            // chbAnalyzeAllPages
            // 
            this.chbAnalyzeAllPages.AutoSize = true;
            this.chbAnalyzeAllPages.Enabled = false;
            this.chbAnalyzeAllPages.Location = new System.Drawing.Point(12, 5);
            this.chbAnalyzeAllPages.Name = "chbAnalyzeAllPages";
            this.chbAnalyzeAllPages.Size = new System.Drawing.Size(141, 17);
            this.chbAnalyzeAllPages.TabIndex = 19;
            this.chbAnalyzeAllPages.Text = "Analizuj wszystkie strony";
            this.chbAnalyzeAllPages.UseVisualStyleBackColor = true;
            // 
            // gbBlackPageRules
            // 
            this.gbBlackPageRules.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBlackPageRules.Controls.Add(this.lbBlackPageRules);
            this.gbBlackPageRules.Location = new System.Drawing.Point(12, 179);
            this.gbBlackPageRules.Name = "gbBlackPageRules";
            this.gbBlackPageRules.Size = new System.Drawing.Size(412, 150);
            this.gbBlackPageRules.TabIndex = 21;
            this.gbBlackPageRules.TabStop = false;
            this.gbBlackPageRules.Text = "Czarna lista";
            // 
            // lbBlackPageRules
            // 
            this.lbBlackPageRules.FormattingEnabled = true;
            this.lbBlackPageRules.Location = new System.Drawing.Point(6, 19);
            this.lbBlackPageRules.Name = "lbBlackPageRules";
            this.lbBlackPageRules.Size = new System.Drawing.Size(400, 121);
            this.lbBlackPageRules.TabIndex = 14;
            // 
            // gbWhitePageRules
            // 
            this.gbWhitePageRules.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbWhitePageRules.Controls.Add(this.lvWhitePageRules);
            this.gbWhitePageRules.Location = new System.Drawing.Point(12, 23);
            this.gbWhitePageRules.Name = "gbWhitePageRules";
            this.gbWhitePageRules.Size = new System.Drawing.Size(412, 150);
            this.gbWhitePageRules.TabIndex = 20;
            this.gbWhitePageRules.TabStop = false;
            this.gbWhitePageRules.Text = "Biała lista";
            // 
            // lvWhitePageRules
            // 
            this.lvWhitePageRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWhitePageRuleContent,
            this.chWhitePageRuleNumberOfOccurrences});
            this.lvWhitePageRules.FullRowSelect = true;
            this.lvWhitePageRules.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvWhitePageRules.HideSelection = false;
            this.lvWhitePageRules.Location = new System.Drawing.Point(6, 19);
            this.lvWhitePageRules.Name = "lvWhitePageRules";
            this.lvWhitePageRules.Size = new System.Drawing.Size(400, 125);
            this.lvWhitePageRules.TabIndex = 10;
            this.lvWhitePageRules.UseCompatibleStateImageBehavior = false;
            this.lvWhitePageRules.View = System.Windows.Forms.View.Details;
            // 
            // chWhitePageRuleContent
            // 
            this.chWhitePageRuleContent.Name = "chWhitePageRuleContent";
            this.chWhitePageRuleContent.Text = "Reguła";
            this.chWhitePageRuleContent.Width = 280;
            // 
            // chWhitePageRuleNumberOfOccurrences
            // 
            this.chWhitePageRuleNumberOfOccurrences.Name = "chWhitePageRuleNumberOfOccurrences";
            this.chWhitePageRuleNumberOfOccurrences.Text = "Liczba wystąpień";
            this.chWhitePageRuleNumberOfOccurrences.Width = 94;
            // 
            // gbComparedConfig
            // 
            this.gbComparedConfig.Controls.Add(this.tcConfig2);
            this.gbComparedConfig.Location = new System.Drawing.Point(0, 0);
            this.gbComparedConfig.Name = "gbComparedConfig";
            this.gbComparedConfig.Size = new System.Drawing.Size(450, 380);
            this.gbComparedConfig.TabIndex = 8;
            this.gbComparedConfig.TabStop = false;
            this.gbComparedConfig.Text = "gbComparedConfig";
            // 
            // tcConfig2
            // 
            this.tcConfig2.Controls.Add(this.tabBasic2);
            this.tcConfig2.Controls.Add(this.tabPageAccess2);
            this.tcConfig2.Controls.Add(this.tabLogin2);
            this.tcConfig2.Controls.Add(this.tabPageRules2);
            this.tcConfig2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcConfig2.Location = new System.Drawing.Point(3, 16);
            this.tcConfig2.Multiline = true;
            this.tcConfig2.Name = "tcConfig2";
            this.tcConfig2.SelectedIndex = 0;
            this.tcConfig2.Size = new System.Drawing.Size(444, 361);
            this.tcConfig2.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tcConfig2.TabIndex = 7;
            this.tcConfig2.SelectedIndexChanged += new System.EventHandler(this.tcConfig2_SelectedIndexChanged);
            // 
            // tabBasic2
            // 
            this.tabBasic2.Controls.Add(this.gbOther2);
            this.tabBasic2.Controls.Add(this.gbExternalLinks2);
            this.tabBasic2.Controls.Add(this.gbInternalLinks2);
            this.tabBasic2.Location = new System.Drawing.Point(4, 22);
            this.tabBasic2.Name = "tabBasic2";
            this.tabBasic2.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasic2.Size = new System.Drawing.Size(436, 335);
            this.tabBasic2.TabIndex = 0;
            this.tabBasic2.Text = "Podstawowe";
            this.tabBasic2.UseVisualStyleBackColor = true;
            // 
            // gbOther2
            // 
            this.gbOther2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOther2.Controls.Add(this.tbLocale2);
            this.gbOther2.Controls.Add(this.chbDisableHtmlStructureErrors2);
            this.gbOther2.Controls.Add(this.lLocale2);
            this.gbOther2.Controls.Add(this.chbReduceMemoryRequirements2);
            this.gbOther2.Location = new System.Drawing.Point(6, 147);
            this.gbOther2.Name = "gbOther2";
            this.gbOther2.Size = new System.Drawing.Size(422, 109);
            this.gbOther2.TabIndex = 17;
            this.gbOther2.TabStop = false;
            this.gbOther2.Text = "Inne";
            // 
            // tbLocale2
            // 
            this.tbLocale2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocale2.Enabled = false;
            this.tbLocale2.Location = new System.Drawing.Point(6, 78);
            this.tbLocale2.MaxLength = 255;
            this.tbLocale2.Name = "tbLocale2";
            this.tbLocale2.ReadOnly = true;
            this.tbLocale2.Size = new System.Drawing.Size(410, 20);
            this.tbLocale2.TabIndex = 12;
            // 
            // chbDisableHtmlStructureErrors2
            // 
            this.chbDisableHtmlStructureErrors2.AutoSize = true;
            this.chbDisableHtmlStructureErrors2.Checked = true;
            this.chbDisableHtmlStructureErrors2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbDisableHtmlStructureErrors2.Enabled = false;
            this.chbDisableHtmlStructureErrors2.Location = new System.Drawing.Point(6, 19);
            this.chbDisableHtmlStructureErrors2.Name = "chbDisableHtmlStructureErrors2";
            this.chbDisableHtmlStructureErrors2.Size = new System.Drawing.Size(217, 17);
            this.chbDisableHtmlStructureErrors2.TabIndex = 10;
            this.chbDisableHtmlStructureErrors2.Text = "Pomijaj błędy dotyczące struktury HTML";
            this.chbDisableHtmlStructureErrors2.UseVisualStyleBackColor = true;
            // 
            // lLocale2
            // 
            this.lLocale2.AutoSize = true;
            this.lLocale2.Location = new System.Drawing.Point(6, 62);
            this.lLocale2.Name = "lLocale2";
            this.lLocale2.Size = new System.Drawing.Size(156, 13);
            this.lLocale2.TabIndex = 8;
            this.lLocale2.Text = "Język używany podczas analizy";
            // 
            // chbReduceMemoryRequirements2
            // 
            this.chbReduceMemoryRequirements2.AutoSize = true;
            this.chbReduceMemoryRequirements2.Enabled = false;
            this.chbReduceMemoryRequirements2.Location = new System.Drawing.Point(6, 42);
            this.chbReduceMemoryRequirements2.Name = "chbReduceMemoryRequirements2";
            this.chbReduceMemoryRequirements2.Size = new System.Drawing.Size(401, 17);
            this.chbReduceMemoryRequirements2.TabIndex = 11;
            this.chbReduceMemoryRequirements2.Text = "Nie wyświetlaj mapy i elementów strony, aby zmniejszyć ilość potrzebnej pamięci";
            this.chbReduceMemoryRequirements2.UseVisualStyleBackColor = true;
            // 
            // gbExternalLinks2
            // 
            this.gbExternalLinks2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbExternalLinks2.Controls.Add(this.chbCheckExternalLinks2);
            this.gbExternalLinks2.Location = new System.Drawing.Point(6, 100);
            this.gbExternalLinks2.Name = "gbExternalLinks2";
            this.gbExternalLinks2.Size = new System.Drawing.Size(422, 41);
            this.gbExternalLinks2.TabIndex = 16;
            this.gbExternalLinks2.TabStop = false;
            this.gbExternalLinks2.Text = "Linki zewnętrzne";
            // 
            // chbCheckExternalLinks2
            // 
            this.chbCheckExternalLinks2.AutoSize = true;
            this.chbCheckExternalLinks2.Enabled = false;
            this.chbCheckExternalLinks2.Location = new System.Drawing.Point(6, 19);
            this.chbCheckExternalLinks2.Name = "chbCheckExternalLinks2";
            this.chbCheckExternalLinks2.Size = new System.Drawing.Size(153, 17);
            this.chbCheckExternalLinks2.TabIndex = 12;
            this.chbCheckExternalLinks2.Text = "Sprawdzaj zewnętrzne linki";
            this.chbCheckExternalLinks2.UseVisualStyleBackColor = true;
            // 
            // gbInternalLinks2
            // 
            this.gbInternalLinks2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInternalLinks2.Controls.Add(this.chbIncludeUrlsWithHttpsScheme2);
            this.gbInternalLinks2.Controls.Add(this.chbIncludeUrlsWithHttpScheme2);
            this.gbInternalLinks2.Controls.Add(this.chbIncludeUrlsWithSubdomain2);
            this.gbInternalLinks2.Location = new System.Drawing.Point(6, 6);
            this.gbInternalLinks2.Name = "gbInternalLinks2";
            this.gbInternalLinks2.Size = new System.Drawing.Size(420, 88);
            this.gbInternalLinks2.TabIndex = 13;
            this.gbInternalLinks2.TabStop = false;
            this.gbInternalLinks2.Text = "Linki wewnętrzne";
            // 
            // chbIncludeUrlsWithHttpsScheme2
            // 
            this.chbIncludeUrlsWithHttpsScheme2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chbIncludeUrlsWithHttpsScheme2.AutoEllipsis = true;
            this.chbIncludeUrlsWithHttpsScheme2.Enabled = false;
            this.chbIncludeUrlsWithHttpsScheme2.Location = new System.Drawing.Point(6, 42);
            this.chbIncludeUrlsWithHttpsScheme2.Name = "chbIncludeUrlsWithHttpsScheme2";
            this.chbIncludeUrlsWithHttpsScheme2.Size = new System.Drawing.Size(408, 17);
            this.chbIncludeUrlsWithHttpsScheme2.TabIndex = 4;
            this.chbIncludeUrlsWithHttpsScheme2.Text = "Uwzględniaj adresy ze schematem HTTPS";
            this.chbIncludeUrlsWithHttpsScheme2.UseVisualStyleBackColor = true;
            // 
            // chbIncludeUrlsWithHttpScheme2
            // 
            this.chbIncludeUrlsWithHttpScheme2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chbIncludeUrlsWithHttpScheme2.AutoEllipsis = true;
            this.chbIncludeUrlsWithHttpScheme2.Enabled = false;
            this.chbIncludeUrlsWithHttpScheme2.Location = new System.Drawing.Point(6, 19);
            this.chbIncludeUrlsWithHttpScheme2.Name = "chbIncludeUrlsWithHttpScheme2";
            this.chbIncludeUrlsWithHttpScheme2.Size = new System.Drawing.Size(408, 17);
            this.chbIncludeUrlsWithHttpScheme2.TabIndex = 3;
            this.chbIncludeUrlsWithHttpScheme2.Text = "Uwzględniaj adresy ze schematem HTTP";
            this.chbIncludeUrlsWithHttpScheme2.UseVisualStyleBackColor = true;
            // 
            // chbIncludeUrlsWithSubdomain2
            // 
            this.chbIncludeUrlsWithSubdomain2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chbIncludeUrlsWithSubdomain2.AutoEllipsis = true;
            this.chbIncludeUrlsWithSubdomain2.Enabled = false;
            this.chbIncludeUrlsWithSubdomain2.Location = new System.Drawing.Point(6, 65);
            this.chbIncludeUrlsWithSubdomain2.Name = "chbIncludeUrlsWithSubdomain2";
            this.chbIncludeUrlsWithSubdomain2.Size = new System.Drawing.Size(408, 17);
            this.chbIncludeUrlsWithSubdomain2.TabIndex = 2;
            this.chbIncludeUrlsWithSubdomain2.Text = "Uwzględniaj adresy z subdomenami";
            this.chbIncludeUrlsWithSubdomain2.UseVisualStyleBackColor = true;
            // 
            // tabPageAccess2
            // 
            this.tabPageAccess2.Controls.Add(this.gbProxy2);
            this.tabPageAccess2.Controls.Add(this.gbHttpAuthorization2);
            this.tabPageAccess2.Location = new System.Drawing.Point(4, 22);
            this.tabPageAccess2.Name = "tabPageAccess2";
            this.tabPageAccess2.Size = new System.Drawing.Size(436, 335);
            this.tabPageAccess2.TabIndex = 3;
            this.tabPageAccess2.Text = "Dostęp do strony";
            this.tabPageAccess2.UseVisualStyleBackColor = true;
            // 
            // gbProxy2
            // 
            this.gbProxy2.Controls.Add(this.chbProxyAuthorizationRequired2);
            this.gbProxy2.Controls.Add(this.tbProxyPassword2);
            this.gbProxy2.Controls.Add(this.lProxyPassword2);
            this.gbProxy2.Controls.Add(this.tbProxyUserName2);
            this.gbProxy2.Controls.Add(this.lProxyUserName2);
            this.gbProxy2.Controls.Add(this.tbProxyUrl2);
            this.gbProxy2.Controls.Add(this.lProxyUrl2);
            this.gbProxy2.Controls.Add(this.chbUseProxy2);
            this.gbProxy2.Location = new System.Drawing.Point(0, 130);
            this.gbProxy2.Name = "gbProxy2";
            this.gbProxy2.Size = new System.Drawing.Size(430, 184);
            this.gbProxy2.TabIndex = 16;
            this.gbProxy2.TabStop = false;
            this.gbProxy2.Text = "Serwer PROXY";
            // 
            // chbProxyAuthorizationRequired2
            // 
            this.chbProxyAuthorizationRequired2.AutoSize = true;
            this.chbProxyAuthorizationRequired2.Enabled = false;
            this.chbProxyAuthorizationRequired2.Location = new System.Drawing.Point(6, 81);
            this.chbProxyAuthorizationRequired2.Name = "chbProxyAuthorizationRequired2";
            this.chbProxyAuthorizationRequired2.Size = new System.Drawing.Size(145, 17);
            this.chbProxyAuthorizationRequired2.TabIndex = 5;
            this.chbProxyAuthorizationRequired2.Text = "Wymaga uwierzytelnienia";
            this.chbProxyAuthorizationRequired2.UseVisualStyleBackColor = true;
            // 
            // tbProxyPassword2
            // 
            this.tbProxyPassword2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProxyPassword2.Enabled = false;
            this.tbProxyPassword2.Location = new System.Drawing.Point(6, 156);
            this.tbProxyPassword2.MaxLength = 255;
            this.tbProxyPassword2.Name = "tbProxyPassword2";
            this.tbProxyPassword2.ReadOnly = true;
            this.tbProxyPassword2.Size = new System.Drawing.Size(416, 20);
            this.tbProxyPassword2.TabIndex = 7;
            this.tbProxyPassword2.UseSystemPasswordChar = true;
            // 
            // lProxyPassword2
            // 
            this.lProxyPassword2.AutoSize = true;
            this.lProxyPassword2.Location = new System.Drawing.Point(6, 140);
            this.lProxyPassword2.Name = "lProxyPassword2";
            this.lProxyPassword2.Size = new System.Drawing.Size(36, 13);
            this.lProxyPassword2.TabIndex = 13;
            this.lProxyPassword2.Text = "Hasło";
            // 
            // tbProxyUserName2
            // 
            this.tbProxyUserName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProxyUserName2.Enabled = false;
            this.tbProxyUserName2.Location = new System.Drawing.Point(6, 117);
            this.tbProxyUserName2.MaxLength = 255;
            this.tbProxyUserName2.Name = "tbProxyUserName2";
            this.tbProxyUserName2.ReadOnly = true;
            this.tbProxyUserName2.Size = new System.Drawing.Size(416, 20);
            this.tbProxyUserName2.TabIndex = 6;
            // 
            // lProxyUserName2
            // 
            this.lProxyUserName2.AutoSize = true;
            this.lProxyUserName2.Location = new System.Drawing.Point(6, 101);
            this.lProxyUserName2.Name = "lProxyUserName2";
            this.lProxyUserName2.Size = new System.Drawing.Size(102, 13);
            this.lProxyUserName2.TabIndex = 11;
            this.lProxyUserName2.Text = "Nazwa użytkownika";
            // 
            // tbProxyUrl2
            // 
            this.tbProxyUrl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProxyUrl2.Enabled = false;
            this.tbProxyUrl2.Location = new System.Drawing.Point(6, 55);
            this.tbProxyUrl2.MaxLength = 255;
            this.tbProxyUrl2.Name = "tbProxyUrl2";
            this.tbProxyUrl2.ReadOnly = true;
            this.tbProxyUrl2.Size = new System.Drawing.Size(416, 20);
            this.tbProxyUrl2.TabIndex = 4;
            // 
            // lProxyUrl2
            // 
            this.lProxyUrl2.AutoSize = true;
            this.lProxyUrl2.Location = new System.Drawing.Point(6, 39);
            this.lProxyUrl2.Name = "lProxyUrl2";
            this.lProxyUrl2.Size = new System.Drawing.Size(74, 13);
            this.lProxyUrl2.TabIndex = 9;
            this.lProxyUrl2.Text = "Adres serwera";
            // 
            // chbUseProxy2
            // 
            this.chbUseProxy2.AutoSize = true;
            this.chbUseProxy2.Enabled = false;
            this.chbUseProxy2.Location = new System.Drawing.Point(6, 19);
            this.chbUseProxy2.Name = "chbUseProxy2";
            this.chbUseProxy2.Size = new System.Drawing.Size(140, 17);
            this.chbUseProxy2.TabIndex = 3;
            this.chbUseProxy2.Text = "Używaj serwera PROXY";
            this.chbUseProxy2.UseVisualStyleBackColor = true;
            // 
            // gbHttpAuthorization2
            // 
            this.gbHttpAuthorization2.Controls.Add(this.chbHttpAuthorizationRequired2);
            this.gbHttpAuthorization2.Controls.Add(this.tbHttpAuthorizationPassword2);
            this.gbHttpAuthorization2.Controls.Add(this.lHttpAuthorizationUserName2);
            this.gbHttpAuthorization2.Controls.Add(this.lHttpAuthorizationPassword2);
            this.gbHttpAuthorization2.Controls.Add(this.tbHttpAuthorizationUserName2);
            this.gbHttpAuthorization2.Location = new System.Drawing.Point(0, 3);
            this.gbHttpAuthorization2.Name = "gbHttpAuthorization2";
            this.gbHttpAuthorization2.Size = new System.Drawing.Size(430, 121);
            this.gbHttpAuthorization2.TabIndex = 15;
            this.gbHttpAuthorization2.TabStop = false;
            this.gbHttpAuthorization2.Text = "Autoryzacja HTTP";
            // 
            // chbHttpAuthorizationRequired2
            // 
            this.chbHttpAuthorizationRequired2.AutoSize = true;
            this.chbHttpAuthorizationRequired2.Enabled = false;
            this.chbHttpAuthorizationRequired2.Location = new System.Drawing.Point(6, 19);
            this.chbHttpAuthorizationRequired2.Name = "chbHttpAuthorizationRequired2";
            this.chbHttpAuthorizationRequired2.Size = new System.Drawing.Size(184, 17);
            this.chbHttpAuthorizationRequired2.TabIndex = 0;
            this.chbHttpAuthorizationRequired2.Text = "Strona wymaga autoryzacji HTTP";
            this.chbHttpAuthorizationRequired2.UseVisualStyleBackColor = true;
            // 
            // tbHttpAuthorizationPassword2
            // 
            this.tbHttpAuthorizationPassword2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHttpAuthorizationPassword2.Enabled = false;
            this.tbHttpAuthorizationPassword2.Location = new System.Drawing.Point(6, 94);
            this.tbHttpAuthorizationPassword2.MaxLength = 255;
            this.tbHttpAuthorizationPassword2.Name = "tbHttpAuthorizationPassword2";
            this.tbHttpAuthorizationPassword2.ReadOnly = true;
            this.tbHttpAuthorizationPassword2.Size = new System.Drawing.Size(418, 20);
            this.tbHttpAuthorizationPassword2.TabIndex = 2;
            this.tbHttpAuthorizationPassword2.UseSystemPasswordChar = true;
            // 
            // lHttpAuthorizationUserName2
            // 
            this.lHttpAuthorizationUserName2.AutoSize = true;
            this.lHttpAuthorizationUserName2.Location = new System.Drawing.Point(6, 39);
            this.lHttpAuthorizationUserName2.Name = "lHttpAuthorizationUserName2";
            this.lHttpAuthorizationUserName2.Size = new System.Drawing.Size(102, 13);
            this.lHttpAuthorizationUserName2.TabIndex = 6;
            this.lHttpAuthorizationUserName2.Text = "Nazwa użytkownika";
            // 
            // lHttpAuthorizationPassword2
            // 
            this.lHttpAuthorizationPassword2.AutoSize = true;
            this.lHttpAuthorizationPassword2.Location = new System.Drawing.Point(6, 78);
            this.lHttpAuthorizationPassword2.Name = "lHttpAuthorizationPassword2";
            this.lHttpAuthorizationPassword2.Size = new System.Drawing.Size(36, 13);
            this.lHttpAuthorizationPassword2.TabIndex = 8;
            this.lHttpAuthorizationPassword2.Text = "Hasło";
            // 
            // tbHttpAuthorizationUserName2
            // 
            this.tbHttpAuthorizationUserName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHttpAuthorizationUserName2.Enabled = false;
            this.tbHttpAuthorizationUserName2.Location = new System.Drawing.Point(6, 55);
            this.tbHttpAuthorizationUserName2.MaxLength = 255;
            this.tbHttpAuthorizationUserName2.Name = "tbHttpAuthorizationUserName2";
            this.tbHttpAuthorizationUserName2.ReadOnly = true;
            this.tbHttpAuthorizationUserName2.Size = new System.Drawing.Size(418, 20);
            this.tbHttpAuthorizationUserName2.TabIndex = 1;
            // 
            // tabLogin2
            // 
            this.tabLogin2.Controls.Add(this.chbLoginBeforeBeingAnalyzed2);
            this.tabLogin2.Controls.Add(this.tbLoginUrl2);
            this.tabLogin2.Controls.Add(this.lLoginUrl2);
            this.tabLogin2.Controls.Add(this.chbLoginRequired2);
            this.tabLogin2.Location = new System.Drawing.Point(4, 22);
            this.tabLogin2.Name = "tabLogin2";
            this.tabLogin2.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogin2.Size = new System.Drawing.Size(436, 335);
            this.tabLogin2.TabIndex = 1;
            this.tabLogin2.Text = "Uwierzytelnianie na stronie";
            this.tabLogin2.UseVisualStyleBackColor = true;
            // 
            // chbLoginBeforeBeingAnalyzed2
            // 
            this.chbLoginBeforeBeingAnalyzed2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chbLoginBeforeBeingAnalyzed2.AutoEllipsis = true;
            this.chbLoginBeforeBeingAnalyzed2.Enabled = false;
            this.chbLoginBeforeBeingAnalyzed2.Location = new System.Drawing.Point(6, 68);
            this.chbLoginBeforeBeingAnalyzed2.Name = "chbLoginBeforeBeingAnalyzed2";
            this.chbLoginBeforeBeingAnalyzed2.Size = new System.Drawing.Size(429, 17);
            this.chbLoginBeforeBeingAnalyzed2.TabIndex = 6;
            this.chbLoginBeforeBeingAnalyzed2.Text = "Zaloguj przed rozpoczęciem analizy";
            this.chbLoginBeforeBeingAnalyzed2.UseVisualStyleBackColor = true;
            // 
            // tbLoginUrl2
            // 
            this.tbLoginUrl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLoginUrl2.Enabled = false;
            this.tbLoginUrl2.Location = new System.Drawing.Point(6, 42);
            this.tbLoginUrl2.MaxLength = 255;
            this.tbLoginUrl2.Name = "tbLoginUrl2";
            this.tbLoginUrl2.Size = new System.Drawing.Size(429, 20);
            this.tbLoginUrl2.TabIndex = 4;
            // 
            // lLoginUrl2
            // 
            this.lLoginUrl2.AutoEllipsis = true;
            this.lLoginUrl2.Location = new System.Drawing.Point(6, 26);
            this.lLoginUrl2.Name = "lLoginUrl2";
            this.lLoginUrl2.Size = new System.Drawing.Size(358, 13);
            this.lLoginUrl2.TabIndex = 5;
            this.lLoginUrl2.Text = "Adres strony logowania";
            // 
            // chbLoginRequired2
            // 
            this.chbLoginRequired2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chbLoginRequired2.AutoEllipsis = true;
            this.chbLoginRequired2.Enabled = false;
            this.chbLoginRequired2.Location = new System.Drawing.Point(6, 6);
            this.chbLoginRequired2.Name = "chbLoginRequired2";
            this.chbLoginRequired2.Size = new System.Drawing.Size(429, 17);
            this.chbLoginRequired2.TabIndex = 3;
            this.chbLoginRequired2.Text = "Umożliwiaj zalogowanie użytkownika w momencie natrafienia na stronę logowania";
            this.chbLoginRequired2.UseVisualStyleBackColor = true;
            // 
            // tabPageRules2
            // 
            this.tabPageRules2.Controls.Add(this.chbAnalyzeAllPages2);
            this.tabPageRules2.Controls.Add(this.gbBlackPageRules2);
            this.tabPageRules2.Controls.Add(this.gbWhitePageRules2);
            this.tabPageRules2.Location = new System.Drawing.Point(4, 22);
            this.tabPageRules2.Name = "tabPageRules2";
            this.tabPageRules2.Size = new System.Drawing.Size(436, 335);
            this.tabPageRules2.TabIndex = 6;
            this.tabPageRules2.Text = "Reguły dla stron";
            this.tabPageRules2.UseVisualStyleBackColor = true;
            // 
            // chbAnalyzeAllPages2
            // 
            this.chbAnalyzeAllPages2.AutoSize = true;
            this.chbAnalyzeAllPages2.Enabled = false;
            this.chbAnalyzeAllPages2.Location = new System.Drawing.Point(12, 5);
            this.chbAnalyzeAllPages2.Name = "chbAnalyzeAllPages2";
            this.chbAnalyzeAllPages2.Size = new System.Drawing.Size(141, 17);
            this.chbAnalyzeAllPages2.TabIndex = 19;
            this.chbAnalyzeAllPages2.Text = "Analizuj wszystkie strony";
            this.chbAnalyzeAllPages2.UseVisualStyleBackColor = true;
            // 
            // gbBlackPageRules2
            // 
            this.gbBlackPageRules2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBlackPageRules2.Controls.Add(this.lbBlackPageRules2);
            this.gbBlackPageRules2.Location = new System.Drawing.Point(12, 179);
            this.gbBlackPageRules2.Name = "gbBlackPageRules2";
            this.gbBlackPageRules2.Size = new System.Drawing.Size(412, 150);
            this.gbBlackPageRules2.TabIndex = 21;
            this.gbBlackPageRules2.TabStop = false;
            this.gbBlackPageRules2.Text = "Czarna lista";
            // 
            // lbBlackPageRules2
            // 
            this.lbBlackPageRules2.FormattingEnabled = true;
            this.lbBlackPageRules2.Location = new System.Drawing.Point(6, 19);
            this.lbBlackPageRules2.Name = "lbBlackPageRules2";
            this.lbBlackPageRules2.Size = new System.Drawing.Size(400, 121);
            this.lbBlackPageRules2.TabIndex = 14;
            // 
            // gbWhitePageRules2
            // 
            this.gbWhitePageRules2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbWhitePageRules2.Controls.Add(this.lvWhitePageRules2);
            this.gbWhitePageRules2.Location = new System.Drawing.Point(12, 23);
            this.gbWhitePageRules2.Name = "gbWhitePageRules2";
            this.gbWhitePageRules2.Size = new System.Drawing.Size(412, 150);
            this.gbWhitePageRules2.TabIndex = 20;
            this.gbWhitePageRules2.TabStop = false;
            this.gbWhitePageRules2.Text = "Biała lista";
            // 
            // lvWhitePageRules2
            // 
            this.lvWhitePageRules2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWhitePageRuleContent2,
            this.chWhitePageRuleNumberOfOccurrences2});
            this.lvWhitePageRules2.FullRowSelect = true;
            this.lvWhitePageRules2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvWhitePageRules2.HideSelection = false;
            this.lvWhitePageRules2.Location = new System.Drawing.Point(6, 19);
            this.lvWhitePageRules2.Name = "lvWhitePageRules2";
            this.lvWhitePageRules2.Size = new System.Drawing.Size(400, 125);
            this.lvWhitePageRules2.TabIndex = 10;
            this.lvWhitePageRules2.UseCompatibleStateImageBehavior = false;
            this.lvWhitePageRules2.View = System.Windows.Forms.View.Details;
            // 
            // chWhitePageRuleContent2
            // 
            this.chWhitePageRuleContent2.Name = "chWhitePageRuleContent2";
            this.chWhitePageRuleContent2.Text = "Reguła";
            this.chWhitePageRuleContent2.Width = 280;
            // 
            // chWhitePageRuleNumberOfOccurrences2
            // 
            this.chWhitePageRuleNumberOfOccurrences2.Name = "chWhitePageRuleNumberOfOccurrences2";
            this.chWhitePageRuleNumberOfOccurrences2.Text = "Liczba wystąpień";
            this.chWhitePageRuleNumberOfOccurrences2.Width = 94;
            // 
            // scModifiedErrorPages
            // 
            this.scModifiedErrorPages.Location = new System.Drawing.Point(268, 193);
            this.scModifiedErrorPages.Name = "scModifiedErrorPages";
            this.scModifiedErrorPages.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scModifiedErrorPages.Panel1
            // 
            this.scModifiedErrorPages.Panel1.Controls.Add(this.lvModifiedErrorPages);
            this.scModifiedErrorPages.Panel1.Controls.Add(this.toolStrip3);
            this.scModifiedErrorPages.Panel1MinSize = 100;
            // 
            // scModifiedErrorPages.Panel2
            // 
            this.scModifiedErrorPages.Panel2.Controls.Add(this.scModifiedErrorPage);
            this.scModifiedErrorPages.Panel2.Controls.Add(this.lNoSelected1);
            this.scModifiedErrorPages.Panel2MinSize = 100;
            this.scModifiedErrorPages.Size = new System.Drawing.Size(149, 365);
            this.scModifiedErrorPages.SplitterDistance = 129;
            this.scModifiedErrorPages.TabIndex = 6;
            this.scModifiedErrorPages.Visible = false;
            // 
            // lvModifiedErrorPages
            // 
            this.lvModifiedErrorPages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader31,
            this.columnHeader32});
            this.lvModifiedErrorPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvModifiedErrorPages.FullRowSelect = true;
            this.lvModifiedErrorPages.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvModifiedErrorPages.HideSelection = false;
            this.lvModifiedErrorPages.Location = new System.Drawing.Point(0, 25);
            this.lvModifiedErrorPages.MultiSelect = false;
            this.lvModifiedErrorPages.Name = "lvModifiedErrorPages";
            this.lvModifiedErrorPages.ShowItemToolTips = true;
            this.lvModifiedErrorPages.Size = new System.Drawing.Size(149, 104);
            this.lvModifiedErrorPages.TabIndex = 1;
            this.lvModifiedErrorPages.UseCompatibleStateImageBehavior = false;
            this.lvModifiedErrorPages.View = System.Windows.Forms.View.Details;
            this.lvModifiedErrorPages.SelectedIndexChanged += new System.EventHandler(this.lvModifiedErrorPages_SelectedIndexChanged);
            this.lvModifiedErrorPages.DoubleClick += new System.EventHandler(this.OpenPage_Click);
            this.lvModifiedErrorPages.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PageList_KeyDown);
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "Adres URL";
            this.columnHeader31.Width = 300;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "Metoda";
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bOpenModifiedErrorPage});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(149, 25);
            this.toolStrip3.TabIndex = 4;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // bOpenModifiedErrorPage
            // 
            this.bOpenModifiedErrorPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bOpenModifiedErrorPage.Enabled = false;
            this.bOpenModifiedErrorPage.Image = global::AutoMagicTest.Properties.Resources.open_page;
            this.bOpenModifiedErrorPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bOpenModifiedErrorPage.Name = "bOpenModifiedErrorPage";
            this.bOpenModifiedErrorPage.Size = new System.Drawing.Size(23, 22);
            this.bOpenModifiedErrorPage.Text = "toolStripButton1";
            this.bOpenModifiedErrorPage.Click += new System.EventHandler(this.OpenPage_Click);
            // 
            // scModifiedErrorPage
            // 
            this.scModifiedErrorPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scModifiedErrorPage.Location = new System.Drawing.Point(0, 0);
            this.scModifiedErrorPage.Name = "scModifiedErrorPage";
            this.scModifiedErrorPage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scModifiedErrorPage.Panel1
            // 
            this.scModifiedErrorPage.Panel1.Controls.Add(this.lvModifiedErrorPageParameters);
            this.scModifiedErrorPage.Panel1.Controls.Add(this.lModifiedErrorPageParameters);
            // 
            // scModifiedErrorPage.Panel2
            // 
            this.scModifiedErrorPage.Panel2.Controls.Add(this.scModifiedErrorPagesDifferences);
            this.scModifiedErrorPage.Size = new System.Drawing.Size(149, 232);
            this.scModifiedErrorPage.SplitterDistance = 92;
            this.scModifiedErrorPage.TabIndex = 3;
            this.scModifiedErrorPage.Visible = false;
            // 
            // lvModifiedErrorPageParameters
            // 
            this.lvModifiedErrorPageParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvModifiedErrorPageParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader19,
            this.columnHeader24});
            this.lvModifiedErrorPageParameters.FullRowSelect = true;
            this.lvModifiedErrorPageParameters.HideSelection = false;
            this.lvModifiedErrorPageParameters.Location = new System.Drawing.Point(0, 16);
            this.lvModifiedErrorPageParameters.Name = "lvModifiedErrorPageParameters";
            this.lvModifiedErrorPageParameters.Size = new System.Drawing.Size(149, 76);
            this.lvModifiedErrorPageParameters.TabIndex = 9;
            this.lvModifiedErrorPageParameters.UseCompatibleStateImageBehavior = false;
            this.lvModifiedErrorPageParameters.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Nazwa";
            this.columnHeader19.Width = 150;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Wartość";
            this.columnHeader24.Width = 190;
            // 
            // lModifiedErrorPageParameters
            // 
            this.lModifiedErrorPageParameters.AutoSize = true;
            this.lModifiedErrorPageParameters.Location = new System.Drawing.Point(3, 0);
            this.lModifiedErrorPageParameters.Name = "lModifiedErrorPageParameters";
            this.lModifiedErrorPageParameters.Size = new System.Drawing.Size(54, 13);
            this.lModifiedErrorPageParameters.TabIndex = 8;
            this.lModifiedErrorPageParameters.Text = "Parametry";
            // 
            // scModifiedErrorPagesDifferences
            // 
            this.scModifiedErrorPagesDifferences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scModifiedErrorPagesDifferences.Location = new System.Drawing.Point(0, 0);
            this.scModifiedErrorPagesDifferences.Name = "scModifiedErrorPagesDifferences";
            // 
            // scModifiedErrorPagesDifferences.Panel1
            // 
            this.scModifiedErrorPagesDifferences.Panel1.Controls.Add(this.rtbModifiedPageErrors);
            this.scModifiedErrorPagesDifferences.Panel1.Controls.Add(this.lMainVersionName);
            // 
            // scModifiedErrorPagesDifferences.Panel2
            // 
            this.scModifiedErrorPagesDifferences.Panel2.Controls.Add(this.rtbModifiedOtherPageErrors);
            this.scModifiedErrorPagesDifferences.Panel2.Controls.Add(this.lComparedVersionName);
            this.scModifiedErrorPagesDifferences.Size = new System.Drawing.Size(149, 136);
            this.scModifiedErrorPagesDifferences.SplitterDistance = 74;
            this.scModifiedErrorPagesDifferences.TabIndex = 0;
            // 
            // rtbModifiedPageErrors
            // 
            this.rtbModifiedPageErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbModifiedPageErrors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbModifiedPageErrors.Location = new System.Drawing.Point(0, 16);
            this.rtbModifiedPageErrors.Name = "rtbModifiedPageErrors";
            this.rtbModifiedPageErrors.ReadOnly = true;
            this.rtbModifiedPageErrors.Size = new System.Drawing.Size(74, 118);
            this.rtbModifiedPageErrors.TabIndex = 4;
            this.rtbModifiedPageErrors.Text = "";
            this.rtbModifiedPageErrors.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.Errors_LinkClicked);
            // 
            // lMainVersionName
            // 
            this.lMainVersionName.AutoSize = true;
            this.lMainVersionName.Location = new System.Drawing.Point(3, 0);
            this.lMainVersionName.Name = "lMainVersionName";
            this.lMainVersionName.Size = new System.Drawing.Size(29, 13);
            this.lMainVersionName.TabIndex = 5;
            this.lMainVersionName.Text = "main";
            // 
            // rtbModifiedOtherPageErrors
            // 
            this.rtbModifiedOtherPageErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbModifiedOtherPageErrors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbModifiedOtherPageErrors.Location = new System.Drawing.Point(0, 16);
            this.rtbModifiedOtherPageErrors.Name = "rtbModifiedOtherPageErrors";
            this.rtbModifiedOtherPageErrors.ReadOnly = true;
            this.rtbModifiedOtherPageErrors.Size = new System.Drawing.Size(71, 120);
            this.rtbModifiedOtherPageErrors.TabIndex = 4;
            this.rtbModifiedOtherPageErrors.Text = "";
            this.rtbModifiedOtherPageErrors.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.Errors_LinkClicked);
            // 
            // lComparedVersionName
            // 
            this.lComparedVersionName.AutoSize = true;
            this.lComparedVersionName.Location = new System.Drawing.Point(3, 0);
            this.lComparedVersionName.Name = "lComparedVersionName";
            this.lComparedVersionName.Size = new System.Drawing.Size(54, 13);
            this.lComparedVersionName.TabIndex = 6;
            this.lComparedVersionName.Text = "compared";
            // 
            // lNoSelected1
            // 
            this.lNoSelected1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lNoSelected1.Location = new System.Drawing.Point(0, 0);
            this.lNoSelected1.Name = "lNoSelected1";
            this.lNoSelected1.Size = new System.Drawing.Size(149, 232);
            this.lNoSelected1.TabIndex = 1;
            this.lNoSelected1.Text = "Nie wybrano elementu";
            this.lNoSelected1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scModifiedPages
            // 
            this.scModifiedPages.Location = new System.Drawing.Point(136, 190);
            this.scModifiedPages.Name = "scModifiedPages";
            this.scModifiedPages.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scModifiedPages.Panel1
            // 
            this.scModifiedPages.Panel1.Controls.Add(this.lvModifiedPages);
            this.scModifiedPages.Panel1.Controls.Add(this.toolStrip2);
            // 
            // scModifiedPages.Panel2
            // 
            this.scModifiedPages.Panel2.Controls.Add(this.scModifiedPage);
            this.scModifiedPages.Panel2.Controls.Add(this.lNoSelected2);
            this.scModifiedPages.Size = new System.Drawing.Size(126, 364);
            this.scModifiedPages.SplitterDistance = 117;
            this.scModifiedPages.TabIndex = 5;
            this.scModifiedPages.Visible = false;
            // 
            // lvModifiedPages
            // 
            this.lvModifiedPages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chModifiedPageUrl,
            this.chModifiedPageMethod});
            this.lvModifiedPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvModifiedPages.FullRowSelect = true;
            this.lvModifiedPages.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvModifiedPages.HideSelection = false;
            this.lvModifiedPages.Location = new System.Drawing.Point(0, 25);
            this.lvModifiedPages.MultiSelect = false;
            this.lvModifiedPages.Name = "lvModifiedPages";
            this.lvModifiedPages.ShowItemToolTips = true;
            this.lvModifiedPages.Size = new System.Drawing.Size(126, 92);
            this.lvModifiedPages.TabIndex = 1;
            this.lvModifiedPages.UseCompatibleStateImageBehavior = false;
            this.lvModifiedPages.View = System.Windows.Forms.View.Details;
            this.lvModifiedPages.SelectedIndexChanged += new System.EventHandler(this.lvModifiedPages_SelectedIndexChanged);
            this.lvModifiedPages.DoubleClick += new System.EventHandler(this.OpenPage_Click);
            this.lvModifiedPages.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PageList_KeyDown);
            // 
            // chModifiedPageUrl
            // 
            this.chModifiedPageUrl.Text = "Adres URL";
            this.chModifiedPageUrl.Width = 300;
            // 
            // chModifiedPageMethod
            // 
            this.chModifiedPageMethod.Text = "Metoda";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bOpenModifiedPage});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(126, 25);
            this.toolStrip2.TabIndex = 3;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bOpenModifiedPage
            // 
            this.bOpenModifiedPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bOpenModifiedPage.Enabled = false;
            this.bOpenModifiedPage.Image = global::AutoMagicTest.Properties.Resources.open_page;
            this.bOpenModifiedPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bOpenModifiedPage.Name = "bOpenModifiedPage";
            this.bOpenModifiedPage.Size = new System.Drawing.Size(23, 22);
            this.bOpenModifiedPage.Text = "toolStripButton1";
            this.bOpenModifiedPage.Click += new System.EventHandler(this.OpenPage_Click);
            // 
            // scModifiedPage
            // 
            this.scModifiedPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scModifiedPage.Location = new System.Drawing.Point(0, 0);
            this.scModifiedPage.Name = "scModifiedPage";
            this.scModifiedPage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scModifiedPage.Panel1
            // 
            this.scModifiedPage.Panel1.Controls.Add(this.lvModifiedPageParameters);
            this.scModifiedPage.Panel1.Controls.Add(this.lModifiedPageParameters);
            // 
            // scModifiedPage.Panel2
            // 
            this.scModifiedPage.Panel2.Controls.Add(this.wbModifiedPage);
            this.scModifiedPage.Size = new System.Drawing.Size(126, 243);
            this.scModifiedPage.SplitterDistance = 96;
            this.scModifiedPage.TabIndex = 3;
            // 
            // lvModifiedPageParameters
            // 
            this.lvModifiedPageParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvModifiedPageParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12});
            this.lvModifiedPageParameters.FullRowSelect = true;
            this.lvModifiedPageParameters.HideSelection = false;
            this.lvModifiedPageParameters.Location = new System.Drawing.Point(0, 16);
            this.lvModifiedPageParameters.Name = "lvModifiedPageParameters";
            this.lvModifiedPageParameters.Size = new System.Drawing.Size(126, 80);
            this.lvModifiedPageParameters.TabIndex = 7;
            this.lvModifiedPageParameters.UseCompatibleStateImageBehavior = false;
            this.lvModifiedPageParameters.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Nazwa";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Wartość";
            this.columnHeader12.Width = 190;
            // 
            // lModifiedPageParameters
            // 
            this.lModifiedPageParameters.AutoSize = true;
            this.lModifiedPageParameters.Location = new System.Drawing.Point(4, 0);
            this.lModifiedPageParameters.Name = "lModifiedPageParameters";
            this.lModifiedPageParameters.Size = new System.Drawing.Size(54, 13);
            this.lModifiedPageParameters.TabIndex = 0;
            this.lModifiedPageParameters.Text = "Parametry";
            // 
            // wbModifiedPage
            // 
            this.wbModifiedPage.AllowNavigation = false;
            this.wbModifiedPage.AllowWebBrowserDrop = false;
            this.wbModifiedPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbModifiedPage.IsWebBrowserContextMenuEnabled = false;
            this.wbModifiedPage.Location = new System.Drawing.Point(0, 0);
            this.wbModifiedPage.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbModifiedPage.Name = "wbModifiedPage";
            this.wbModifiedPage.Size = new System.Drawing.Size(126, 143);
            this.wbModifiedPage.TabIndex = 4;
            this.wbModifiedPage.WebBrowserShortcutsEnabled = false;
            this.wbModifiedPage.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbModifiedPage_DocumentCompleted);
            // 
            // lNoSelected2
            // 
            this.lNoSelected2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lNoSelected2.Location = new System.Drawing.Point(0, 0);
            this.lNoSelected2.Name = "lNoSelected2";
            this.lNoSelected2.Size = new System.Drawing.Size(126, 243);
            this.lNoSelected2.TabIndex = 1;
            this.lNoSelected2.Text = "Nie wybrano elementu";
            this.lNoSelected2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scErrorPages
            // 
            this.scErrorPages.Location = new System.Drawing.Point(136, 12);
            this.scErrorPages.Name = "scErrorPages";
            this.scErrorPages.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scErrorPages.Panel1
            // 
            this.scErrorPages.Panel1.Controls.Add(this.lvErrorPages);
            this.scErrorPages.Panel1.Controls.Add(this.toolStrip4);
            // 
            // scErrorPages.Panel2
            // 
            this.scErrorPages.Panel2.Controls.Add(this.rtbPageErrors);
            this.scErrorPages.Panel2.Controls.Add(this.lNoSelected3);
            this.scErrorPages.Size = new System.Drawing.Size(126, 175);
            this.scErrorPages.SplitterDistance = 90;
            this.scErrorPages.TabIndex = 4;
            this.scErrorPages.Visible = false;
            // 
            // lvErrorPages
            // 
            this.lvErrorPages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader14});
            this.lvErrorPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvErrorPages.FullRowSelect = true;
            this.lvErrorPages.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvErrorPages.HideSelection = false;
            this.lvErrorPages.Location = new System.Drawing.Point(0, 25);
            this.lvErrorPages.MultiSelect = false;
            this.lvErrorPages.Name = "lvErrorPages";
            this.lvErrorPages.ShowItemToolTips = true;
            this.lvErrorPages.Size = new System.Drawing.Size(126, 65);
            this.lvErrorPages.TabIndex = 0;
            this.lvErrorPages.UseCompatibleStateImageBehavior = false;
            this.lvErrorPages.View = System.Windows.Forms.View.Details;
            this.lvErrorPages.SelectedIndexChanged += new System.EventHandler(this.lvErrorPages_SelectedIndexChanged);
            this.lvErrorPages.DoubleClick += new System.EventHandler(this.OpenPage_Click);
            this.lvErrorPages.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PageList_KeyDown);
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Adres URL";
            this.columnHeader13.Width = 300;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Metoda";
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bOpenErrorPage});
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(126, 25);
            this.toolStrip4.TabIndex = 3;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // bOpenErrorPage
            // 
            this.bOpenErrorPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bOpenErrorPage.Enabled = false;
            this.bOpenErrorPage.Image = global::AutoMagicTest.Properties.Resources.open_page;
            this.bOpenErrorPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bOpenErrorPage.Name = "bOpenErrorPage";
            this.bOpenErrorPage.Size = new System.Drawing.Size(23, 22);
            this.bOpenErrorPage.Text = "toolStripButton1";
            this.bOpenErrorPage.Click += new System.EventHandler(this.OpenPage_Click);
            // 
            // rtbPageErrors
            // 
            this.rtbPageErrors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbPageErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbPageErrors.Location = new System.Drawing.Point(0, 0);
            this.rtbPageErrors.Name = "rtbPageErrors";
            this.rtbPageErrors.ReadOnly = true;
            this.rtbPageErrors.Size = new System.Drawing.Size(126, 81);
            this.rtbPageErrors.TabIndex = 3;
            this.rtbPageErrors.Text = "";
            this.rtbPageErrors.Visible = false;
            this.rtbPageErrors.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.Errors_LinkClicked);
            // 
            // lNoSelected3
            // 
            this.lNoSelected3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lNoSelected3.Location = new System.Drawing.Point(0, 0);
            this.lNoSelected3.Name = "lNoSelected3";
            this.lNoSelected3.Size = new System.Drawing.Size(126, 81);
            this.lNoSelected3.TabIndex = 4;
            this.lNoSelected3.Text = "Nie wybrano elementu";
            this.lNoSelected3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scForms
            // 
            this.scForms.Location = new System.Drawing.Point(3, 12);
            this.scForms.Name = "scForms";
            this.scForms.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scForms.Panel1
            // 
            this.scForms.Panel1.Controls.Add(this.lvForms);
            // 
            // scForms.Panel2
            // 
            this.scForms.Panel2.Controls.Add(this.lFormElements);
            this.scForms.Panel2.Controls.Add(this.lvFormElements);
            this.scForms.Panel2.Controls.Add(this.lNoSelected4);
            this.scForms.Size = new System.Drawing.Size(131, 175);
            this.scForms.SplitterDistance = 66;
            this.scForms.TabIndex = 3;
            this.scForms.Visible = false;
            // 
            // lvForms
            // 
            this.lvForms.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFormAction,
            this.chFormMethod,
            this.chFormName});
            this.lvForms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvForms.FullRowSelect = true;
            this.lvForms.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvForms.HideSelection = false;
            this.lvForms.Location = new System.Drawing.Point(0, 0);
            this.lvForms.MultiSelect = false;
            this.lvForms.Name = "lvForms";
            this.lvForms.ShowItemToolTips = true;
            this.lvForms.Size = new System.Drawing.Size(131, 66);
            this.lvForms.TabIndex = 1;
            this.lvForms.UseCompatibleStateImageBehavior = false;
            this.lvForms.View = System.Windows.Forms.View.Details;
            this.lvForms.SelectedIndexChanged += new System.EventHandler(this.lvForms_SelectedIndexChanged);
            // 
            // chFormAction
            // 
            this.chFormAction.Text = "Akcja";
            this.chFormAction.Width = 230;
            // 
            // chFormMethod
            // 
            this.chFormMethod.Text = "Metoda";
            this.chFormMethod.Width = 50;
            // 
            // chFormName
            // 
            this.chFormName.Text = "Nazwa";
            this.chFormName.Width = 76;
            // 
            // lFormElements
            // 
            this.lFormElements.AutoSize = true;
            this.lFormElements.Location = new System.Drawing.Point(3, 0);
            this.lFormElements.Name = "lFormElements";
            this.lFormElements.Size = new System.Drawing.Size(101, 13);
            this.lFormElements.TabIndex = 2;
            this.lFormElements.Text = "Elementy formularza";
            this.lFormElements.Visible = false;
            // 
            // lvFormElements
            // 
            this.lvFormElements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvFormElements.BackColor = System.Drawing.SystemColors.Window;
            this.lvFormElements.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader18});
            this.lvFormElements.FullRowSelect = true;
            this.lvFormElements.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvFormElements.HideSelection = false;
            this.lvFormElements.Location = new System.Drawing.Point(0, 16);
            this.lvFormElements.MultiSelect = false;
            this.lvFormElements.Name = "lvFormElements";
            this.lvFormElements.ShowItemToolTips = true;
            this.lvFormElements.Size = new System.Drawing.Size(131, 89);
            this.lvFormElements.TabIndex = 1;
            this.lvFormElements.UseCompatibleStateImageBehavior = false;
            this.lvFormElements.View = System.Windows.Forms.View.Details;
            this.lvFormElements.Visible = false;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Nazwa";
            this.columnHeader17.Width = 280;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Typ";
            this.columnHeader18.Width = 80;
            // 
            // lNoSelected4
            // 
            this.lNoSelected4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lNoSelected4.Location = new System.Drawing.Point(0, 0);
            this.lNoSelected4.Name = "lNoSelected4";
            this.lNoSelected4.Size = new System.Drawing.Size(131, 105);
            this.lNoSelected4.TabIndex = 3;
            this.lNoSelected4.Text = "Nie wybrano elementu";
            this.lNoSelected4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scPages
            // 
            this.scPages.Location = new System.Drawing.Point(3, 190);
            this.scPages.Name = "scPages";
            this.scPages.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scPages.Panel1
            // 
            this.scPages.Panel1.Controls.Add(this.lvPages);
            this.scPages.Panel1.Controls.Add(this.toolStrip1);
            // 
            // scPages.Panel2
            // 
            this.scPages.Panel2.Controls.Add(this.tcPage);
            this.scPages.Panel2.Controls.Add(this.lNoSelected5);
            this.scPages.Size = new System.Drawing.Size(131, 368);
            this.scPages.SplitterDistance = 109;
            this.scPages.TabIndex = 1;
            this.scPages.Visible = false;
            // 
            // lvPages
            // 
            this.lvPages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNewPageUrl,
            this.chNewPageMethod});
            this.lvPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPages.FullRowSelect = true;
            this.lvPages.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvPages.HideSelection = false;
            this.lvPages.Location = new System.Drawing.Point(0, 25);
            this.lvPages.MultiSelect = false;
            this.lvPages.Name = "lvPages";
            this.lvPages.ShowItemToolTips = true;
            this.lvPages.Size = new System.Drawing.Size(131, 84);
            this.lvPages.TabIndex = 1;
            this.lvPages.UseCompatibleStateImageBehavior = false;
            this.lvPages.View = System.Windows.Forms.View.Details;
            this.lvPages.SelectedIndexChanged += new System.EventHandler(this.lvPages_SelectedIndexChanged);
            this.lvPages.DoubleClick += new System.EventHandler(this.OpenPage_Click);
            this.lvPages.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PageList_KeyDown);
            // 
            // chNewPageUrl
            // 
            this.chNewPageUrl.Text = "Adres URL";
            this.chNewPageUrl.Width = 300;
            // 
            // chNewPageMethod
            // 
            this.chNewPageMethod.Text = "Metoda";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bOpenPage});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(131, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bOpenPage
            // 
            this.bOpenPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bOpenPage.Enabled = false;
            this.bOpenPage.Image = global::AutoMagicTest.Properties.Resources.open_page;
            this.bOpenPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bOpenPage.Name = "bOpenPage";
            this.bOpenPage.Size = new System.Drawing.Size(23, 22);
            this.bOpenPage.Text = "toolStripButton1";
            this.bOpenPage.Click += new System.EventHandler(this.OpenPage_Click);
            // 
            // tcPage
            // 
            this.tcPage.Controls.Add(this.tpPageProperties);
            this.tcPage.Controls.Add(this.tpPageForms);
            this.tcPage.Controls.Add(this.tpPageElements);
            this.tcPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPage.Location = new System.Drawing.Point(0, 0);
            this.tcPage.Name = "tcPage";
            this.tcPage.SelectedIndex = 0;
            this.tcPage.Size = new System.Drawing.Size(131, 255);
            this.tcPage.TabIndex = 2;
            this.tcPage.Visible = false;
            // 
            // tpPageProperties
            // 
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
            this.tpPageProperties.Size = new System.Drawing.Size(123, 229);
            this.tpPageProperties.TabIndex = 0;
            this.tpPageProperties.Text = "Właściwości";
            this.tpPageProperties.UseVisualStyleBackColor = true;
            // 
            // tbPageTitle
            // 
            this.tbPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPageTitle.Location = new System.Drawing.Point(3, 301);
            this.tbPageTitle.Name = "tbPageTitle";
            this.tbPageTitle.ReadOnly = true;
            this.tbPageTitle.Size = new System.Drawing.Size(118, 20);
            this.tbPageTitle.TabIndex = 10;
            // 
            // lPageTitle
            // 
            this.lPageTitle.AutoSize = true;
            this.lPageTitle.Location = new System.Drawing.Point(3, 285);
            this.lPageTitle.Name = "lPageTitle";
            this.lPageTitle.Size = new System.Drawing.Size(63, 13);
            this.lPageTitle.TabIndex = 9;
            this.lPageTitle.Text = "Tytuł strony";
            // 
            // tbPageHttpCode
            // 
            this.tbPageHttpCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPageHttpCode.Location = new System.Drawing.Point(3, 262);
            this.tbPageHttpCode.Name = "tbPageHttpCode";
            this.tbPageHttpCode.ReadOnly = true;
            this.tbPageHttpCode.Size = new System.Drawing.Size(118, 20);
            this.tbPageHttpCode.TabIndex = 8;
            // 
            // lPageHttpCode
            // 
            this.lPageHttpCode.AutoSize = true;
            this.lPageHttpCode.Location = new System.Drawing.Point(3, 246);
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
            this.lvPageParameters.Location = new System.Drawing.Point(3, 94);
            this.lvPageParameters.Name = "lvPageParameters";
            this.lvPageParameters.Size = new System.Drawing.Size(118, 149);
            this.lvPageParameters.TabIndex = 6;
            this.lvPageParameters.UseCompatibleStateImageBehavior = false;
            this.lvPageParameters.View = System.Windows.Forms.View.Details;
            // 
            // chPageParameterName
            // 
            this.chPageParameterName.Text = "Nazwa";
            this.chPageParameterName.Width = 150;
            // 
            // chPageParameterValue
            // 
            this.chPageParameterValue.Text = "Wartość";
            this.chPageParameterValue.Width = 190;
            // 
            // lPageParameters
            // 
            this.lPageParameters.AutoSize = true;
            this.lPageParameters.Location = new System.Drawing.Point(3, 78);
            this.lPageParameters.Name = "lPageParameters";
            this.lPageParameters.Size = new System.Drawing.Size(54, 13);
            this.lPageParameters.TabIndex = 5;
            this.lPageParameters.Text = "Parametry";
            // 
            // tbPageMethod
            // 
            this.tbPageMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPageMethod.Location = new System.Drawing.Point(3, 55);
            this.tbPageMethod.Name = "tbPageMethod";
            this.tbPageMethod.ReadOnly = true;
            this.tbPageMethod.Size = new System.Drawing.Size(118, 20);
            this.tbPageMethod.TabIndex = 4;
            // 
            // lPageMethod
            // 
            this.lPageMethod.AutoSize = true;
            this.lPageMethod.Location = new System.Drawing.Point(3, 39);
            this.lPageMethod.Name = "lPageMethod";
            this.lPageMethod.Size = new System.Drawing.Size(43, 13);
            this.lPageMethod.TabIndex = 3;
            this.lPageMethod.Text = "Metoda";
            // 
            // tbPageUrl
            // 
            this.tbPageUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPageUrl.Location = new System.Drawing.Point(3, 16);
            this.tbPageUrl.Name = "tbPageUrl";
            this.tbPageUrl.ReadOnly = true;
            this.tbPageUrl.Size = new System.Drawing.Size(118, 20);
            this.tbPageUrl.TabIndex = 1;
            // 
            // lPageUrl
            // 
            this.lPageUrl.AutoSize = true;
            this.lPageUrl.Location = new System.Drawing.Point(3, 0);
            this.lPageUrl.Name = "lPageUrl";
            this.lPageUrl.Size = new System.Drawing.Size(59, 13);
            this.lPageUrl.TabIndex = 0;
            this.lPageUrl.Text = "Adres URL";
            // 
            // tpPageForms
            // 
            this.tpPageForms.Controls.Add(this.lvPageForms);
            this.tpPageForms.Location = new System.Drawing.Point(4, 22);
            this.tpPageForms.Name = "tpPageForms";
            this.tpPageForms.Size = new System.Drawing.Size(123, 229);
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
            this.lvPageForms.Location = new System.Drawing.Point(0, 0);
            this.lvPageForms.MultiSelect = false;
            this.lvPageForms.Name = "lvPageForms";
            this.lvPageForms.ShowItemToolTips = true;
            this.lvPageForms.Size = new System.Drawing.Size(123, 229);
            this.lvPageForms.TabIndex = 1;
            this.lvPageForms.UseCompatibleStateImageBehavior = false;
            this.lvPageForms.View = System.Windows.Forms.View.Details;
            // 
            // chPageFormAction
            // 
            this.chPageFormAction.Text = "Akcja";
            this.chPageFormAction.Width = 220;
            // 
            // chPageFormMethod
            // 
            this.chPageFormMethod.Text = "Metoda";
            this.chPageFormMethod.Width = 50;
            // 
            // chPageFormName
            // 
            this.chPageFormName.Text = "Nazwa";
            this.chPageFormName.Width = 76;
            // 
            // tpPageElements
            // 
            this.tpPageElements.Controls.Add(this.lvPageElements);
            this.tpPageElements.Location = new System.Drawing.Point(4, 22);
            this.tpPageElements.Name = "tpPageElements";
            this.tpPageElements.Size = new System.Drawing.Size(123, 229);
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
            this.lvPageElements.Location = new System.Drawing.Point(0, 0);
            this.lvPageElements.MultiSelect = false;
            this.lvPageElements.Name = "lvPageElements";
            this.lvPageElements.ShowItemToolTips = true;
            this.lvPageElements.Size = new System.Drawing.Size(123, 229);
            this.lvPageElements.TabIndex = 0;
            this.lvPageElements.UseCompatibleStateImageBehavior = false;
            this.lvPageElements.View = System.Windows.Forms.View.Details;
            // 
            // chPageElementName
            // 
            this.chPageElementName.Text = "Nazwa";
            this.chPageElementName.Width = 240;
            // 
            // chPageElementType
            // 
            this.chPageElementType.Text = "Typ";
            this.chPageElementType.Width = 100;
            // 
            // lNoSelected5
            // 
            this.lNoSelected5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lNoSelected5.Location = new System.Drawing.Point(0, 0);
            this.lNoSelected5.Name = "lNoSelected5";
            this.lNoSelected5.Size = new System.Drawing.Size(131, 255);
            this.lNoSelected5.TabIndex = 3;
            this.lNoSelected5.Text = "Nie wybrano elementu";
            this.lNoSelected5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lInfo
            // 
            this.lInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lInfo.Location = new System.Drawing.Point(0, 0);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size(430, 661);
            this.lInfo.TabIndex = 0;
            this.lInfo.Text = "Brak dodatkowych informacji dla zaznaczonej pozycji.";
            this.lInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Pliki CSV|*.csv|Pliki XML|*.xml|Pliki PDF|*.pdf";
            // 
            // mExportToFile
            // 
            this.mExportToFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mExportToCSVFile,
            this.mExportToXMLFile,
            this.mExportToPDFFile});
            this.mExportToFile.Name = "mExportToFile";
            this.mExportToFile.Size = new System.Drawing.Size(99, 70);
            // 
            // mExportToCSVFile
            // 
            this.mExportToCSVFile.Name = "mExportToCSVFile";
            this.mExportToCSVFile.Size = new System.Drawing.Size(98, 22);
            this.mExportToCSVFile.Tag = "csv";
            this.mExportToCSVFile.Text = "&CSV";
            this.mExportToCSVFile.Click += new System.EventHandler(this.mExportToFile_Click);
            // 
            // mExportToXMLFile
            // 
            this.mExportToXMLFile.Name = "mExportToXMLFile";
            this.mExportToXMLFile.Size = new System.Drawing.Size(98, 22);
            this.mExportToXMLFile.Tag = "xml";
            this.mExportToXMLFile.Text = "&XML";
            this.mExportToXMLFile.Click += new System.EventHandler(this.mExportToFile_Click);
            // 
            // mExportToPDFFile
            // 
            this.mExportToPDFFile.Name = "mExportToPDFFile";
            this.mExportToPDFFile.Size = new System.Drawing.Size(98, 22);
            this.mExportToPDFFile.Tag = "pdf";
            this.mExportToPDFFile.Text = "&PDF";
            this.mExportToPDFFile.Click += new System.EventHandler(this.mExportToFile_Click);
            // 
            // VersionComparisonResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.scMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "VersionComparisonResultForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wynik porównania wersji - AutoMagicTest";
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.scConfig.Panel1.ResumeLayout(false);
            this.scConfig.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scConfig)).EndInit();
            this.scConfig.ResumeLayout(false);
            this.gbMainConfig.ResumeLayout(false);
            this.tcConfig.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.gbOther.ResumeLayout(false);
            this.gbOther.PerformLayout();
            this.gbExternallLinks.ResumeLayout(false);
            this.gbExternallLinks.PerformLayout();
            this.gbInternalLinks.ResumeLayout(false);
            this.tabPageAccess.ResumeLayout(false);
            this.gbProxy.ResumeLayout(false);
            this.gbProxy.PerformLayout();
            this.gbHttpAuthorization.ResumeLayout(false);
            this.gbHttpAuthorization.PerformLayout();
            this.tabLogin.ResumeLayout(false);
            this.tabLogin.PerformLayout();
            this.tabPageRules.ResumeLayout(false);
            this.tabPageRules.PerformLayout();
            this.gbBlackPageRules.ResumeLayout(false);
            this.gbWhitePageRules.ResumeLayout(false);
            this.gbComparedConfig.ResumeLayout(false);
            this.tcConfig2.ResumeLayout(false);
            this.tabBasic2.ResumeLayout(false);
            this.gbOther2.ResumeLayout(false);
            this.gbOther2.PerformLayout();
            this.gbExternalLinks2.ResumeLayout(false);
            this.gbExternalLinks2.PerformLayout();
            this.gbInternalLinks2.ResumeLayout(false);
            this.tabPageAccess2.ResumeLayout(false);
            this.gbProxy2.ResumeLayout(false);
            this.gbProxy2.PerformLayout();
            this.gbHttpAuthorization2.ResumeLayout(false);
            this.gbHttpAuthorization2.PerformLayout();
            this.tabLogin2.ResumeLayout(false);
            this.tabLogin2.PerformLayout();
            this.tabPageRules2.ResumeLayout(false);
            this.tabPageRules2.PerformLayout();
            this.gbBlackPageRules2.ResumeLayout(false);
            this.gbWhitePageRules2.ResumeLayout(false);
            this.scModifiedErrorPages.Panel1.ResumeLayout(false);
            this.scModifiedErrorPages.Panel1.PerformLayout();
            this.scModifiedErrorPages.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scModifiedErrorPages)).EndInit();
            this.scModifiedErrorPages.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.scModifiedErrorPage.Panel1.ResumeLayout(false);
            this.scModifiedErrorPage.Panel1.PerformLayout();
            this.scModifiedErrorPage.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scModifiedErrorPage)).EndInit();
            this.scModifiedErrorPage.ResumeLayout(false);
            this.scModifiedErrorPagesDifferences.Panel1.ResumeLayout(false);
            this.scModifiedErrorPagesDifferences.Panel1.PerformLayout();
            this.scModifiedErrorPagesDifferences.Panel2.ResumeLayout(false);
            this.scModifiedErrorPagesDifferences.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scModifiedErrorPagesDifferences)).EndInit();
            this.scModifiedErrorPagesDifferences.ResumeLayout(false);
            this.scModifiedPages.Panel1.ResumeLayout(false);
            this.scModifiedPages.Panel1.PerformLayout();
            this.scModifiedPages.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scModifiedPages)).EndInit();
            this.scModifiedPages.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.scModifiedPage.Panel1.ResumeLayout(false);
            this.scModifiedPage.Panel1.PerformLayout();
            this.scModifiedPage.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scModifiedPage)).EndInit();
            this.scModifiedPage.ResumeLayout(false);
            this.scErrorPages.Panel1.ResumeLayout(false);
            this.scErrorPages.Panel1.PerformLayout();
            this.scErrorPages.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scErrorPages)).EndInit();
            this.scErrorPages.ResumeLayout(false);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.scForms.Panel1.ResumeLayout(false);
            this.scForms.Panel2.ResumeLayout(false);
            this.scForms.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scForms)).EndInit();
            this.scForms.ResumeLayout(false);
            this.scPages.Panel1.ResumeLayout(false);
            this.scPages.Panel1.PerformLayout();
            this.scPages.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scPages)).EndInit();
            this.scPages.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcPage.ResumeLayout(false);
            this.tpPageProperties.ResumeLayout(false);
            this.tpPageProperties.PerformLayout();
            this.tpPageForms.ResumeLayout(false);
            this.tpPageElements.ResumeLayout(false);
            this.mExportToFile.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
