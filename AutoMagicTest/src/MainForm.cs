/*
 * Main window that takes a site address in the combo box and starts the other tools as modal
 * dialogs: quick and advanced analysis, project management, version comparison, the external
 * dictionary tool, settings, about and the user profile. The constructor scales the two window
 * heights to the screen DPI, initializes Settings and the log file, and writes browser emulation
 * registry values. MainForm_Load picks a language, runs the splash screen, can offer a download,
 * prepares the projects folder, fills the address list and starts tStarter, whose single tick
 * handles the registration and migration prompts. Analysis and project actions hide this form, run
 * their dialogs, reload the project list through InitProjects and show it again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using AutoMagicTest.Properties;
using Microsoft.Win32;
using Application = System.Windows.Forms.Application;
using ListBox = System.Windows.Forms.ListBox;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Filled by SetSelectedProject from the combo text: an existing project with the same
        /// normalized URL, a new Project, or null when the text is not a valid URL.
        /// </summary>
        Project _selectedProject = null;
        /// <summary>
        /// Strings for the "MainForm" language section; set in MainForm_Load and again after the
        /// settings dialog returns OK, and read by DictionaryData_Click and tStarter_Tick for their
        /// messages.
        /// </summary>
        LanguageSection _l;

        public MainForm()
        {
            // Field initializers have already run, so _currentDPI is 96 and the heights hold their
            // unscaled values until the lines below replace them.
            InitializeComponent();

            // The DPI must be read before GetSizeByDPI is called, or both heights would be scaled
            // with the default of 96, which leaves them unchanged.
            using (var graphics = CreateGraphics())
                _currentDPI = (int)graphics.DpiX;

            Height = _normalHeight = GetSizeByDPI(_normalHeight);
            _extendedHeight = GetSizeByDPI(_extendedHeight);

            // Settings.Init must run before anything reads Settings.ApplicationPath; the trailing
            // backslash is trimmed because every path built from it adds its own "\\".
            Settings.Init(Application.StartupPath.TrimEnd('\\'));

            var logsPath = Settings.ApplicationPath + "\\logs\\";
            if (!Directory.Exists(logsPath))
                Directory.CreateDirectory(logsPath);
            Log.FileName = logsPath + "AutoMagicTest.txt";
            SetupBrowser();
        }

        int _currentDPI = 96;
        int _normalHeight = 114, _extendedHeight = 230;

        /// <summary>
        /// Integer arithmetic, truncated at each step. At 120 DPI the factor is 120*100/96 = 125,
        /// so 114 becomes 142 and 230 becomes 287; at 110 DPI the factor truncates to 114, so 114
        /// becomes 129.
        /// </summary>
        int GetSizeByDPI(int size)
        {
            return size * (_currentDPI * 100 / 96) / 100;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Stays true, which closes the app, unless the splash screen returns OK; a download
            // dialog that returns OK sets it back to true.
            bool closeApp = true;

            if (LanguageManager.Instance.SelectedFile == null)
            {
                using (var languagesForm = new LanguagesForm())
                    languagesForm.ShowDialog();
            }

            LanguageManager l;
            // Checked again because the language dialog may close without a selection; in that
            // case the app closes.
            if (LanguageManager.Instance.SelectedFile != null)
            {
                l = LanguageManager.Instance;
                _l = l.SelectedSections["MainForm"];
                l.UpdateControls(Controls, new[] { "MainForm" });
                toolTip.SetToolTip(bMoreFunctions, _l.GetString("textMoreFunctions"));

                using (SplashScreenForm sForm = new SplashScreenForm())
                    if (sForm.ShowDialog() == DialogResult.OK)
                    {
                        closeApp = false;

                        if (!sForm.IsCurrentVersion && !Settings.DoNotNotifyAboutNewVersion)
                        {
                            using (var downloadForm = new DownloadForm())
                                if (downloadForm.ShowDialog() == DialogResult.OK)
                                    closeApp = true;
                        }

                        Text += " " + Settings.FullVersion;
                    }
            }

            if (closeApp)
            {
                Close();
                return;
            }

            // The projects folder is set and created before InitProjects reloads the project list.
            Settings.ProjectDatabasesPath = Settings.ApplicationPath + "\\projects\\";
            if (!Directory.Exists(Settings.ProjectDatabasesPath))
                Directory.CreateDirectory(Settings.ProjectDatabasesPath);

            InitProjects();

            // Enabled last, so the timer's first tick comes only after this handler returns and
            // the form has been shown.
            tStarter.Enabled = true;
        }

        private void bAnalyze_Click(object sender, EventArgs e)
        {
            // Every action here is skipped when Helper.CheckRemainingTime returns false.
            if (Helper.CheckRemainingTime())
            {
                Hide();

                var url = new Uri(cbUrl.Text);
                cbUrl.Text = url.AbsoluteUri;

                // The first project with exactly this URL is reused; otherwise a new Project is
                // built. The analysis receives the result of Config.Clone() rather than the
                // project's own Config object.
                var project = Helper.Projects.Find(x => x.Url == cbUrl.Text) ?? new Project(cbUrl.Text);
                Version version = null;
                using (var analysisForm = new AnalysisForm(project, project.Config.Clone() as Config))
                {
                    analysisForm.ShowDialog();
                    version = analysisForm.AnalyzedVersion;
                }

                using (VersionForm vForm = new VersionForm(version))
                    vForm.ShowDialog();

                InitProjects();
                Show();
            }
        }

        private void AdvancedAnalyze_Click(object sender, EventArgs e)
        {
            if (Helper.CheckRemainingTime())
            {
                Hide();

                SetSelectedProject();

                DialogResult result;
                Config config = null;
                // The second argument is true for the advanced path; the analysis runs only when
                // this dialog returns OK, while Show is reached either way.
                using (var configForm = new ProjectConfigForm(_selectedProject, true))
                {
                    result = configForm.ShowDialog();

                    if (result == DialogResult.OK)
                        config = configForm.Config;
                }

                if (result == DialogResult.OK)
                {
                    Version version = null;
                    using (var analysisForm = new AnalysisForm(_selectedProject, config))
                    {
                        analysisForm.ShowDialog();
                        version = analysisForm.AnalyzedVersion;
                    }

                    using (VersionForm vForm = new VersionForm(version))
                        vForm.ShowDialog();

                    InitProjects();
                }

                Show();
            }
        }

        private void ProjectManager_Click(object sender, EventArgs e)
        {
            Hide();

            SetSelectedProject();
            using (ProjectManagerForm pmForm = new ProjectManagerForm(_selectedProject))
            {
                pmForm.ShowDialog();

                // The list is reloaded before the text is cleared; clearing it triggers
                // cbUrl_TextChanged, which disables the address-dependent actions.
                InitProjects();
                if (pmForm.ProjectIsDeleted)
                    cbUrl.Text = string.Empty;

                cbUrl.Focus();
            }

            Show();
        }

        /// <summary>
        /// Unlike the other actions, this form is hidden only once a comparer has been chosen.
        /// </summary>
        private void CompareVersions_Click(object sender, EventArgs e)
        {
            SetSelectedProject();

            VersionsComparer comparer = null;
            DialogResult result;
            using (CompareVersionsForm compareForm = new CompareVersionsForm())
            {
                // A project is handed to the comparison dialog only when it is already stored; a
                // new Project built from the text is not passed.
                if (_selectedProject != null && _selectedProject.IsStored)
                    compareForm.ComparedProject = _selectedProject;

                if (compareForm.ShowDialog() == DialogResult.OK)
                    comparer = compareForm.VersionsComparer;
            }

            if (comparer != null)
            {
                Hide();
                using (CompareVersionsProcessForm processForm = new CompareVersionsProcessForm(comparer))
                    result = processForm.ShowDialog();

                // A processing run that ends with Abort skips the result window.
                if (result != DialogResult.Abort)
                    using (VersionComparisonResultForm resultForm = new VersionComparisonResultForm(comparer))
                        resultForm.ShowDialog();

                Show();
            }
        }

        private void DictionaryData_Click(object sender, EventArgs e)
        {
            // Path.Combine: under Mono a backslash in the started path makes the parent folder
            // DictionaryData.exe's base folder, where its libraries are not found.
            string path = Path.Combine(Settings.ApplicationPath, "DictionaryData.exe");
            // When the executable is missing, the error message names it through the language
            // strings in _l.
            if (File.Exists(path))
                System.Diagnostics.Process.Start(path);
            else
                MessageBox.Show(_l.GetString("messageFileNotExists", "DictionaryData.exe"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// bAnalyze and both advanced-analysis and project-manager controls switch together and
        /// their icons follow; the comparison and dictionary controls are not touched and stay
        /// enabled.
        /// </summary>
        private void cbUrl_TextChanged(object sender, EventArgs e)
        {
            if (Validator.IsValidUrl(cbUrl.Text))
            {
                bAnalyze.Enabled = lAdvancedAnalyze.Enabled = lProjectManager.Enabled = true;
                pbAdvancedAnalyze.Image = Resources.advanced_analyze;
                pbProjectManager.Image = Resources.project_manager;
            }
            else
            {
                bAnalyze.Enabled = lAdvancedAnalyze.Enabled = lProjectManager.Enabled = false;
                pbAdvancedAnalyze.Image = Resources.advanced_analyze_disabled;
                pbProjectManager.Image = Resources.project_manager_disabled;
            }
        }

        private void cbUrl_KeyDown(object sender, KeyEventArgs e)
        {
            Helper.CorrectKeyPress(sender as ComboBox, e);
        }

        private void cbUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lowercases letters only as they are typed; text set by code or pasted is not changed
            // here.
            if (char.IsLetter(e.KeyChar))
                e.KeyChar = char.ToLower(e.KeyChar);
        }

        private void bMoreFunctions_Click(object sender, EventArgs e)
        {
            // Toggles between the two DPI-scaled heights; at 96 DPI that is 114 and 230, and any
            // height other than the normal one switches back to normal.
            Height = Height == _normalHeight ? _extendedHeight : _normalHeight;
        }

        public void SetupBrowser()
        {
            // The emulation value is the WebBrowser major version times 1000, for example 11 gives
            // 11000, stored under the executable's file name.
            int browserVer = new WebBrowser().Version.Major * 1000;
            var appName = Path.GetFileName(Application.ExecutablePath);

            // OpenSubKey returns null when a key does not exist, so each of the three locations is
            // written only if it is already present.
            RegistryKey Regkey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);
            if (Regkey != null)
                Regkey.SetValue(appName, browserVer, RegistryValueKind.DWord);

            Regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);
            if (Regkey != null)
                Regkey.SetValue(appName, browserVer, RegistryValueKind.DWord);

            Regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);
            if (Regkey != null)
                Regkey.SetValue(appName, browserVer, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Refreshes Helper.Projects and then rebuilds the drop-down so it lists each project's URL
        /// in the same order.
        /// </summary>
        private void InitProjects()
        {
            Helper.RefreshProjects();

            cbUrl.Items.Clear();
            foreach (Project p in Helper.Projects)
                cbUrl.Items.Add(p.Url);
        }

        private void SetSelectedProject()
        {
            // Assigning Text raises cbUrl_TextChanged, so control states are recomputed from the
            // trimmed and normalized address.
            cbUrl.Text = cbUrl.Text.Trim();
            if (Validator.IsValidUrl(cbUrl.Text))
            {
                var url = new Uri(cbUrl.Text);
                cbUrl.Text = url.AbsoluteUri;

                // Lookup uses exact string equality on the AbsoluteUri form produced just above.
                _selectedProject = Helper.Projects.Find(x => x.Url == cbUrl.Text);
                if (_selectedProject == null)
                    _selectedProject = new Project(cbUrl.Text);
            }
            else
                _selectedProject = null;
        }

        /// <summary>
        /// Both the label and its picture box are wired to this handler and the matching MouseLeave
        /// handler, so hovering either one highlights both.
        /// </summary>
        private void AdvancedAnalyze_MouseEnter(object sender, EventArgs e)
        {
            pbAdvancedAnalyze.Image = Resources.advanced_analyze_hover;
            lAdvancedAnalyze.ForeColor = System.Drawing.Color.FromArgb(38143);
        }

        private void AdvancedAnalyze_MouseLeave(object sender, EventArgs e)
        {
            pbAdvancedAnalyze.Image = Resources.advanced_analyze;
            lAdvancedAnalyze.ForeColor = System.Drawing.Color.Black;
        }

        private void ProjectManager_MouseEnter(object sender, EventArgs e)
        {
            pbProjectManager.Image = Resources.project_manager_hover;
            lProjectManager.ForeColor = System.Drawing.Color.FromArgb(38143);
        }

        private void ProjectManager_MouseLeave(object sender, EventArgs e)
        {
            pbProjectManager.Image = Resources.project_manager;
            lProjectManager.ForeColor = System.Drawing.Color.Black;
        }

        private void CompareVersions_MouseEnter(object sender, EventArgs e)
        {
            pbCompareVersions.Image = Resources.compare_version_hover;
            lCompareVersions.ForeColor = System.Drawing.Color.FromArgb(38143);
        }

        private void CompareVersions_MouseLeave(object sender, EventArgs e)
        {
            pbCompareVersions.Image = Resources.compare_version;
            lCompareVersions.ForeColor = System.Drawing.Color.Black;
        }

        private void DictionaryData_MouseEnter(object sender, EventArgs e)
        {
            pbDictionaryData.Image = Resources.dictionary_data_hover;
            lDictionaryData.ForeColor = System.Drawing.Color.FromArgb(38143);
        }

        private void DictionaryData_MouseLeave(object sender, EventArgs e)
        {
            pbDictionaryData.Image = Resources.dictionary_data;
            lDictionaryData.ForeColor = System.Drawing.Color.Black;
        }

        private void bMoreFunctions_MouseEnter(object sender, EventArgs e)
        {
            bMoreFunctions.Image = Resources.advanced_hover;
        }

        private void bMoreFunctions_MouseLeave(object sender, EventArgs e)
        {
            bMoreFunctions.Image = Resources.advanced;
        }

        private void llAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (AboutForm aForm = new AboutForm())
                aForm.ShowDialog();
        }

        private void llSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (ApplicationSettingsForm SettingsForm = new ApplicationSettingsForm())
                if (SettingsForm.ShowDialog() == DialogResult.OK)
                {
                    var l = LanguageManager.Instance;
                    _l = l.SelectedSections["MainForm"];
                    l.UpdateControls(Controls, new[] { "MainForm" });
                    toolTip.SetToolTip(bMoreFunctions, _l.GetString("textMoreFunctions"));
                }
        }

        private void tStarter_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs only once.
            tStarter.Enabled = false;

            Application.OpenForms["MainForm"].BringToFront();

            // The reminder appears only when no user is stored and the reminder has not been
            // turned off.
            if (Settings.User == null && !Settings.DoNotRemindMeOfRegistration)
                using (var registration = new RegisterUserForm(false))
                    registration.ShowDialog();

            if (Helper.DatabasesNeedsMigration && MessageBox.Show(_l.GetString("messageNeedsMigration"), "AutoMagicTest", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string path = Settings.ApplicationPath + "\\Migration.exe";
                if (File.Exists(path))
                {
                    // After Migration.exe starts, this form closes.
                    System.Diagnostics.Process.Start(path);
                    Close();
                }
                else
                    MessageBox.Show(_l.GetString("messageFileNotExists", "Migration.exe"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void llProfile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Without a stored user the registration form opens with true; otherwise the profile
            // form opens.
            if (Settings.User == null)
            {
                using (RegisterUserForm rusForm = new RegisterUserForm(true))
                    rusForm.ShowDialog();
            }
            else
            {
                using (UserForm userForm = new UserForm())
                    userForm.ShowDialog();
            }
        }

        /// <summary>
        /// Static handler with the ThreadExceptionEventArgs signature. It shows the exception
        /// message, or a fixed text if that MessageBox call throws, and every path ends in
        /// Application.Exit.
        /// </summary>
        public static void UIThreadException(object sender, System.Threading.ThreadExceptionEventArgs t)
        {
            try
            {
                MessageBox.Show(t.Exception.Message, "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
                try
                {
                    MessageBox.Show("Windows Forms Fatal error.", "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Application.Exit();
                }
            }
            Application.Exit();
        }
    }
}
