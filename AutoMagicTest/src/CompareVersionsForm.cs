/*
 * A dialog lets the user pick a compared version and a main version from projects that have at
 * least one version, choose comparison options, and get back a configured VersionsComparer.
 * Choosing a project fills its version combo box. Each selection change updates the public
 * properties and calls CustomizeFormElements, which turns the option checkboxes and the Compare
 * button on only when both versions are chosen. Callers may preset the project and version
 * properties before showing the dialog, then read VersionsComparer after an OK result.
 */
using AutoMagicTest.Custom;
using AutoMagicTest.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace AutoMagicTest
{
    public class CompareVersionsForm : Form
    {
        /// <summary>
        /// Localized strings for this form, used for the title, the tooltip title and every tooltip
        /// text chosen in SetOption.
        /// </summary>
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["CompareVersionsForm"];
        /// <summary>
        /// Combo box index i in both project lists maps to _projects[i], because Load adds every
        /// project in this list's order and the project handlers index back into it.
        /// </summary>
        private List<Project> _projects;
        /// <summary>
        /// Presetting a project or only one of its versions before the form loads makes Load
        /// preselect that project.
        /// </summary>
        public Project MainProject { get; set; }
        public Project ComparedProject { get; set; }
        public Core.Version MainVersion { get; set; }
        public Core.Version ComparedVersion { get; set; }
        /// <summary>
        /// Stays null until Compare is clicked.
        /// </summary>
        public VersionsComparer VersionsComparer { get; private set; }
        private IContainer components = null;
        private Button bCancel;
        private CheckBox chbComparePagesWithSubdomain;
        private CheckBox chbComparePagesWithHttpsScheme;
        private CheckBox chbCompareExternalPageErrors;
        private CheckBox chbCompareHtmlErrors;
        private CheckBox chbComparePageElements;
        private PictureBox pbComparePageElements;
        private PictureBox pbCompareHtmlErrors;
        private PictureBox pbCompareExternalPageErrors;
        private PictureBox pbComparePagesWithHttpsScheme;
        private PictureBox pbComparePagesWithSubdomain;
        private ComboBox cbComparedVersion;
        private ComboBox cbMainVersion;
        private Button bCompare;
        private PictureBox pbComparePagesWithHttpScheme;
        private CheckBox chbComparePagesWithHttpScheme;
        private ToolTip toolTip;
        private ComboBox cbComparedProject;
        private Label lComparedProject;
        private Label lComparedVersion;
        private GroupBox gbCompared;
        private GroupBox gbMain;
        private Label lMainProject;
        private Label lMainVersion;
        private ComboBox cbMainProject;

        /// <summary>
        /// Localizes texts before measuring. The checkboxes are AutoSize, so their widths follow
        /// the localized text, and each info icon is then moved to the checkbox's right edge. For
        /// example, Left 12 and Width 204 put the icon at 216.
        /// </summary>
        public CompareVersionsForm()
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "CompareVersionsForm", "General");
            Text = _l.GetString("formTitle") + " - AutoMagicTest";
            toolTip.ToolTipTitle = _l.GetString("textInformation");

            _projects = Helper.Projects.FindAll(project => project.Versions.Count > 0);

            pbComparePagesWithHttpScheme.Left = chbComparePagesWithHttpScheme.Left + chbComparePagesWithHttpScheme.Width;
            pbComparePagesWithHttpsScheme.Left = chbComparePagesWithHttpsScheme.Left + chbComparePagesWithHttpsScheme.Width;
            pbComparePagesWithSubdomain.Left = chbComparePagesWithSubdomain.Left + chbComparePagesWithSubdomain.Width;
            pbComparePageElements.Left = chbComparePageElements.Left + chbComparePageElements.Width;
            pbCompareExternalPageErrors.Left = chbCompareExternalPageErrors.Left + chbCompareExternalPageErrors.Width;
            pbCompareHtmlErrors.Left = chbCompareHtmlErrors.Left + chbCompareHtmlErrors.Width;
        }

        /// <summary>
        /// Rebuilds the combo box in project.Versions order, so a combo index is also an index into
        /// project.Versions, which the version handlers rely on. Selecting the matching entry fires
        /// that combo's SelectedIndexChanged. If selectedVersion is null or not in the project,
        /// nothing is selected.
        /// </summary>
        private void RefreshVersionList(Project project, ComboBox comboBox, Core.Version selectedVersion)
        {
            comboBox.Items.Clear();

            foreach (Core.Version version in project.Versions)
            {
                comboBox.Items.Add(version.Name);

                if (version == selectedVersion)
                    comboBox.SelectedIndex = comboBox.Items.Count - 1;
            }

            CustomizeFormElements();
        }

        /// <summary>
        /// Setting a project combo's SelectedIndex fires its project handler, which assigns
        /// MainProject or ComparedProject from _projects before the explicit refresh runs.
        /// </summary>
        private void CompareVersionForm_Load(object sender, EventArgs e)
        {
            foreach (Project project in _projects)
            {
                if (project.Versions.Count > 0)
                {
                    cbComparedProject.Items.Add(project.Url);
                    cbMainProject.Items.Add(project.Url);

                    // A project is chosen if it is the preset project or owns the preset version,
                    // so presetting only a version is enough.
                    if (project == ComparedProject || project.Versions.Contains(ComparedVersion))
                    {
                        cbComparedProject.SelectedIndex = cbComparedProject.Items.Count - 1;
                        RefreshVersionList(project, cbComparedVersion, ComparedVersion);
                    }

                    if (project == MainProject || project.Versions.Contains(MainVersion))
                    {
                        cbMainProject.SelectedIndex = cbMainProject.Items.Count - 1;
                        RefreshVersionList(project, cbMainVersion, MainVersion);
                    }
                }
            }

            CustomizeFormElements();
        }

        /// <summary>
        /// A cleared selection also drops the version and empties the version list.
        /// CustomizeFormElements then disables the Compare button.
        /// </summary>
        private void cbComparedProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbComparedProject.SelectedIndex >= 0)
            {
                ComparedProject = _projects[cbComparedProject.SelectedIndex];
                RefreshVersionList(ComparedProject, cbComparedVersion, ComparedVersion);
            }
            else
            {
                ComparedProject = null;
                ComparedVersion = null;
                cbComparedVersion.Items.Clear();
                CustomizeFormElements();
            }
        }

        /// <summary>
        /// Acts only when the picked version differs from the current one, so reselecting the same
        /// entry does no work.
        /// </summary>
        private void cbComparedVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbComparedVersion.SelectedIndex >= 0)
            {
                Core.Version version = ComparedProject.Versions[cbComparedVersion.SelectedIndex];

                if (version != ComparedVersion)
                {
                    ComparedVersion = version;

                    // Same project and same index means the same version on both sides. Clearing
                    // the main combo fires its handler, which nulls MainVersion, so a version is
                    // never compared with itself.
                    if (ComparedProject == MainProject && cbComparedVersion.SelectedIndex == cbMainVersion.SelectedIndex)
                        cbMainVersion.SelectedIndex = -1;

                    CustomizeFormElements();
                }
            }
            else
            {
                ComparedVersion = null;
                CustomizeFormElements();
            }
        }

        /// <summary>
        /// Mirrors the compared-project handler for the main side, indexing into _projects the same
        /// way.
        /// </summary>
        private void cbMainProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMainProject.SelectedIndex >= 0)
            {
                MainProject = _projects[cbMainProject.SelectedIndex];
                RefreshVersionList(MainProject, cbMainVersion, MainVersion);
            }
            else
            {
                MainProject = null;
                MainVersion = null;
                cbMainVersion.Items.Clear();
                CustomizeFormElements();
            }
        }

        /// <summary>
        /// Mirrors the compared-version handler. In the -1 branch the null check skips a second
        /// refresh when MainVersion is already cleared.
        /// </summary>
        private void cbMainVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMainVersion.SelectedIndex >= 0)
            {
                Core.Version version = MainProject.Versions[cbMainVersion.SelectedIndex];

                if (version != MainVersion)
                {
                    MainVersion = version;

                    // Clears the compared side when both sides point at the same version of the
                    // same project.
                    if (ComparedProject == MainProject && cbMainVersion.SelectedIndex == cbComparedVersion.SelectedIndex)
                        cbComparedVersion.SelectedIndex = -1;

                    CustomizeFormElements();
                }
            }
            else if (MainVersion != null)
            {
                MainVersion = null;
                CustomizeFormElements();
            }
        }

        /// <summary>
        /// First resets every option to disabled with its icon hidden. When both versions are
        /// selected, it sets each option from the two versions' Config flags and enables Compare.
        /// The main project's own scheme box is checked but left disabled. For example, scheme
        /// "http" checks the HTTP box and sends the HTTPS box through SetOption.
        /// </summary>
        private void CustomizeFormElements()
        {
            chbComparePagesWithHttpScheme.Enabled = chbComparePagesWithHttpsScheme.Enabled = chbComparePagesWithSubdomain.Enabled = chbComparePageElements.Enabled = chbCompareExternalPageErrors.Enabled = chbCompareHtmlErrors.Enabled = false;
            pbComparePagesWithHttpScheme.Visible = pbComparePagesWithHttpsScheme.Visible = pbComparePagesWithSubdomain.Visible = pbComparePageElements.Visible = pbCompareExternalPageErrors.Visible = pbCompareHtmlErrors.Visible = false;

            if (cbComparedVersion.SelectedIndex >= 0 && cbMainVersion.SelectedIndex >= 0)
            {
                // Only the main version's project decides which scheme is the fixed one.
                if (MainVersion.Project.Scheme == "http")
                {
                    chbComparePagesWithHttpScheme.Checked = true;
                    SetOption(MainVersion.Config.IncludeUrlsWithHttpsScheme, ComparedVersion.Config.IncludeUrlsWithHttpsScheme, chbComparePagesWithHttpsScheme, pbComparePagesWithHttpsScheme, "textHttp1", "textHttp2");
                }
                else
                {
                    chbComparePagesWithHttpsScheme.Checked = true;
                    SetOption(MainVersion.Config.IncludeUrlsWithHttpScheme, ComparedVersion.Config.IncludeUrlsWithHttpScheme, chbComparePagesWithHttpScheme, pbComparePagesWithHttpScheme, "textHttps1", "textHttps2");
                }

                SetOption(MainVersion.Config.IncludeUrlsWithSubdomain, ComparedVersion.Config.IncludeUrlsWithSubdomain, chbComparePagesWithSubdomain, pbComparePagesWithSubdomain, "textSubdomain1", "textSubdomain2");
                // The flag is negated because page elements count as comparable only when
                // ReduceMemoryRequirements was off. The same inversion applies to
                // DisableHtmlStructureErrors below.
                SetOption(!MainVersion.Config.ReduceMemoryRequirements, !ComparedVersion.Config.ReduceMemoryRequirements, chbComparePageElements, pbComparePageElements, "textPageElements1", "textPageElements2");
                SetOption(MainVersion.Config.CheckExternalLinks, ComparedVersion.Config.CheckExternalLinks, chbCompareExternalPageErrors, pbCompareExternalPageErrors, "textExternalLinks1", "textExternalLinks2");
                SetOption(!MainVersion.Config.DisableHtmlStructureErrors, !ComparedVersion.Config.DisableHtmlStructureErrors, chbCompareHtmlErrors, pbCompareHtmlErrors, "textHTMLStructureErrors1", "textHTMLStructureErrors2");
                bCompare.Enabled = true;
            }
            else
                bCompare.Enabled = false;
        }

        /// <summary>
        /// There are three outcomes. When both flags are true, the box is enabled and checked. When
        /// both are false, it stays disabled and unchecked from the reset, and the icon shows
        /// text1. When the flags differ, the box is enabled but unchecked and the icon shows text2,
        /// so the user may opt in.
        /// </summary>
        private void SetOption(bool mainVersionProperty, bool comparedVersionProperty, CheckBox checkBox, PictureBox pictureBox, string text1, string text2)
        {
            if (mainVersionProperty == comparedVersionProperty)
            {
                if (mainVersionProperty)
                {
                    checkBox.Enabled = true;
                    checkBox.Checked = true;
                }
                else
                {
                    checkBox.Checked = false;
                    pictureBox.Visible = true;
                    toolTip.SetToolTip(pictureBox, _l.GetString(text1));
                }
            }
            else
            {
                checkBox.Enabled = true;
                checkBox.Checked = false;
                pictureBox.Visible = true;
                toolTip.SetToolTip(pictureBox, _l.GetString(text2));
            }
        }

        /// <summary>
        /// Reads Checked even from disabled boxes, so the fixed scheme box (checked, disabled) goes
        /// through as true. Setting DialogResult closes the modal dialog with OK.
        /// </summary>
        private void bCompare_Click(object sender, EventArgs e)
        {
            VersionsComparer = new VersionsComparer(MainVersion, ComparedVersion);
            VersionsComparer.ComparePagesWithHttpScheme = chbComparePagesWithHttpScheme.Checked;
            VersionsComparer.ComparePagesWithHttpsScheme = chbComparePagesWithHttpsScheme.Checked;
            VersionsComparer.ComparePagesWithSubdomain = chbComparePagesWithSubdomain.Checked;
            VersionsComparer.ComparePageElements = chbComparePageElements.Checked;
            VersionsComparer.CompareExternalPageErrors = chbCompareExternalPageErrors.Checked;
            VersionsComparer.CompareHtmlErrors = chbCompareHtmlErrors.Checked;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with default Polish texts that the constructor then replaces through
        /// LanguageManager. Also wires the combo, Compare and Load handlers. bCancel acts as
        /// CancelButton, and bCompare starts disabled until CustomizeFormElements enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompareVersionsForm));
            this.bCancel = new System.Windows.Forms.Button();
            this.chbComparePagesWithHttpsScheme = new System.Windows.Forms.CheckBox();
            this.chbComparePagesWithSubdomain = new System.Windows.Forms.CheckBox();
            this.chbCompareExternalPageErrors = new System.Windows.Forms.CheckBox();
            this.chbCompareHtmlErrors = new System.Windows.Forms.CheckBox();
            this.chbComparePageElements = new System.Windows.Forms.CheckBox();
            this.cbComparedVersion = new System.Windows.Forms.ComboBox();
            this.cbMainVersion = new System.Windows.Forms.ComboBox();
            this.bCompare = new System.Windows.Forms.Button();
            this.pbComparePageElements = new System.Windows.Forms.PictureBox();
            this.pbCompareHtmlErrors = new System.Windows.Forms.PictureBox();
            this.pbCompareExternalPageErrors = new System.Windows.Forms.PictureBox();
            this.pbComparePagesWithHttpsScheme = new System.Windows.Forms.PictureBox();
            this.pbComparePagesWithSubdomain = new System.Windows.Forms.PictureBox();
            this.pbComparePagesWithHttpScheme = new System.Windows.Forms.PictureBox();
            this.chbComparePagesWithHttpScheme = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cbComparedProject = new System.Windows.Forms.ComboBox();
            this.lComparedProject = new System.Windows.Forms.Label();
            this.lComparedVersion = new System.Windows.Forms.Label();
            this.gbCompared = new System.Windows.Forms.GroupBox();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.lMainProject = new System.Windows.Forms.Label();
            this.lMainVersion = new System.Windows.Forms.Label();
            this.cbMainProject = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbComparePageElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompareHtmlErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompareExternalPageErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComparePagesWithHttpsScheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComparePagesWithSubdomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComparePagesWithHttpScheme)).BeginInit();
            this.gbCompared.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(197, 371);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 14;
            this.bCancel.Text = "Anuluj";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // chbComparePagesWithHttpsScheme
            // 
            this.chbComparePagesWithHttpsScheme.AutoSize = true;
            this.chbComparePagesWithHttpsScheme.Enabled = false;
            this.chbComparePagesWithHttpsScheme.Location = new System.Drawing.Point(12, 254);
            this.chbComparePagesWithHttpsScheme.Name = "chbComparePagesWithHttpsScheme";
            this.chbComparePagesWithHttpsScheme.Size = new System.Drawing.Size(211, 17);
            this.chbComparePagesWithHttpsScheme.TabIndex = 8;
            this.chbComparePagesWithHttpsScheme.Text = "Porównaj strony ze schematem HTTPS";
            this.chbComparePagesWithHttpsScheme.UseVisualStyleBackColor = true;
            // 
            // chbComparePagesWithSubdomain
            // 
            this.chbComparePagesWithSubdomain.AutoSize = true;
            this.chbComparePagesWithSubdomain.Enabled = false;
            this.chbComparePagesWithSubdomain.Location = new System.Drawing.Point(12, 277);
            this.chbComparePagesWithSubdomain.Name = "chbComparePagesWithSubdomain";
            this.chbComparePagesWithSubdomain.Size = new System.Drawing.Size(177, 17);
            this.chbComparePagesWithSubdomain.TabIndex = 9;
            this.chbComparePagesWithSubdomain.Text = "Porównaj strony z subdomenami";
            this.chbComparePagesWithSubdomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbComparePagesWithSubdomain.UseVisualStyleBackColor = true;
            // 
            // chbCompareExternalPageErrors
            // 
            this.chbCompareExternalPageErrors.AutoSize = true;
            this.chbCompareExternalPageErrors.Enabled = false;
            this.chbCompareExternalPageErrors.Location = new System.Drawing.Point(12, 323);
            this.chbCompareExternalPageErrors.Name = "chbCompareExternalPageErrors";
            this.chbCompareExternalPageErrors.Size = new System.Drawing.Size(194, 17);
            this.chbCompareExternalPageErrors.TabIndex = 11;
            this.chbCompareExternalPageErrors.Text = "Porównaj błędy zewnętrznych stron";
            this.chbCompareExternalPageErrors.UseVisualStyleBackColor = true;
            // 
            // chbCompareHtmlErrors
            // 
            this.chbCompareHtmlErrors.AutoSize = true;
            this.chbCompareHtmlErrors.Enabled = false;
            this.chbCompareHtmlErrors.Location = new System.Drawing.Point(12, 346);
            this.chbCompareHtmlErrors.Name = "chbCompareHtmlErrors";
            this.chbCompareHtmlErrors.Size = new System.Drawing.Size(176, 17);
            this.chbCompareHtmlErrors.TabIndex = 12;
            this.chbCompareHtmlErrors.Text = "Porównaj błędy struktury HTML";
            this.chbCompareHtmlErrors.UseVisualStyleBackColor = true;
            // 
            // chbComparePageElements
            // 
            this.chbComparePageElements.AutoSize = true;
            this.chbComparePageElements.Enabled = false;
            this.chbComparePageElements.Location = new System.Drawing.Point(12, 300);
            this.chbComparePageElements.Name = "chbComparePageElements";
            this.chbComparePageElements.Size = new System.Drawing.Size(141, 17);
            this.chbComparePageElements.TabIndex = 10;
            this.chbComparePageElements.Text = "Porównaj elementy stron";
            this.chbComparePageElements.UseVisualStyleBackColor = true;
            // 
            // cbComparedVersion
            // 
            this.cbComparedVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbComparedVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComparedVersion.FormattingEnabled = true;
            this.cbComparedVersion.Location = new System.Drawing.Point(7, 72);
            this.cbComparedVersion.Name = "cbComparedVersion";
            this.cbComparedVersion.Size = new System.Drawing.Size(247, 21);
            this.cbComparedVersion.TabIndex = 2;
            this.cbComparedVersion.SelectedIndexChanged += new System.EventHandler(this.cbComparedVersion_SelectedIndexChanged);
            // 
            // cbMainVersion
            // 
            this.cbMainVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMainVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMainVersion.FormattingEnabled = true;
            this.cbMainVersion.Location = new System.Drawing.Point(6, 72);
            this.cbMainVersion.Name = "cbMainVersion";
            this.cbMainVersion.Size = new System.Drawing.Size(248, 21);
            this.cbMainVersion.TabIndex = 6;
            this.cbMainVersion.SelectedIndexChanged += new System.EventHandler(this.cbMainVersion_SelectedIndexChanged);
            // 
            // bCompare
            // 
            this.bCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCompare.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bCompare.Enabled = false;
            this.bCompare.Location = new System.Drawing.Point(116, 371);
            this.bCompare.Name = "bCompare";
            this.bCompare.Size = new System.Drawing.Size(75, 23);
            this.bCompare.TabIndex = 13;
            this.bCompare.Text = "Porównaj";
            this.bCompare.UseVisualStyleBackColor = true;
            this.bCompare.Click += new System.EventHandler(this.bCompare_Click);
            // 
            // pbComparePageElements
            // 
            this.pbComparePageElements.Image = ((System.Drawing.Image)(resources.GetObject("pbComparePageElements.Image")));
            this.pbComparePageElements.Location = new System.Drawing.Point(159, 300);
            this.pbComparePageElements.Name = "pbComparePageElements";
            this.pbComparePageElements.Size = new System.Drawing.Size(16, 16);
            this.pbComparePageElements.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbComparePageElements.TabIndex = 12;
            this.pbComparePageElements.TabStop = false;
            this.pbComparePageElements.Visible = false;
            // 
            // pbCompareHtmlErrors
            // 
            this.pbCompareHtmlErrors.Image = ((System.Drawing.Image)(resources.GetObject("pbCompareHtmlErrors.Image")));
            this.pbCompareHtmlErrors.Location = new System.Drawing.Point(194, 346);
            this.pbCompareHtmlErrors.Name = "pbCompareHtmlErrors";
            this.pbCompareHtmlErrors.Size = new System.Drawing.Size(16, 16);
            this.pbCompareHtmlErrors.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCompareHtmlErrors.TabIndex = 11;
            this.pbCompareHtmlErrors.TabStop = false;
            this.pbCompareHtmlErrors.Visible = false;
            // 
            // pbCompareExternalPageErrors
            // 
            this.pbCompareExternalPageErrors.Image = ((System.Drawing.Image)(resources.GetObject("pbCompareExternalPageErrors.Image")));
            this.pbCompareExternalPageErrors.Location = new System.Drawing.Point(212, 323);
            this.pbCompareExternalPageErrors.Name = "pbCompareExternalPageErrors";
            this.pbCompareExternalPageErrors.Size = new System.Drawing.Size(16, 16);
            this.pbCompareExternalPageErrors.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCompareExternalPageErrors.TabIndex = 10;
            this.pbCompareExternalPageErrors.TabStop = false;
            this.pbCompareExternalPageErrors.Visible = false;
            // 
            // pbComparePagesWithHttpsScheme
            // 
            this.pbComparePagesWithHttpsScheme.Image = ((System.Drawing.Image)(resources.GetObject("pbComparePagesWithHttpsScheme.Image")));
            this.pbComparePagesWithHttpsScheme.Location = new System.Drawing.Point(229, 254);
            this.pbComparePagesWithHttpsScheme.Name = "pbComparePagesWithHttpsScheme";
            this.pbComparePagesWithHttpsScheme.Size = new System.Drawing.Size(16, 16);
            this.pbComparePagesWithHttpsScheme.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbComparePagesWithHttpsScheme.TabIndex = 9;
            this.pbComparePagesWithHttpsScheme.TabStop = false;
            this.pbComparePagesWithHttpsScheme.Visible = false;
            // 
            // pbComparePagesWithSubdomain
            // 
            this.pbComparePagesWithSubdomain.Image = ((System.Drawing.Image)(resources.GetObject("pbComparePagesWithSubdomain.Image")));
            this.pbComparePagesWithSubdomain.Location = new System.Drawing.Point(195, 277);
            this.pbComparePagesWithSubdomain.Name = "pbComparePagesWithSubdomain";
            this.pbComparePagesWithSubdomain.Size = new System.Drawing.Size(16, 16);
            this.pbComparePagesWithSubdomain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbComparePagesWithSubdomain.TabIndex = 8;
            this.pbComparePagesWithSubdomain.TabStop = false;
            this.pbComparePagesWithSubdomain.Visible = false;
            // 
            // pbComparePagesWithHttpScheme
            // 
            this.pbComparePagesWithHttpScheme.Image = global::AutoMagicTest.Properties.Resources.info_active;
            this.pbComparePagesWithHttpScheme.Location = new System.Drawing.Point(222, 229);
            this.pbComparePagesWithHttpScheme.Name = "pbComparePagesWithHttpScheme";
            this.pbComparePagesWithHttpScheme.Size = new System.Drawing.Size(16, 16);
            this.pbComparePagesWithHttpScheme.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbComparePagesWithHttpScheme.TabIndex = 18;
            this.pbComparePagesWithHttpScheme.TabStop = false;
            this.pbComparePagesWithHttpScheme.Visible = false;
            // 
            // chbComparePagesWithHttpScheme
            // 
            this.chbComparePagesWithHttpScheme.AutoSize = true;
            this.chbComparePagesWithHttpScheme.Enabled = false;
            this.chbComparePagesWithHttpScheme.Location = new System.Drawing.Point(12, 229);
            this.chbComparePagesWithHttpScheme.Name = "chbComparePagesWithHttpScheme";
            this.chbComparePagesWithHttpScheme.Size = new System.Drawing.Size(204, 17);
            this.chbComparePagesWithHttpScheme.TabIndex = 7;
            this.chbComparePagesWithHttpScheme.Text = "Porównaj strony ze schematem HTTP";
            this.chbComparePagesWithHttpScheme.UseVisualStyleBackColor = true;
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 0;
            this.toolTip.IsBalloon = true;
            this.toolTip.ShowAlways = true;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Informacje";
            this.toolTip.UseAnimation = false;
            this.toolTip.UseFading = false;
            // 
            // cbComparedProject
            // 
            this.cbComparedProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbComparedProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComparedProject.FormattingEnabled = true;
            this.cbComparedProject.Location = new System.Drawing.Point(6, 32);
            this.cbComparedProject.Name = "cbComparedProject";
            this.cbComparedProject.Size = new System.Drawing.Size(248, 21);
            this.cbComparedProject.TabIndex = 1;
            this.cbComparedProject.SelectedIndexChanged += new System.EventHandler(this.cbComparedProject_SelectedIndexChanged);
            // 
            // lComparedProject
            // 
            this.lComparedProject.AutoSize = true;
            this.lComparedProject.Location = new System.Drawing.Point(6, 16);
            this.lComparedProject.Name = "lComparedProject";
            this.lComparedProject.Size = new System.Drawing.Size(40, 13);
            this.lComparedProject.TabIndex = 20;
            this.lComparedProject.Text = "Projekt";
            // 
            // lComparedVersion
            // 
            this.lComparedVersion.AutoSize = true;
            this.lComparedVersion.Location = new System.Drawing.Point(6, 56);
            this.lComparedVersion.Name = "lComparedVersion";
            this.lComparedVersion.Size = new System.Drawing.Size(40, 13);
            this.lComparedVersion.TabIndex = 21;
            this.lComparedVersion.Text = "Wersja";
            // 
            // gbCompared
            // 
            this.gbCompared.Controls.Add(this.lComparedProject);
            this.gbCompared.Controls.Add(this.lComparedVersion);
            this.gbCompared.Controls.Add(this.cbComparedVersion);
            this.gbCompared.Controls.Add(this.cbComparedProject);
            this.gbCompared.Location = new System.Drawing.Point(12, 12);
            this.gbCompared.Name = "gbCompared";
            this.gbCompared.Size = new System.Drawing.Size(260, 100);
            this.gbCompared.TabIndex = 0;
            this.gbCompared.TabStop = false;
            this.gbCompared.Text = "Pokaż różnice w";
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.lMainProject);
            this.gbMain.Controls.Add(this.lMainVersion);
            this.gbMain.Controls.Add(this.cbMainProject);
            this.gbMain.Controls.Add(this.cbMainVersion);
            this.gbMain.Location = new System.Drawing.Point(12, 118);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(260, 105);
            this.gbMain.TabIndex = 4;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "W stosunku do";
            // 
            // lMainProject
            // 
            this.lMainProject.AutoSize = true;
            this.lMainProject.Location = new System.Drawing.Point(6, 16);
            this.lMainProject.Name = "lMainProject";
            this.lMainProject.Size = new System.Drawing.Size(40, 13);
            this.lMainProject.TabIndex = 23;
            this.lMainProject.Text = "Projekt";
            // 
            // lMainVersion
            // 
            this.lMainVersion.AutoSize = true;
            this.lMainVersion.Location = new System.Drawing.Point(6, 56);
            this.lMainVersion.Name = "lMainVersion";
            this.lMainVersion.Size = new System.Drawing.Size(40, 13);
            this.lMainVersion.TabIndex = 24;
            this.lMainVersion.Text = "Wersja";
            // 
            // cbMainProject
            // 
            this.cbMainProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMainProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMainProject.FormattingEnabled = true;
            this.cbMainProject.Location = new System.Drawing.Point(6, 32);
            this.cbMainProject.Name = "cbMainProject";
            this.cbMainProject.Size = new System.Drawing.Size(248, 21);
            this.cbMainProject.TabIndex = 5;
            this.cbMainProject.SelectedIndexChanged += new System.EventHandler(this.cbMainProject_SelectedIndexChanged);
            // 
            // CompareVersionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(284, 406);
            this.Controls.Add(this.gbMain);
            this.Controls.Add(this.gbCompared);
            this.Controls.Add(this.pbComparePagesWithHttpScheme);
            this.Controls.Add(this.chbComparePagesWithHttpScheme);
            this.Controls.Add(this.bCompare);
            this.Controls.Add(this.pbComparePageElements);
            this.Controls.Add(this.pbCompareHtmlErrors);
            this.Controls.Add(this.pbCompareExternalPageErrors);
            this.Controls.Add(this.pbComparePagesWithHttpsScheme);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.pbComparePagesWithSubdomain);
            this.Controls.Add(this.chbComparePagesWithHttpsScheme);
            this.Controls.Add(this.chbComparePagesWithSubdomain);
            this.Controls.Add(this.chbCompareExternalPageErrors);
            this.Controls.Add(this.chbCompareHtmlErrors);
            this.Controls.Add(this.chbComparePageElements);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CompareVersionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Porównaj wersje - AutoMagicTest";
            this.Load += new System.EventHandler(this.CompareVersionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbComparePageElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompareHtmlErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCompareExternalPageErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComparePagesWithHttpsScheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComparePagesWithSubdomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbComparePagesWithHttpScheme)).EndInit();
            this.gbCompared.ResumeLayout(false);
            this.gbCompared.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
