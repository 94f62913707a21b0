namespace AutoMagicTest
{
    partial class ProjectConfigForm
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectConfigForm));
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabBasic = new System.Windows.Forms.TabPage();
            this.gbOther = new System.Windows.Forms.GroupBox();
            this.pbReduceMemoryRequirements = new System.Windows.Forms.PictureBox();
            this.chbDisableHtmlStructureErrors = new System.Windows.Forms.CheckBox();
            this.cbLocale = new System.Windows.Forms.ComboBox();
            this.lLocale = new System.Windows.Forms.Label();
            this.chbReduceMemoryRequirements = new System.Windows.Forms.CheckBox();
            this.gbExternalLinks = new System.Windows.Forms.GroupBox();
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
            this.pbAnalyzeAllPagesInfo = new System.Windows.Forms.PictureBox();
            this.chbAnalyzeAllPages = new System.Windows.Forms.CheckBox();
            this.gbBlackPageRules = new System.Windows.Forms.GroupBox();
            this.lbBlackPageRules = new System.Windows.Forms.ListBox();
            this.bDeleteBlackPageRule = new System.Windows.Forms.Button();
            this.bAddBlackPageRule = new System.Windows.Forms.Button();
            this.bEditBlackPageRule = new System.Windows.Forms.Button();
            this.gbWhitePageRules = new System.Windows.Forms.GroupBox();
            this.lvWhitePageRules = new System.Windows.Forms.ListView();
            this.chWhitePageRuleContent = new System.Windows.Forms.ColumnHeader();
            this.chWhitePageRuleNumberOfOccurrences = new System.Windows.Forms.ColumnHeader();
            this.bDeleteWhitePageRule = new System.Windows.Forms.Button();
            this.bAddWhitePageRule = new System.Windows.Forms.Button();
            this.bEditWhitePageRule = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.llRestoreDefaultConfig = new System.Windows.Forms.LinkLabel();
            this.chbSaveAsDefault = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chbTreatUnmetRulesAsErrors = new System.Windows.Forms.CheckBox();
            this.tabs.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.gbOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReduceMemoryRequirements)).BeginInit();
            this.gbExternalLinks.SuspendLayout();
            this.gbInternalLinks.SuspendLayout();
            this.tabPageAccess.SuspendLayout();
            this.gbProxy.SuspendLayout();
            this.gbHttpAuthorization.SuspendLayout();
            this.tabLogin.SuspendLayout();
            this.tabPageRules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnalyzeAllPagesInfo)).BeginInit();
            this.gbBlackPageRules.SuspendLayout();
            this.gbWhitePageRules.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabs.Controls.Add(this.tabBasic);
            this.tabs.Controls.Add(this.tabPageAccess);
            this.tabs.Controls.Add(this.tabLogin);
            this.tabs.Controls.Add(this.tabPageRules);
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Multiline = true;
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(466, 363);
            this.tabs.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabs.TabIndex = 0;
            this.tabs.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabs_Deselecting);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.gbOther);
            this.tabBasic.Controls.Add(this.gbExternalLinks);
            this.tabBasic.Controls.Add(this.gbInternalLinks);
            this.tabBasic.Location = new System.Drawing.Point(4, 22);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasic.Size = new System.Drawing.Size(458, 337);
            this.tabBasic.TabIndex = 0;
            this.tabBasic.Text = "Podstawowe";
            this.tabBasic.UseVisualStyleBackColor = true;
            // 
            // gbOther
            // 
            this.gbOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOther.Controls.Add(this.chbTreatUnmetRulesAsErrors);
            this.gbOther.Controls.Add(this.pbReduceMemoryRequirements);
            this.gbOther.Controls.Add(this.chbDisableHtmlStructureErrors);
            this.gbOther.Controls.Add(this.cbLocale);
            this.gbOther.Controls.Add(this.lLocale);
            this.gbOther.Controls.Add(this.chbReduceMemoryRequirements);
            this.gbOther.Location = new System.Drawing.Point(6, 147);
            this.gbOther.Name = "gbOther";
            this.gbOther.Size = new System.Drawing.Size(442, 130);
            this.gbOther.TabIndex = 2;
            this.gbOther.TabStop = false;
            this.gbOther.Text = "Inne";
            // 
            // pbReduceMemoryRequirements
            // 
            this.pbReduceMemoryRequirements.Image = global::AutoMagicTest.Properties.Resources.info_active;
            this.pbReduceMemoryRequirements.Location = new System.Drawing.Point(413, 65);
            this.pbReduceMemoryRequirements.Name = "pbReduceMemoryRequirements";
            this.pbReduceMemoryRequirements.Size = new System.Drawing.Size(16, 16);
            this.pbReduceMemoryRequirements.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbReduceMemoryRequirements.TabIndex = 17;
            this.pbReduceMemoryRequirements.TabStop = false;
            this.toolTip.SetToolTip(this.pbReduceMemoryRequirements, "Odznaczenie tej opcji powoduje automatyczne zaznaczenie opcji\r\n\"Analizuj wszystkie" +
        " strony\" znajdującej się na zakładce \"Reguły dla stron\".");
            // 
            // chbDisableHtmlStructureErrors
            // 
            this.chbDisableHtmlStructureErrors.AutoSize = true;
            this.chbDisableHtmlStructureErrors.Checked = true;
            this.chbDisableHtmlStructureErrors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbDisableHtmlStructureErrors.Location = new System.Drawing.Point(6, 19);
            this.chbDisableHtmlStructureErrors.Name = "chbDisableHtmlStructureErrors";
            this.chbDisableHtmlStructureErrors.Size = new System.Drawing.Size(217, 17);
            this.chbDisableHtmlStructureErrors.TabIndex = 0;
            this.chbDisableHtmlStructureErrors.Text = "Pomijaj błędy dotyczące struktury HTML";
            this.chbDisableHtmlStructureErrors.UseVisualStyleBackColor = true;
            // 
            // cbLocale
            // 
            this.cbLocale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLocale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocale.FormattingEnabled = true;
            this.cbLocale.ItemHeight = 13;
            this.cbLocale.Location = new System.Drawing.Point(6, 101);
            this.cbLocale.Name = "cbLocale";
            this.cbLocale.Size = new System.Drawing.Size(430, 21);
            this.cbLocale.TabIndex = 7;
            // 
            // lLocale
            // 
            this.lLocale.AutoSize = true;
            this.lLocale.Location = new System.Drawing.Point(6, 85);
            this.lLocale.Name = "lLocale";
            this.lLocale.Size = new System.Drawing.Size(156, 13);
            this.lLocale.TabIndex = 8;
            this.lLocale.Text = "Język używany podczas analizy";
            // 
            // chbReduceMemoryRequirements
            // 
            this.chbReduceMemoryRequirements.AutoSize = true;
            this.chbReduceMemoryRequirements.Location = new System.Drawing.Point(6, 65);
            this.chbReduceMemoryRequirements.Name = "chbReduceMemoryRequirements";
            this.chbReduceMemoryRequirements.Size = new System.Drawing.Size(401, 17);
            this.chbReduceMemoryRequirements.TabIndex = 2;
            this.chbReduceMemoryRequirements.Text = "Nie wyświetlaj mapy i elementów strony, aby zmniejszyć ilość potrzebnej pamięci";
            this.chbReduceMemoryRequirements.UseVisualStyleBackColor = true;
            this.chbReduceMemoryRequirements.CheckedChanged += new System.EventHandler(this.chbReduceMemoryRequirements_CheckedChanged);
            // 
            // gbExternalLinks
            // 
            this.gbExternalLinks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbExternalLinks.Controls.Add(this.chbCheckExternalLinks);
            this.gbExternalLinks.Location = new System.Drawing.Point(6, 100);
            this.gbExternalLinks.Name = "gbExternalLinks";
            this.gbExternalLinks.Size = new System.Drawing.Size(442, 41);
            this.gbExternalLinks.TabIndex = 1;
            this.gbExternalLinks.TabStop = false;
            this.gbExternalLinks.Text = "Linki zewnętrzne";
            // 
            // chbCheckExternalLinks
            // 
            this.chbCheckExternalLinks.AutoSize = true;
            this.chbCheckExternalLinks.Location = new System.Drawing.Point(6, 19);
            this.chbCheckExternalLinks.Name = "chbCheckExternalLinks";
            this.chbCheckExternalLinks.Size = new System.Drawing.Size(153, 17);
            this.chbCheckExternalLinks.TabIndex = 0;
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
            this.gbInternalLinks.Size = new System.Drawing.Size(442, 88);
            this.gbInternalLinks.TabIndex = 0;
            this.gbInternalLinks.TabStop = false;
            this.gbInternalLinks.Text = "Linki wewnętrzne";
            // 
            // chbIncludeUrlsWithHttpsScheme
            // 
            this.chbIncludeUrlsWithHttpsScheme.AutoSize = true;
            this.chbIncludeUrlsWithHttpsScheme.Location = new System.Drawing.Point(6, 42);
            this.chbIncludeUrlsWithHttpsScheme.Name = "chbIncludeUrlsWithHttpsScheme";
            this.chbIncludeUrlsWithHttpsScheme.Size = new System.Drawing.Size(227, 17);
            this.chbIncludeUrlsWithHttpsScheme.TabIndex = 1;
            this.chbIncludeUrlsWithHttpsScheme.Text = "Uwzględniaj adresy ze schematem HTTPS";
            this.chbIncludeUrlsWithHttpsScheme.UseVisualStyleBackColor = true;
            // 
            // chbIncludeUrlsWithHttpScheme
            // 
            this.chbIncludeUrlsWithHttpScheme.AutoSize = true;
            this.chbIncludeUrlsWithHttpScheme.Location = new System.Drawing.Point(6, 19);
            this.chbIncludeUrlsWithHttpScheme.Name = "chbIncludeUrlsWithHttpScheme";
            this.chbIncludeUrlsWithHttpScheme.Size = new System.Drawing.Size(220, 17);
            this.chbIncludeUrlsWithHttpScheme.TabIndex = 0;
            this.chbIncludeUrlsWithHttpScheme.Text = "Uwzględniaj adresy ze schematem HTTP";
            this.chbIncludeUrlsWithHttpScheme.UseVisualStyleBackColor = true;
            // 
            // chbIncludeUrlsWithSubdomain
            // 
            this.chbIncludeUrlsWithSubdomain.AutoSize = true;
            this.chbIncludeUrlsWithSubdomain.Location = new System.Drawing.Point(6, 65);
            this.chbIncludeUrlsWithSubdomain.Name = "chbIncludeUrlsWithSubdomain";
            this.chbIncludeUrlsWithSubdomain.Size = new System.Drawing.Size(193, 17);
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
            this.tabPageAccess.Size = new System.Drawing.Size(458, 337);
            this.tabPageAccess.TabIndex = 3;
            this.tabPageAccess.Text = "Dostęp do strony";
            this.tabPageAccess.UseVisualStyleBackColor = true;
            // 
            // gbProxy
            // 
            this.gbProxy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbProxy.Controls.Add(this.chbProxyAuthorizationRequired);
            this.gbProxy.Controls.Add(this.tbProxyPassword);
            this.gbProxy.Controls.Add(this.lProxyPassword);
            this.gbProxy.Controls.Add(this.tbProxyUserName);
            this.gbProxy.Controls.Add(this.lProxyUserName);
            this.gbProxy.Controls.Add(this.tbProxyUrl);
            this.gbProxy.Controls.Add(this.lProxyUrl);
            this.gbProxy.Controls.Add(this.chbUseProxy);
            this.gbProxy.Location = new System.Drawing.Point(8, 130);
            this.gbProxy.Name = "gbProxy";
            this.gbProxy.Size = new System.Drawing.Size(435, 184);
            this.gbProxy.TabIndex = 10;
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
            this.chbProxyAuthorizationRequired.CheckedChanged += new System.EventHandler(this.chbProxyAuthorizationRequired_CheckedChanged);
            // 
            // tbProxyPassword
            // 
            this.tbProxyPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProxyPassword.Enabled = false;
            this.tbProxyPassword.Location = new System.Drawing.Point(6, 156);
            this.tbProxyPassword.MaxLength = 255;
            this.tbProxyPassword.Name = "tbProxyPassword";
            this.tbProxyPassword.Size = new System.Drawing.Size(421, 20);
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
            this.tbProxyUserName.Size = new System.Drawing.Size(421, 20);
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
            this.tbProxyUrl.Size = new System.Drawing.Size(421, 20);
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
            this.chbUseProxy.Location = new System.Drawing.Point(6, 19);
            this.chbUseProxy.Name = "chbUseProxy";
            this.chbUseProxy.Size = new System.Drawing.Size(140, 17);
            this.chbUseProxy.TabIndex = 3;
            this.chbUseProxy.Text = "Używaj serwera PROXY";
            this.chbUseProxy.UseVisualStyleBackColor = true;
            this.chbUseProxy.CheckedChanged += new System.EventHandler(this.chbUseProxy_CheckedChanged);
            // 
            // gbHttpAuthorization
            // 
            this.gbHttpAuthorization.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbHttpAuthorization.Controls.Add(this.chbHttpAuthorizationRequired);
            this.gbHttpAuthorization.Controls.Add(this.tbHttpAuthorizationPassword);
            this.gbHttpAuthorization.Controls.Add(this.lHttpAuthorizationUserName);
            this.gbHttpAuthorization.Controls.Add(this.lHttpAuthorizationPassword);
            this.gbHttpAuthorization.Controls.Add(this.tbHttpAuthorizationUserName);
            this.gbHttpAuthorization.Location = new System.Drawing.Point(8, 3);
            this.gbHttpAuthorization.Name = "gbHttpAuthorization";
            this.gbHttpAuthorization.Size = new System.Drawing.Size(435, 121);
            this.gbHttpAuthorization.TabIndex = 9;
            this.gbHttpAuthorization.TabStop = false;
            this.gbHttpAuthorization.Text = "Autoryzacja HTTP";
            // 
            // chbHttpAuthorizationRequired
            // 
            this.chbHttpAuthorizationRequired.AutoSize = true;
            this.chbHttpAuthorizationRequired.Location = new System.Drawing.Point(6, 19);
            this.chbHttpAuthorizationRequired.Name = "chbHttpAuthorizationRequired";
            this.chbHttpAuthorizationRequired.Size = new System.Drawing.Size(184, 17);
            this.chbHttpAuthorizationRequired.TabIndex = 0;
            this.chbHttpAuthorizationRequired.Text = "Strona wymaga autoryzacji HTTP";
            this.chbHttpAuthorizationRequired.UseVisualStyleBackColor = true;
            this.chbHttpAuthorizationRequired.CheckedChanged += new System.EventHandler(this.chbHttpAuthorizationRequired_CheckedChanged);
            // 
            // tbHttpAuthorizationPassword
            // 
            this.tbHttpAuthorizationPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHttpAuthorizationPassword.Enabled = false;
            this.tbHttpAuthorizationPassword.Location = new System.Drawing.Point(6, 94);
            this.tbHttpAuthorizationPassword.MaxLength = 255;
            this.tbHttpAuthorizationPassword.Name = "tbHttpAuthorizationPassword";
            this.tbHttpAuthorizationPassword.Size = new System.Drawing.Size(423, 20);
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
            this.tbHttpAuthorizationUserName.Size = new System.Drawing.Size(423, 20);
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
            this.tabLogin.Size = new System.Drawing.Size(458, 337);
            this.tabLogin.TabIndex = 1;
            this.tabLogin.Text = "Uwierzytelnianie na stronie";
            this.tabLogin.UseVisualStyleBackColor = true;
            // 
            // chbLoginBeforeBeingAnalyzed
            // 
            this.chbLoginBeforeBeingAnalyzed.AutoSize = true;
            this.chbLoginBeforeBeingAnalyzed.Enabled = false;
            this.chbLoginBeforeBeingAnalyzed.Location = new System.Drawing.Point(6, 68);
            this.chbLoginBeforeBeingAnalyzed.Name = "chbLoginBeforeBeingAnalyzed";
            this.chbLoginBeforeBeingAnalyzed.Size = new System.Drawing.Size(193, 17);
            this.chbLoginBeforeBeingAnalyzed.TabIndex = 6;
            this.chbLoginBeforeBeingAnalyzed.Text = "Zaloguj przed rozpoczęciem analizy";
            this.chbLoginBeforeBeingAnalyzed.UseVisualStyleBackColor = true;
            this.chbLoginBeforeBeingAnalyzed.CheckedChanged += new System.EventHandler(this.chbLoginBeforeBeingAnalyzed_CheckedChanged);
            // 
            // tbLoginUrl
            // 
            this.tbLoginUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLoginUrl.Enabled = false;
            this.tbLoginUrl.Location = new System.Drawing.Point(6, 42);
            this.tbLoginUrl.MaxLength = 255;
            this.tbLoginUrl.Name = "tbLoginUrl";
            this.tbLoginUrl.Size = new System.Drawing.Size(444, 20);
            this.tbLoginUrl.TabIndex = 4;
            // 
            // lLoginUrl
            // 
            this.lLoginUrl.AutoSize = true;
            this.lLoginUrl.Location = new System.Drawing.Point(6, 26);
            this.lLoginUrl.Name = "lLoginUrl";
            this.lLoginUrl.Size = new System.Drawing.Size(116, 13);
            this.lLoginUrl.TabIndex = 5;
            this.lLoginUrl.Text = "Adres strony logowania";
            // 
            // chbLoginRequired
            // 
            this.chbLoginRequired.AutoSize = true;
            this.chbLoginRequired.Location = new System.Drawing.Point(6, 6);
            this.chbLoginRequired.Name = "chbLoginRequired";
            this.chbLoginRequired.Size = new System.Drawing.Size(411, 17);
            this.chbLoginRequired.TabIndex = 3;
            this.chbLoginRequired.Text = "Umożliwiaj zalogowanie użytkownika w momencie natrafienia na stronę logowania";
            this.chbLoginRequired.UseVisualStyleBackColor = true;
            this.chbLoginRequired.CheckedChanged += new System.EventHandler(this.chbLoginRequired_CheckedChanged);
            // 
            // tabPageRules
            // 
            this.tabPageRules.Controls.Add(this.pbAnalyzeAllPagesInfo);
            this.tabPageRules.Controls.Add(this.chbAnalyzeAllPages);
            this.tabPageRules.Controls.Add(this.gbBlackPageRules);
            this.tabPageRules.Controls.Add(this.gbWhitePageRules);
            this.tabPageRules.Location = new System.Drawing.Point(4, 22);
            this.tabPageRules.Name = "tabPageRules";
            this.tabPageRules.Size = new System.Drawing.Size(458, 337);
            this.tabPageRules.TabIndex = 4;
            this.tabPageRules.Text = "Reguły dla stron";
            this.tabPageRules.UseVisualStyleBackColor = true;
            // 
            // pbAnalyzeAllPagesInfo
            // 
            this.pbAnalyzeAllPagesInfo.Image = global::AutoMagicTest.Properties.Resources.info_active;
            this.pbAnalyzeAllPagesInfo.Location = new System.Drawing.Point(155, 6);
            this.pbAnalyzeAllPagesInfo.Name = "pbAnalyzeAllPagesInfo";
            this.pbAnalyzeAllPagesInfo.Size = new System.Drawing.Size(16, 16);
            this.pbAnalyzeAllPagesInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAnalyzeAllPagesInfo.TabIndex = 16;
            this.pbAnalyzeAllPagesInfo.TabStop = false;
            this.toolTip.SetToolTip(this.pbAnalyzeAllPagesInfo, "Odznaczenie tej opcji powoduje automatyczne zaznaczenie opcji\r\n\"Nie wyświetlaj ma" +
        "py i elementów strony, aby zmniejszyć ilość\r\npotrzebnej pamięci\" znajdującej si" +
        "ę na zakładce \"Podstawowe\".");
            this.pbAnalyzeAllPagesInfo.Visible = false;
            // 
            // chbAnalyzeAllPages
            // 
            this.chbAnalyzeAllPages.AutoSize = true;
            this.chbAnalyzeAllPages.Location = new System.Drawing.Point(8, 6);
            this.chbAnalyzeAllPages.Name = "chbAnalyzeAllPages";
            this.chbAnalyzeAllPages.Size = new System.Drawing.Size(141, 17);
            this.chbAnalyzeAllPages.TabIndex = 14;
            this.chbAnalyzeAllPages.Text = "Analizuj wszystkie strony";
            this.chbAnalyzeAllPages.UseVisualStyleBackColor = true;
            this.chbAnalyzeAllPages.CheckedChanged += new System.EventHandler(this.chbAnalyzeAllPages_CheckedChanged);
            // 
            // gbBlackPageRules
            // 
            this.gbBlackPageRules.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBlackPageRules.Controls.Add(this.lbBlackPageRules);
            this.gbBlackPageRules.Controls.Add(this.bDeleteBlackPageRule);
            this.gbBlackPageRules.Controls.Add(this.bAddBlackPageRule);
            this.gbBlackPageRules.Controls.Add(this.bEditBlackPageRule);
            this.gbBlackPageRules.Location = new System.Drawing.Point(8, 180);
            this.gbBlackPageRules.Name = "gbBlackPageRules";
            this.gbBlackPageRules.Size = new System.Drawing.Size(442, 150);
            this.gbBlackPageRules.TabIndex = 15;
            this.gbBlackPageRules.TabStop = false;
            this.gbBlackPageRules.Text = "Strony wykluczone z analizy";
            // 
            // lbBlackPageRules
            // 
            this.lbBlackPageRules.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBlackPageRules.FormattingEnabled = true;
            this.lbBlackPageRules.Location = new System.Drawing.Point(6, 19);
            this.lbBlackPageRules.Name = "lbBlackPageRules";
            this.lbBlackPageRules.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbBlackPageRules.Size = new System.Drawing.Size(349, 121);
            this.lbBlackPageRules.TabIndex = 14;
            this.lbBlackPageRules.SelectedIndexChanged += new System.EventHandler(this.lbBlackPageRules_SelectedIndexChanged);
            this.lbBlackPageRules.DoubleClick += new System.EventHandler(this.lbBlackPageRules_DoubleClick);
            this.lbBlackPageRules.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbBlackPageRules_KeyDown);
            // 
            // bDeleteBlackPageRule
            // 
            this.bDeleteBlackPageRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteBlackPageRule.Enabled = false;
            this.bDeleteBlackPageRule.Location = new System.Drawing.Point(361, 77);
            this.bDeleteBlackPageRule.Name = "bDeleteBlackPageRule";
            this.bDeleteBlackPageRule.Size = new System.Drawing.Size(75, 23);
            this.bDeleteBlackPageRule.TabIndex = 13;
            this.bDeleteBlackPageRule.Text = "Usuń";
            this.bDeleteBlackPageRule.UseVisualStyleBackColor = true;
            this.bDeleteBlackPageRule.Click += new System.EventHandler(this.bDeleteBlackPageRule_Click);
            // 
            // bAddBlackPageRule
            // 
            this.bAddBlackPageRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddBlackPageRule.Location = new System.Drawing.Point(361, 19);
            this.bAddBlackPageRule.Name = "bAddBlackPageRule";
            this.bAddBlackPageRule.Size = new System.Drawing.Size(75, 23);
            this.bAddBlackPageRule.TabIndex = 11;
            this.bAddBlackPageRule.Text = "Dodaj";
            this.bAddBlackPageRule.UseVisualStyleBackColor = true;
            this.bAddBlackPageRule.Click += new System.EventHandler(this.bAddBlackPageRule_Click);
            // 
            // bEditBlackPageRule
            // 
            this.bEditBlackPageRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditBlackPageRule.Enabled = false;
            this.bEditBlackPageRule.Location = new System.Drawing.Point(361, 48);
            this.bEditBlackPageRule.Name = "bEditBlackPageRule";
            this.bEditBlackPageRule.Size = new System.Drawing.Size(75, 23);
            this.bEditBlackPageRule.TabIndex = 12;
            this.bEditBlackPageRule.Text = "Edytuj";
            this.bEditBlackPageRule.UseVisualStyleBackColor = true;
            this.bEditBlackPageRule.Click += new System.EventHandler(this.bEditBlackPageRule_Click);
            // 
            // gbWhitePageRules
            // 
            this.gbWhitePageRules.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbWhitePageRules.Controls.Add(this.lvWhitePageRules);
            this.gbWhitePageRules.Controls.Add(this.bDeleteWhitePageRule);
            this.gbWhitePageRules.Controls.Add(this.bAddWhitePageRule);
            this.gbWhitePageRules.Controls.Add(this.bEditWhitePageRule);
            this.gbWhitePageRules.Enabled = false;
            this.gbWhitePageRules.Location = new System.Drawing.Point(8, 24);
            this.gbWhitePageRules.Name = "gbWhitePageRules";
            this.gbWhitePageRules.Size = new System.Drawing.Size(442, 150);
            this.gbWhitePageRules.TabIndex = 14;
            this.gbWhitePageRules.TabStop = false;
            this.gbWhitePageRules.Text = "Strony przeznaczone do analizy";
            // 
            // lvWhitePageRules
            // 
            this.lvWhitePageRules.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvWhitePageRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWhitePageRuleContent,
            this.chWhitePageRuleNumberOfOccurrences});
            this.lvWhitePageRules.FullRowSelect = true;
            this.lvWhitePageRules.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvWhitePageRules.HideSelection = false;
            this.lvWhitePageRules.Location = new System.Drawing.Point(6, 19);
            this.lvWhitePageRules.Name = "lvWhitePageRules";
            this.lvWhitePageRules.Size = new System.Drawing.Size(349, 125);
            this.lvWhitePageRules.TabIndex = 10;
            this.lvWhitePageRules.UseCompatibleStateImageBehavior = false;
            this.lvWhitePageRules.View = System.Windows.Forms.View.Details;
            this.lvWhitePageRules.SelectedIndexChanged += new System.EventHandler(this.lvWhitePageRules_SelectedIndexChanged);
            this.lvWhitePageRules.DoubleClick += new System.EventHandler(this.lvWhitePageRules_DoubleClick);
            this.lvWhitePageRules.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvWhitePageRules_KeyDown);
            // 
            // chWhitePageRuleContent
            // 
            this.chWhitePageRuleContent.Name = "chWhitePageRuleContent";
            this.chWhitePageRuleContent.Text = "Reguła";
            this.chWhitePageRuleContent.Width = 200;
            // 
            // chWhitePageRuleNumberOfOccurrences
            // 
            this.chWhitePageRuleNumberOfOccurrences.Name = "chWhitePageRuleNumberOfOccurrences";
            this.chWhitePageRuleNumberOfOccurrences.Text = "Liczba wystąpień";
            this.chWhitePageRuleNumberOfOccurrences.Width = 124;
            // 
            // bDeleteWhitePageRule
            // 
            this.bDeleteWhitePageRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bDeleteWhitePageRule.Enabled = false;
            this.bDeleteWhitePageRule.Location = new System.Drawing.Point(361, 77);
            this.bDeleteWhitePageRule.Name = "bDeleteWhitePageRule";
            this.bDeleteWhitePageRule.Size = new System.Drawing.Size(75, 23);
            this.bDeleteWhitePageRule.TabIndex = 13;
            this.bDeleteWhitePageRule.Text = "Usuń";
            this.bDeleteWhitePageRule.UseVisualStyleBackColor = true;
            this.bDeleteWhitePageRule.Click += new System.EventHandler(this.bDeleteWhitePageRule_Click);
            // 
            // bAddWhitePageRule
            // 
            this.bAddWhitePageRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAddWhitePageRule.Location = new System.Drawing.Point(361, 19);
            this.bAddWhitePageRule.Name = "bAddWhitePageRule";
            this.bAddWhitePageRule.Size = new System.Drawing.Size(75, 23);
            this.bAddWhitePageRule.TabIndex = 11;
            this.bAddWhitePageRule.Text = "Dodaj";
            this.bAddWhitePageRule.UseVisualStyleBackColor = true;
            this.bAddWhitePageRule.Click += new System.EventHandler(this.bAddWhitePageRule_Click);
            // 
            // bEditWhitePageRule
            // 
            this.bEditWhitePageRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditWhitePageRule.Enabled = false;
            this.bEditWhitePageRule.Location = new System.Drawing.Point(361, 48);
            this.bEditWhitePageRule.Name = "bEditWhitePageRule";
            this.bEditWhitePageRule.Size = new System.Drawing.Size(75, 23);
            this.bEditWhitePageRule.TabIndex = 12;
            this.bEditWhitePageRule.Text = "Edytuj";
            this.bEditWhitePageRule.UseVisualStyleBackColor = true;
            this.bEditWhitePageRule.Click += new System.EventHandler(this.bEditWhitePageRule_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(377, 392);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "Anuluj";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.Location = new System.Drawing.Point(296, 392);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 4;
            this.bSave.Text = "Zapisz";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // llRestoreDefaultConfig
            // 
            this.llRestoreDefaultConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llRestoreDefaultConfig.AutoSize = true;
            this.llRestoreDefaultConfig.Location = new System.Drawing.Point(13, 397);
            this.llRestoreDefaultConfig.Name = "llRestoreDefaultConfig";
            this.llRestoreDefaultConfig.Size = new System.Drawing.Size(98, 13);
            this.llRestoreDefaultConfig.TabIndex = 6;
            this.llRestoreDefaultConfig.TabStop = true;
            this.llRestoreDefaultConfig.Text = "Zresetuj ustawienia";
            this.llRestoreDefaultConfig.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRestoreDefaultConfig_LinkClicked);
            // 
            // chbSaveAsDefault
            // 
            this.chbSaveAsDefault.AutoSize = true;
            this.chbSaveAsDefault.Location = new System.Drawing.Point(12, 369);
            this.chbSaveAsDefault.Name = "chbSaveAsDefault";
            this.chbSaveAsDefault.Size = new System.Drawing.Size(188, 17);
            this.chbSaveAsDefault.TabIndex = 3;
            this.chbSaveAsDefault.Text = "Zapisz jako domyślna konfiguracja";
            this.chbSaveAsDefault.UseVisualStyleBackColor = true;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Informacje";
            // 
            // chbTreatUnmetRulesAsErrors
            // 
            this.chbTreatUnmetRulesAsErrors.AutoSize = true;
            this.chbTreatUnmetRulesAsErrors.Location = new System.Drawing.Point(6, 42);
            this.chbTreatUnmetRulesAsErrors.Name = "chbTreatUnmetRulesAsErrors";
            this.chbTreatUnmetRulesAsErrors.Size = new System.Drawing.Size(234, 17);
            this.chbTreatUnmetRulesAsErrors.TabIndex = 1;
            this.chbTreatUnmetRulesAsErrors.Text = "Traktuj niespełnione reguły SEO jako błędy";
            this.chbTreatUnmetRulesAsErrors.UseVisualStyleBackColor = true;
            // 
            // ProjectConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 427);
            this.Controls.Add(this.chbSaveAsDefault);
            this.Controls.Add(this.llRestoreDefaultConfig);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.tabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Domyślna konfiguracja projektu - AutoMagicTest";
            this.Load += new System.EventHandler(this.ProjectConfigForm_Load);
            this.tabs.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.gbOther.ResumeLayout(false);
            this.gbOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReduceMemoryRequirements)).EndInit();
            this.gbExternalLinks.ResumeLayout(false);
            this.gbExternalLinks.PerformLayout();
            this.gbInternalLinks.ResumeLayout(false);
            this.gbInternalLinks.PerformLayout();
            this.tabPageAccess.ResumeLayout(false);
            this.gbProxy.ResumeLayout(false);
            this.gbProxy.PerformLayout();
            this.gbHttpAuthorization.ResumeLayout(false);
            this.gbHttpAuthorization.PerformLayout();
            this.tabLogin.ResumeLayout(false);
            this.tabLogin.PerformLayout();
            this.tabPageRules.ResumeLayout(false);
            this.tabPageRules.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnalyzeAllPagesInfo)).EndInit();
            this.gbBlackPageRules.ResumeLayout(false);
            this.gbWhitePageRules.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabBasic;
        private System.Windows.Forms.CheckBox chbReduceMemoryRequirements;
        private System.Windows.Forms.Label lLocale;
        private System.Windows.Forms.ComboBox cbLocale;
        private System.Windows.Forms.CheckBox chbDisableHtmlStructureErrors;
        private System.Windows.Forms.TabPage tabPageAccess;
        private System.Windows.Forms.TextBox tbHttpAuthorizationPassword;
        private System.Windows.Forms.Label lHttpAuthorizationPassword;
        private System.Windows.Forms.TextBox tbHttpAuthorizationUserName;
        private System.Windows.Forms.Label lHttpAuthorizationUserName;
        private System.Windows.Forms.CheckBox chbHttpAuthorizationRequired;
        private System.Windows.Forms.TabPage tabLogin;
        private System.Windows.Forms.CheckBox chbLoginBeforeBeingAnalyzed;
        private System.Windows.Forms.TextBox tbLoginUrl;
        private System.Windows.Forms.Label lLoginUrl;
        private System.Windows.Forms.CheckBox chbLoginRequired;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.GroupBox gbInternalLinks;
        private System.Windows.Forms.CheckBox chbCheckExternalLinks;
        private System.Windows.Forms.CheckBox chbIncludeUrlsWithHttpsScheme;
        private System.Windows.Forms.CheckBox chbIncludeUrlsWithHttpScheme;
        private System.Windows.Forms.CheckBox chbIncludeUrlsWithSubdomain;
        private System.Windows.Forms.GroupBox gbOther;
        private System.Windows.Forms.GroupBox gbExternalLinks;
        private System.Windows.Forms.LinkLabel llRestoreDefaultConfig;
        private System.Windows.Forms.CheckBox chbSaveAsDefault;
        private System.Windows.Forms.GroupBox gbHttpAuthorization;
        private System.Windows.Forms.GroupBox gbProxy;
        private System.Windows.Forms.CheckBox chbProxyAuthorizationRequired;
        private System.Windows.Forms.TextBox tbProxyPassword;
        private System.Windows.Forms.Label lProxyPassword;
        private System.Windows.Forms.TextBox tbProxyUserName;
        private System.Windows.Forms.Label lProxyUserName;
        private System.Windows.Forms.TextBox tbProxyUrl;
        private System.Windows.Forms.Label lProxyUrl;
        private System.Windows.Forms.CheckBox chbUseProxy;
        private System.Windows.Forms.TabPage tabPageRules;
        private System.Windows.Forms.Button bDeleteWhitePageRule;
        private System.Windows.Forms.Button bEditWhitePageRule;
        private System.Windows.Forms.Button bAddWhitePageRule;
        private System.Windows.Forms.ListView lvWhitePageRules;
        private System.Windows.Forms.ColumnHeader chWhitePageRuleContent;
        private System.Windows.Forms.ColumnHeader chWhitePageRuleNumberOfOccurrences;
        private System.Windows.Forms.CheckBox chbAnalyzeAllPages;
        private System.Windows.Forms.GroupBox gbBlackPageRules;
        private System.Windows.Forms.Button bDeleteBlackPageRule;
        private System.Windows.Forms.Button bAddBlackPageRule;
        private System.Windows.Forms.Button bEditBlackPageRule;
        private System.Windows.Forms.GroupBox gbWhitePageRules;
        private System.Windows.Forms.ListBox lbBlackPageRules;
        private System.Windows.Forms.PictureBox pbAnalyzeAllPagesInfo;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.PictureBox pbReduceMemoryRequirements;
        private System.Windows.Forms.CheckBox chbTreatUnmetRulesAsErrors;
    }
}
