/*
 * Shows one stored or freshly crawled version of a project in a tabbed window covering pages,
 * forms and error pages, with menus to rename, save, delete, preview configuration and open the
 * report. The constructor localizes every control, sets up column sorting and fills the fixed rows
 * of the three statistics grids. On Load the version gets a free default name if it has none, and
 * the status bar is filled in. The heavy data load is then deferred to a one-shot timer that runs
 * DataLoading inside a WaitingForm. The form keeps a snapshot of the version's page-status
 * counters, so choosing not to save on close can put them back; after the form closes the
 * version's loaded data is cleared.
 */
using AutoMagicTest.Custom;
using AutoMagicTest.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Drawing;

namespace AutoMagicTest
{
    public partial class VersionForm : Form
    {
        /// <summary>
        /// Read during field initialization, before the base Form constructor runs, so it holds
        /// whatever context the constructing thread has at that moment.
        /// </summary>
        private readonly SynchronizationContext _synchronizationContext = SynchronizationContext.Current;
        private Core.Version _version;

        /// <summary>
        /// Looked up once per form instance: _l holds this form's own strings and _gl the shared
        /// ones, such as Yes and the plural day names used in the duration label.
        /// </summary>
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["VersionForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];

        /// <summary>
        /// These three counters are a snapshot taken in the constructor; if the user declines to
        /// save on closing, FormClosing writes them back into the version so the unsaved status
        /// changes are dropped from it.
        /// </summary>
        private int _oldNumberOfPagesWithPassStatus;
        private int _oldNumberOfPagesWithFailStatus;
        private int _oldNumberOfPagesWithRestrictionStatus;

        /// <summary>
        /// The full set of error groups as ints; it is readonly, while the two filter lists below
        /// start with the same two groups and can be reassigned, one for the page-errors list and
        /// one for the error-pages list.
        /// </summary>
        private readonly List<int> _allErrorGroups = new List<int> { (int)ErrorGroup.Main, (int)ErrorGroup.SEO };
        private List<int> _filterPageErrorsGroups = new List<int> { (int)ErrorGroup.Main, (int)ErrorGroup.SEO };
        private List<int> _filterErrorPagesGroups = new List<int> { (int)ErrorGroup.Main, (int)ErrorGroup.SEO };

        // Variable to store the deletion of the version
        public bool VersionIsDeleted { get; private set; }

        // Variable to store whether the version has been saved
        public bool IsSaved { get; private set; }

        /// <summary>
        /// Localizes the UI, records the saved state and the status counters, installs sorting and
        /// fills the fixed grid rows; the page and error data itself is loaded later, from
        /// tStarter_Tick.
        /// </summary>
        public VersionForm(Core.Version version)
        {
            // Must run first, because every following line touches controls that the designer code
            // creates.
            InitializeComponent();

            // Update interface text according to language
            var language = LanguageManager.Instance;
            // Controls are updated from both the form's section and the General section, while
            // menu and toolbar items and list columns need their own update calls and only use the
            // form's section.
            language.UpdateControls(Controls, new string[] { "VersionForm", "General" });
            language.UpdateToolStripItem(menuStrip.Items, "VersionForm");
            language.UpdateToolStripItem(cmsPage.Items, "VersionForm");
            language.UpdateToolStripItem(toolStrip.Items, "VersionForm");
            language.UpdateToolStripItem(tsPageForms.Items, "VersionForm");
            language.UpdateToolStripItem(tsPageElements.Items, "VersionForm");
            language.UpdateToolStripItem(tsPageFiles.Items, "VersionForm");
            language.UpdateToolStripItem(tsFormPages.Items, "VersionForm");
            language.UpdateToolStripItem(tsFormDataSets.Items, "VersionForm");
            language.UpdateToolStripItem(tsPageErrors.Items, "VersionForm");
            language.UpdateToolStripItem(tsErrorPage.Items, "VersionForm");
            language.UpdateListViewColumns(lvPageAttachments, "VersionForm");
            language.UpdateListViewColumns(lvPageParameters, "VersionForm");
            language.UpdateListViewColumns(lvPageForms, "VersionForm");
            language.UpdateListViewColumns(lvPageElements, "VersionForm");
            language.UpdateListViewColumns(lvPageFiles, "VersionForm");
            language.UpdateListViewColumns(lvForms, "VersionForm");
            language.UpdateListViewColumns(lvFormElements, "VersionForm");
            language.UpdateListViewColumns(lvFormPages, "VersionForm");
            language.UpdateListViewColumns(lvFormPropertySets, "VersionForm");
            language.UpdateListViewColumns(lvErrorPages, "VersionForm");
            language.UpdateListViewColumns(lvPageErrors, "VersionForm");
            language.UpdateListViewColumns(lvErrorPageErrors, "VersionForm");
            // Replaced by index, so the designer's combo box must already hold four items, in the
            // order none, pass, fail, restriction.
            cbPageStatus.Items[0] = _l.GetString("textStatusNone");
            cbPageStatus.Items[1] = _l.GetString("textStatusPass");
            cbPageStatus.Items[2] = _l.GetString("textStatusFail");
            cbPageStatus.Items[3] = _l.GetString("textStatusRestriction");

            _version = version;
            // A version that is already stored counts as saved: Save is enabled only for an
            // unstored one, while rename and delete need a database row and are enabled only for a
            // stored one.
            IsSaved = version.IsStored;
            bSave.Enabled = mSave.Enabled = !IsSaved;
            mChangeName.Enabled = mDelete.Enabled = _version.IsStored;
            VersionIsDeleted = false;

            _oldNumberOfPagesWithPassStatus = _version.NumberOfPagesWithPassStatus;
            _oldNumberOfPagesWithFailStatus = _version.NumberOfPagesWithFailStatus;
            _oldNumberOfPagesWithRestrictionStatus = _version.NumberOfPagesWithRestrictionStatus;

            // The comparer object is not kept for most lists; p holds it only where individual
            // entries of its Comparers collection must be replaced by column index.
            new ListViewComparer(lvPageAttachments);
            new ListViewComparer(lvPageForms);
            new ListViewComparer(lvPageElements);
            ListViewComparer p = new ListViewComparer(lvPageFiles, 1);
            // Column 2 of the file list uses FileSizeComparer instead of the comparer the
            // constructor set up.
            p.Comparers[2] = new FileSizeComparer();
            new ListViewComparer(lvForms);
            new ListViewComparer(lvFormElements);
            new ListViewComparer(lvFormPages);
            new ListViewComparer(lvFormPropertySets);
            p = new ListViewComparer(lvErrorPages);
            // IntegerComparer compares numerically, so "10" sorts after "9"; as plain text, "10"
            // would sort before "2".
            p.Comparers[2] = new IntegerComparer();
            p = new ListViewComparer(lvErrorPageErrors);
            p.Comparers[1] = new IntegerComparer();
            p.Comparers[2] = new IntegerComparer();
            p = new ListViewComparer(lvPageErrors);
            p.Comparers[1] = new IntegerComparer();
            p.Comparers[2] = new IntegerComparer();

            // Ten fixed rows in a fixed order, each with "0" as its starting value; the label text
            // comes from the language section.
            dgvPageSizes.Rows.Add(_l.GetString("textNumberOfCSSFiles"), "0");
            dgvPageSizes.Rows.Add(_l.GetString("textNumberOfJSFiles"), "0");
            dgvPageSizes.Rows.Add(_l.GetString("textNumberOfImages"), "0");
            dgvPageSizes.Rows.Add(_l.GetString("textNumberOfFonts"), "0");
            dgvPageSizes.Rows.Add(_l.GetString("textCSSFilesSize"), "0");
            dgvPageSizes.Rows.Add(_l.GetString("textJSFilesSize"), "0");
            dgvPageSizes.Rows.Add(_l.GetString("textImagesSize"), "0");
            dgvPageSizes.Rows.Add(_l.GetString("textFontsSize"), "0");
            dgvPageSizes.Rows.Add(_l.GetString("textPageSize"), "0");
            // Add returns the new row's index, which is then used to make the label of the total
            // row bold, based on the grid's default font.
            int t = dgvPageSizes.Rows.Add(_l.GetString("textTotalSize"), "0");
            dgvPageSizes.Rows[t].Cells[0].Style.Font = new Font(dgvPageSizes.DefaultCellStyle.Font, FontStyle.Bold);

            // The speed labels are literal strings and are not localized; each time cell starts at
            // "0".
            dgvPageSpeeds.Rows.Add("53.6 kb/s (GPRS)", "0");
            dgvPageSpeeds.Rows.Add("128 kb/s", "0");
            dgvPageSpeeds.Rows.Add("236.8 kb/s (EDGE)", "0");
            dgvPageSpeeds.Rows.Add("256 kb/s", "0");
            dgvPageSpeeds.Rows.Add("384.0 kb/s (UMTS)", "0");
            dgvPageSpeeds.Rows.Add("512 kb/s", "0");
            dgvPageSpeeds.Rows.Add("1 Mb/s", "0");
            dgvPageSpeeds.Rows.Add("2 Mb/s", "0");
            dgvPageSpeeds.Rows.Add("3.1 Mb/s (CDMA)", "0");
            dgvPageSpeeds.Rows.Add("5 Mb/s", "0");
            dgvPageSpeeds.Rows.Add("7.2 Mb/s (HSDPA)", "0");
            dgvPageSpeeds.Rows.Add("21.6 Mb/s (HSPA+)", "0");
            dgvPageSpeeds.Rows.Add("150 Mb/s (LTE)", "0");

            // Fifteen SEO rule rows, each starting as fulfilled ("Yes" in the current language).
            dgvPageSEO.Rows.Add(_l.GetString("textTitleExists"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textTitleCharacters"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textTitleWords"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textDescriptionExists"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textDescriptionCharacters"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textDescriptionWords"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textUrlCharacters"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textUrlIsNice"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textExternalLinksAmount"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textNotUseFrame"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textUseH1Tag"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textATagsHaveTitle"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textImgTagsHaveTitle"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textImgTagsHaveAlt"), _gl.GetString("textYes"));
            dgvPageSEO.Rows.Add(_l.GetString("textNoBrokenLinks"), _gl.GetString("textYes"));
        }

        // When the form is loaded
        private void VersionForm_Load(object sender, EventArgs e)
        {
            // Name Version
            if (_version.Name.Length == 0)
            {
                // Picks the lowest "Version N" with N starting at 1 that no version of the project
                // uses. If "Version 1" and "Version 2" exist it tries 1 and 2 and settles on 3; if
                // only "Version 2" exists it takes "Version 1".
                string name;
                int i = 1;
                // i++ is a post-increment, so the name is built with the current value and the
                // next try uses the next number. The lambda captures name, so each Find checks the
                // candidate of that round.
                do name = _l.GetString("textVersion") + " " + i++; while (_version.Project.Versions.Find(x => x.Name == name) != null);
                _version.Name = name;
            }
            // The status bar shows the project's URL, the crawl duration and whether the version
            // was completed.
            lUrl.Text = _l.GetString("textPageAddress") + ": " + _version.Project.Url;
            lDuration.Text = _l.GetString("textDuration") + ": ";
            // Whole days come first, through the plural string, because the hh format only covers
            // hours 0–23. For 26:05:07, TotalDays is about 1.09, so one day is shown, followed by
            // "02:05:07".
            if ((int)_version.Duration.TotalDays > 0) lDuration.Text += _gl.GetPluralString("textDays", (int)_version.Duration.TotalDays) + ", ";
            // If the duration is under a day, only hh:mm:ss is shown, e.g. "00:42:10".
            lDuration.Text += _version.Duration.ToString(@"hh\:mm\:ss");
            lIsCompleted.Text = _l.GetString(_version.IsCompleted ? "textCompletedVersion" : "textNotCompletedVersion");

            // Name tag
            ChangeName();

            // Tabs tag
            SetTabs();

            // Load data in secondary mode
            tStarter.Enabled = true;
        }

        /// <summary>
        /// Handler of the timer (which inhibits the loading of the page)
        /// </summary>
        private void tStarter_Tick(object sender, EventArgs e)
        {
            // stop timer
            tStarter.Enabled = false;
            // Pages panel begin update
            tvPages.BeginUpdate();
            // Forms panel begin update
            lvForms.BeginUpdate();
            // Error pages begin update
            lvErrorPages.BeginUpdate();
            // Download and apply data
            using (WaitingForm f = new WaitingForm(DataLoading, _l.GetString("textLoadVersion"), false))
            {
                // View form and start processing
                f.ShowDialog();
            }
            // End the update of the pages panel
            tvPages.EndUpdate();
            // End of update of the Forms panel
            lvForms.EndUpdate();
            // End update tab Error pages
            lvErrorPages.EndUpdate();
            // Show the report for a version that is not stored yet
            if (!_version.IsStored)
                using (VersionReportForm f = new VersionReportForm(_version))
                {
                    // The report form gets a reference back to this form before it is shown as a
                    // modal dialog.
                    f.VersionForm = this;
                    f.ShowDialog();
                }
        }

        /// <summary>
        /// Response to the user wants to close the form
        /// </summary>
        private void VersionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If the user wants to delete the version, do not consider storage
            if (!VersionIsDeleted && !IsSaved)
            {
                // Ask to save data
                DialogResult result = MessageBox.Show(_l.GetString("messageSaveVersion"), "AutoMagicTest", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes tries to save and cancels the close when saving fails. No restores the
                // counter snapshot from the constructor. Cancel keeps the form open. A deleted or
                // already saved version skips this prompt entirely.
                if (result == DialogResult.Yes)
                    e.Cancel = !SaveVersion(); // Trying to save, the result of the saving is a sign of closing
                else if (result == DialogResult.No) { // Delete all previous changes
                    // Only the three page-status counters are rolled back here; the version object
                    // keeps every other in-memory change.
                    _version.NumberOfPagesWithPassStatus = _oldNumberOfPagesWithPassStatus;
                    _version.NumberOfPagesWithFailStatus = _oldNumberOfPagesWithFailStatus;
                    _version.NumberOfPagesWithRestrictionStatus = _oldNumberOfPagesWithRestrictionStatus;
                }
                else if (result == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Closing the form
        /// </summary>
        private void VersionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after every close, whether the version was saved, discarded or deleted, and
            // frees the data loaded for this window.
            _version.ClearData();
        }

        /// <summary>
        /// Change name of the version
        /// </summary>
        private void ChangeName_Click(object sender, EventArgs e)
        {
            // The rename dialog edits _version; only when it returns OK is the new name written to
            // the version table and the form's name display refreshed through ChangeName().
            using (ChangeVersionNameForm f = new ChangeVersionNameForm(_version))
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _version.Project.Database.VersionTable.ChangeName(_version);
                    ChangeName();
                }
        }

        /// <summary>
        /// Show the configuration preview of the version
        /// </summary>
        private void ConfigPreview_Click(object sender, EventArgs e)
        {
            // Modal preview of the version's configuration; nothing on this form is changed
            // afterwards.
            using (ConfigPreviewForm f = new ConfigPreviewForm(_version))
                f.ShowDialog();
        }

        /// <summary>
        /// Open the report
        /// </summary>
        private void Report_Click(object sender, EventArgs e)
        {
            // Same report dialog that tStarter_Tick opens automatically for unstored versions,
            // here opened on demand.
            using (VersionReportForm f = new VersionReportForm(_version))
            {
                // Gives the report form a reference back to this form before it is shown.
                f.VersionForm = this;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Save version
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // The result of SaveVersion is ignored here; only FormClosing uses it, to decide
            // whether to cancel the close.
            SaveVersion();
        }

        /// <summary>
        /// Delete version
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            // The attachment folder is deleted only after the database delete succeeds; a failed
            // delete shows an error and leaves the folder and the form as they are.
            if (MessageBox.Show(_l.GetString("messageDelete"), "AutoMagicTest", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                if (_version.Project.Database.VersionTable.Delete(_version))
                {
                    // Remove the folder of the attachment files of the deleted version
                    string path = _version.GetAttachmentFilesPath();
                    // Check folder existence
                    if (Directory.Exists(path))
                        Directory.Delete(path, true);
                    // Install signs of erased
                    VersionIsDeleted = true;
                    // VersionIsDeleted is set before this call so that FormClosing skips the save
                    // prompt for a version that no longer exists.
                    Close();
                }
                else
                    MessageBox.Show(_l.GetString("messageDeleteVersionError"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Close version
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            // Goes through the usual FormClosing path, so an unsaved version still triggers the
            // save prompt.
            Close();
        }

        /// <summary>
        /// Open the page in the browser
        /// </summary>
        private void bOpenPage_Click(object sender, EventArgs e)
        {
            // The URL comes from the tree on tab 0 and from the error-page list on tab 2. On any
            // other tab it stays empty, and the empty string is what gets passed to Process.Start.
            string url = string.Empty;
            if (tabs.SelectedIndex == 0) url = (tvPages.SelectedNode.Tag as Page).AbsoluteUrl;
            else if (tabs.SelectedIndex == 2) url = (lvErrorPages.SelectedItems[0].Tag as Page).AbsoluteUrl;
            // Passing a URL to Process.Start lets the shell open it with the default handler; any
            // exception it raises is not caught here.
            Process.Start(url);
        }

        /// <summary>
        /// Open the target page in a browser
        /// </summary>
		private void bPageElementsOpenPage_Click(object sender, EventArgs e)
        {
            try
            {
                // A link's Href may not be something the shell can open, so failures are caught,
                // reported to the user as information and written to the log.
                Process.Start((lvPageElements.SelectedItems[0].Tag as Link).Href);
            }
            catch (Exception ex)
            {
                // The message is informational, not an error, because the link target lies outside
                // the application.
                MessageBox.Show(_l.GetString("messageNotOpenLink"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Log.Write(ex);
            }
        }

        /// <summary>
        /// Opening the source page in the br owser
        /// </summary>
        private void bFormPagesOpenPage_Click(object sender, EventArgs e)
        {
            // Unlike the page-elements button, any exception here is not caught.
            Process.Start((lvFormPages.SelectedItems[0].Tag as Page).AbsoluteUrl);
        }

        /// <summary>
        /// Display the selected page on the tree
        /// </summary>
        private void bShowPage_Click(object sender, EventArgs e)
        {
            // On tab 0 the page is the landing page of the selected link; on tab 2 it is the
            // selected error page. Any other tab, or a null result, leaves the tree as it is.
            Page page = null;
            if (tabs.SelectedIndex == 0) page = (lvPageElements.SelectedItems[0].Tag as Link).LandingPage;
            else if (tabs.SelectedIndex == 2) page = lvErrorPages.SelectedItems[0].Tag as Page;
            if (page != null) SelectPageOnTree(page);
        }

        /// <summary>
        /// Show the landing page on the tree
        /// </summary>
        private void bPageElementsShowPage_Click(object sender, EventArgs e)
        {
            // Jumps to the landing page of the selected link without checking the current tab,
            // because this button sits in the page-elements toolbar.
            SelectPageOnTree((lvPageElements.SelectedItems[0].Tag as Link).LandingPage);
        }

        /// <summary>
        /// Designer-managed container for non-control components such as the timer and the image
        /// lists, so they are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip;
        private StatusStrip statusStrip;
        private ToolStrip toolStrip;
        private ToolStripMenuItem mVersion;
        private ToolStripMenuItem mSave;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mClose;
        private ToolStripMenuItem mChangeName;
        private ToolStripStatusLabel lUrl;
        private ToolStripButton bSave;
        private TabControl tabs;
        private TabPage tpPages;
        private TabPage tpErrorPages;
        private TabPage tpForms;
        private SplitContainer scPages;
        private TreeView tvPages;
        private TabControl tcPage;
        private TabPage tpPageProperties;
        private TextBox tbPageComment;
        private Label lPageComment;
        private ComboBox cbPageStatus;
        private Label lPageStatus;
        private TextBox tbPageTitle;
        private Label lPageTitle;
        private TextBox tbPageHttpCode;
        private Label lPageHttpCode;
        private ListView lvPageParameters;
        private ColumnHeader chPageParameterName;
        private ColumnHeader chPageParameterValue;
        private Label lPageParameters;
        private TextBox tbPageMethod;
        private Label lPageMethod;
        private TextBox tbPageUrl;
        private Label lPageUrl;
        private TabPage tpPageElements;
        private Label lNoSelectedPage;
        private ImageList ilPageStatuses;
        private ToolStripStatusLabel lIsCompleted;
        private SplitContainer scErrors;
        private ListView lvErrorPages;
        private ColumnHeader chErrorPageTitle;
        private ColumnHeader chErrorCount;
        private Label lNotSelectedErrorPage;
        private SplitContainer scForms;
        private ListView lvForms;
        private ColumnHeader chFormAction;
        private ColumnHeader chFormMethod;
        private ColumnHeader chFormName;
        private Panel pPageErrors;
        private ToolStripMenuItem mDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bOpenPage;
        private ToolStripButton bShowPage;
        private TabControl tcForm;
        private TabPage tpFormElements;
        private TabPage tpFormDataSets;
        private TabPage tpFormPages;
        private Label lNotSelectedForm;
        private ListView lvFormElements;
        private ColumnHeader chFormElementName;
        private ColumnHeader chFormElementType;
        private ColumnHeader chFormElementValue;
        private ListView lvPageElements;
        private ToolStripMenuItem mScenario;
        private ToolStripMenuItem mAddScenario;
        private ToolStripMenuItem mEditScenario;
        private ToolStripMenuItem mDeleteScenario;
        private ColumnHeader chPageElementName;
        private ColumnHeader chPageElementType;
        private ImageList ilPageElements;
        private ListView lvFormPages;
        private ListView lvFormPropertySets;
        private ColumnHeader chFormDataSetName;
        private ColumnHeader chFormPageTitle;
        private ColumnHeader chFormPageUrl;
        private ColumnHeader chErrorPageUrl;
        private ContextMenuStrip cmsPage;
        private ToolStripMenuItem mPageStatusNone;
        private ToolStripMenuItem mPageStatusPass;
        private ToolStripMenuItem mPageStatusFail;
        private ToolStripMenuItem mPageStatusRestriction;
        private TabPage tpPageForms;
        private ListView lvPageForms;
        private ColumnHeader chPageFormAction;
        private ColumnHeader chPageFormMethod;
        private ColumnHeader chPageFormName;
        private ImageList ilForm;
        private ToolStripMenuItem mConfigPreview;
        private ToolStripButton bConfigPreview;
        private ToolStrip tsPageForms;
        private ToolStripButton bShowForm;
        private ToolStrip tsFormPages;
        private ToolStrip tsFormDataSets;
        private ToolStripButton bAddDataSet;
        private ToolStrip tsPageElements;
        private ToolStripButton bPageElementsShowPage;
        private ToolStripButton bFormPagesShowPage;
        private ToolStripButton bPageElementsOpenPage;
        private ToolStripButton bFormPagesOpenPage;
        private ToolStripButton bEditDataSet;
        private ToolStripButton bDeleteDataSet;
        private ToolStripMenuItem mDataSet;
        private ToolStripMenuItem mAddDataSet;
        private ToolStripMenuItem mEditDataSet;
        private ToolStripMenuItem mDeleteDataSet;
        private ColumnHeader chFormDataSetValue;
        /// <summary>
        /// Written with its full name because System.Threading is also imported and has its own
        /// Timer type, which would make the short name ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer tStarter;
        private TabPage tpPageErrors;
        private ToolStripStatusLabel lDuration;
        private OpenFileDialog openFileDialog;
        private ToolStripButton bReport;
        private ToolStripMenuItem mReport;
        private ListView lvPageAttachments;
        private ColumnHeader chPageAttachmentName;
        private ImageList ilAttachments;
        private GroupBox gbPageAttachments;
        private Button bDeletePageAttachment;
        private Button bOpenPageAttachment;
        private Button bAddPageAttachment;
        private TabPage tpPageFiles;
        private ListView lvPageFiles;
        private ColumnHeader chPageFileName;
        private ColumnHeader chPageFileType;
        private ColumnHeader chPageFileSize;
        private ToolStrip tsPageFiles;
        private ToolStripButton bPageFilesOpenFile;
        private TabPage tpPageStatistics;
        private DataGridView dgvPageSizes;
        /// <summary>
        /// Generated column names of the page-sizes grid: the element label and its value.
        /// </summary>
        private DataGridViewTextBoxColumn Element;
        private DataGridViewTextBoxColumn Version1;
        private TabControl tabControl1;
        private TabPage tpPageSizes;
        private TabPage tpPageSpeeds;
        private TabPage tpPageSEO;
        private DataGridView dgvPageSpeeds;
        private DataGridView dgvPageSEO;
        private DataGridViewTextBoxColumn dgvcSpeed;
        private DataGridViewTextBoxColumn dgvcTime;
        private DataGridViewTextBoxColumn dgvcRule;
        private DataGridViewTextBoxColumn dgvcRuleFulfilled;
        private ListView lvErrorPageErrors;
        private ColumnHeader chErrorType;
        private ColumnHeader chErrorGroup;
        private ColumnHeader chErrorLine;
        private ColumnHeader chErrorLinePosition;
        private Panel pErrorPage;
        private ToolStrip tsErrorPage;
        private ToolStripButton bErrorPagesOpenPage;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel lErrorPagesErrorGroup;
        private ColumnHeader chErrorContent1;
        private ColumnHeader chErrorContent2;
        private ColumnHeader chErrorContent3;
        private ColumnHeader chErrorContent4;
        /// <summary>
        /// Drop-down filter for the error group on the error-pages tab; its All, Main and SEO items
        /// match the groups in _allErrorGroups.
        /// </summary>
        private ToolStripDropDownButton ddbErrorPagesErrorGroup;
        private ToolStripMenuItem mErrorPagesErrorGroupAll;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mErrorPagesErrorGroupMain;
        private ToolStripMenuItem mErrorPagesErrorGroupSEO;
        private ListView lvPageErrors;
        private ColumnHeader chPageErrorType;
        private ColumnHeader chPageErrorLine;
        private ColumnHeader chPageErrorLinePosition;
        private ColumnHeader chPageErrorGroup;
        private ColumnHeader chPageErrorContent1;
        private ColumnHeader chPageErrorContent2;
        private ColumnHeader chPageErrorContent3;
        private ColumnHeader chPageErrorContent4;
        private ToolStrip tsPageErrors;
        private ToolStripButton bPageErrorsOpenPage;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel lPageErrorsErrorGroup;
        /// <summary>
        /// Drop-down filter for the error group on the page-errors tab, with the same three choices
        /// as the error-pages filter.
        /// </summary>
        private ToolStripDropDownButton ddbPageErrorsErrorGroup;
        private ToolStripMenuItem mPageErrorsErrorGroupAll;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mPageErrorsErrorGroupMain;
        private ToolStripMenuItem mPageErrorsErrorGroupSEO;
        /// <summary>
        /// Split button whose three menu items hide a single error, similar errors, or similar
        /// errors across the whole version.
        /// </summary>
        private ToolStripSplitButton bPageHideErrors;
        private ToolStripMenuItem bPageHideError;
        private ToolStripMenuItem bPageHideSimilarErrors;
        private ToolStripMenuItem bPageHideSimilarErrorsInVersion;
    }
}
