/*
 * Lets the user edit a project's crawl settings in a tabbed dialog, working on the object returned
 * by the project's Config.Clone() rather than on the project's own Config. The constructor
 * localizes the controls and registers field checks with one ErrorManager. Load then copies Config
 * into the controls, and CheckedChanged handlers enable the dependent fields and keep the memory
 * and all-pages options linked. Rule list edits go straight into Config's rule lists. The other
 * settings are copied back only in bSave_Click, which writes a fresh clone to the project and
 * saves it when the dialog is not launching an analysis or when save-as-default is ticked.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using System.Drawing;
using System.Globalization;
using AutoMagicTest.Core.PageRules;
using Error = AutoMagicTest.Custom.Error;

namespace AutoMagicTest
{
    public partial class ProjectConfigForm : Form
    {
        /// <summary>
        /// Static, so the culture scan in LoadLocales runs once per process and later instances of
        /// the form reuse the list.
        /// </summary>
        private static List<string> _locales;
        private Project _project;
        /// <summary>
        /// Strings for this form; the "General" section below supplies the shared error texts and
        /// the Analyze button caption.
        /// </summary>
        private LanguageSection _l = LanguageManager.Instance.SelectedSections["ConfigForm"];
        private LanguageSection _gl = LanguageManager.Instance.SelectedSections["General"];
        /// <summary>
        /// Every Error built in ErrorSettings registers with this manager, so one Validate call
        /// here runs all field checks together.
        /// </summary>
        private ErrorManager _errorManager = new ErrorManager();

        /// <summary>
        /// One Error per checked input; each ties a control and its label to the manager and raises
        /// Validating when checked.
        /// </summary>
        private Error _httpAuthorizationUserNameError;
        private Error _loginUrlError;
        private Error _proxyUrlError;
        private Error _proxyUserNameError;
        private Error _whitePageRulesError;

        /// <summary>
        /// When true, saving keeps Config for the caller's analysis and writes it to the project
        /// only if save-as-default is ticked.
        /// </summary>
        private bool _runAnalyze = false;

        /// <summary>
        /// The edited settings, readable by the caller after the dialog closes, including when they
        /// were not written back to the project.
        /// </summary>
        public Config Config { get; private set; }

        public ProjectConfigForm(Project project, bool runAnalyze)
        {
            InitializeComponent();
            var languageManager = LanguageManager.Instance;
            // Replaces the designer's Polish captions with the selected language's strings, so the
            // widths of auto-sized checkboxes can change here.
            languageManager.UpdateControls(this.Controls, new[] { "ConfigForm", "General" });
            languageManager.UpdateListViewColumns(lvWhitePageRules, new [] { "ConfigForm" });

            // Each info icon's tooltip names the option on the other tab that its own checkbox
            // toggles automatically.
            this.toolTip.SetToolTip(this.pbAnalyzeAllPagesInfo, _l.GetString("messageInfo", _l.GetString("chbReduceMemoryRequirements"), _l.GetString("tabBasic")));
            this.toolTip.SetToolTip(this.pbReduceMemoryRequirements, _l.GetString("messageInfo", _l.GetString("chbAnalyzeAllPages"), _l.GetString("tabPageRules")));

            // Places the icons after the localized checkbox text, because AutoSize has just
            // recomputed the checkbox widths from the new captions.
            this.pbAnalyzeAllPagesInfo.Left = this.chbAnalyzeAllPages.Left + this.chbAnalyzeAllPages.Width;
            this.pbReduceMemoryRequirements.Left = this.chbReduceMemoryRequirements.Left + this.chbReduceMemoryRequirements.Width;

            // The list box holds the rule objects themselves and shows their DisplayedText, so
            // edits and deletes can use the items directly as IBlackPageRule.
            this.lbBlackPageRules.DisplayMember = "DisplayedText";

            _project = project;

            // Must run after InitializeComponent, because the Error objects wrap controls that
            // already exist.
            ErrorSettings();

            _runAnalyze = runAnalyze;
            if (runAnalyze)
            {
                this.Text = _l.GetString("formTitle2") + " - AutoMagicTest";
                this.bSave.Text = _gl.GetString("bAnalyze");
            }
            else
            {
                this.Text = _l.GetString("formTitle1") + " - AutoMagicTest";
                this.chbSaveAsDefault.Visible = false;
                // The save-as-default checkbox is hidden here, so the form shrinks by roughly that
                // row. In this mode bSave_Click always saves to the project anyway.
                this.Height -= 23;
            }

            // Edits go into this clone, and the project sees them only through bSave_Click.
            Config = project.Config.Clone() as Config;
        }

        private void ProjectConfigForm_Load(object sender, EventArgs e)
        {
            LoadLocales();

            // Assigning Checked raises CheckedChanged only when the value differs from the
            // designer state, so linked handlers may or may not run during loading.
            this.chbIncludeUrlsWithHttpScheme.Checked = Config.IncludeUrlsWithHttpScheme;
            this.chbIncludeUrlsWithHttpsScheme.Checked = Config.IncludeUrlsWithHttpsScheme;
            this.chbIncludeUrlsWithSubdomain.Checked = Config.IncludeUrlsWithSubdomain;
            this.chbCheckExternalLinks.Checked = Config.CheckExternalLinks;
            this.chbDisableHtmlStructureErrors.Checked = Config.DisableHtmlStructureErrors;
            this.chbTreatUnmetRulesAsErrors.Checked = Config.TreatUnmetRulesAsErrors;

            this.chbReduceMemoryRequirements.Checked = Config.ReduceMemoryRequirements;
            // Set directly, because the handler that keeps this icon's visibility in step fires
            // only on an actual change. A value matching the unchecked default would leave the
            // icon in its designer state.
            this.pbReduceMemoryRequirements.Visible = !Config.ReduceMemoryRequirements;

            // IndexOf returns -1 when the stored locale is not among the built codes, which leaves
            // nothing selected. bSave_Click then keeps the old locale. _project.Config and Config
            // hold the same locale at this point.
            this.cbLocale.SelectedIndex = cbLocale.Items.IndexOf(_project.Config.Locale);

            // The checkbox for the project's own scheme is disabled, so it cannot be changed. Any
            // scheme other than "http" takes the second branch.
            if (_project.Scheme == "http")
            {
                this.chbIncludeUrlsWithHttpScheme.Enabled = false;
            }
            else
            {
                this.chbIncludeUrlsWithHttpsScheme.Enabled = false;
            }

            this.chbHttpAuthorizationRequired.Checked = Config.HttpAuthorizationRequired;
            this.tbHttpAuthorizationUserName.Text = Config.HttpAuthorizationUserName;
            this.tbHttpAuthorizationPassword.Text = Config.HttpAuthorizationPassword;

            this.chbUseProxy.Checked = Config.UseProxy;
            this.tbProxyUrl.Text = Config.ProxyUrl;
            this.chbProxyAuthorizationRequired.Checked = Config.ProxyAuthorizationRequired;
            this.tbProxyUserName.Text = Config.ProxyUserName;
            this.tbProxyPassword.Text = Config.ProxyPassword;

            this.chbLoginRequired.Checked = Config.LoginRequired;
            this.tbLoginUrl.Text = Config.LoginUrl;
            this.chbLoginBeforeBeingAnalyzed.Checked = Config.LoginBeforeBeingAnalyzed;

            this.chbAnalyzeAllPages.Checked = Config.AnalyzeAllPages;
            this.pbAnalyzeAllPagesInfo.Visible = !Config.AnalyzeAllPages;
            this.gbWhitePageRules.Enabled = !Config.AnalyzeAllPages;

            // BeginUpdate and EndUpdate suspend repainting while the lists fill. Each list view
            // item carries its rule in Tag for later edits.
            this.lvWhitePageRules.BeginUpdate();
            foreach (var pageRule in Config.WhitePageRules)
            {
                AddPageRuleItem(pageRule);
            }
            this.lvWhitePageRules.EndUpdate();
            this.lbBlackPageRules.BeginUpdate();
            foreach (var pageRule in Config.BlackPageRules)
            {
                this.lbBlackPageRules.Items.Add(pageRule);
            }
            this.lbBlackPageRules.EndUpdate();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // If any registered check fails, nothing is copied and DialogResult stays unset, so
            // the dialog remains open with the error shown.
            if (_errorManager.Validate())
            {
                this.Config.IncludeUrlsWithHttpScheme = this.chbIncludeUrlsWithHttpScheme.Checked;
                this.Config.IncludeUrlsWithHttpsScheme = this.chbIncludeUrlsWithHttpsScheme.Checked;
                this.Config.IncludeUrlsWithSubdomain = this.chbIncludeUrlsWithSubdomain.Checked;
                this.Config.CheckExternalLinks = this.chbCheckExternalLinks.Checked;
                this.Config.DisableHtmlStructureErrors = this.chbDisableHtmlStructureErrors.Checked;
                this.Config.TreatUnmetRulesAsErrors = this.chbTreatUnmetRulesAsErrors.Checked;

                this.Config.ReduceMemoryRequirements = this.chbReduceMemoryRequirements.Checked;

                // With no selection the locale already held in Config is kept.
                if (cbLocale.SelectedItem != null)
                {
                    this.Config.Locale = cbLocale.SelectedItem.ToString();
                }

                this.Config.HttpAuthorizationRequired = this.chbHttpAuthorizationRequired.Checked;
                // The user name is trimmed, but the password keeps its exact text, spaces
                // included.
                this.Config.HttpAuthorizationUserName = this.tbHttpAuthorizationUserName.Text.Trim();
                this.Config.HttpAuthorizationPassword = this.tbHttpAuthorizationPassword.Text;

                this.Config.UseProxy = this.chbUseProxy.Checked;
                this.Config.ProxyUrl = this.tbProxyUrl.Text;
                this.Config.ProxyAuthorizationRequired = this.chbProxyAuthorizationRequired.Checked;
                this.Config.ProxyUserName = this.tbProxyUserName.Text;
                this.Config.ProxyPassword = this.tbProxyPassword.Text;

                this.Config.LoginRequired = this.chbLoginRequired.Checked;
                this.Config.LoginUrl = this.tbLoginUrl.Text.Trim();
                this.Config.LoginBeforeBeingAnalyzed = this.chbLoginBeforeBeingAnalyzed.Checked;

                // These assignments repeat the proxy fields with trimmed URL and user name, and
                // overwrite the values set a few lines above.
                this.Config.UseProxy = this.chbUseProxy.Checked;
                this.Config.ProxyUrl = this.tbProxyUrl.Text.Trim();
                this.Config.ProxyAuthorizationRequired = this.chbProxyAuthorizationRequired.Checked;
                this.Config.ProxyUserName = this.tbProxyUserName.Text.Trim();
                this.Config.ProxyPassword = this.tbProxyPassword.Text;

                this.Config.AnalyzeAllPages = this.chbAnalyzeAllPages.Checked;

                // Example: launched for analysis without save-as-default ticked, the project and
                // database stay unchanged, and only the Config property carries the edits to the
                // run.
                if (this.chbSaveAsDefault.Checked || !_runAnalyze)
                {
                    // The project gets a fresh clone, not this form's own Config object.
                    _project.Config = this.Config.Clone() as Config;
                    _project.SaveToDatabase();
                }

                // bSave has no DialogResult in the designer, so the modal dialog closes only
                // through this assignment after validation passes.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void chbHttpAuthorizationRequired_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbHttpAuthorizationRequired.Checked)
            {
                this.tbHttpAuthorizationUserName.Enabled = 
                    this.tbHttpAuthorizationPassword.Enabled = true;

                this.tbHttpAuthorizationUserName.Focus();
            }
            else
            {
                // Called after the box is unchecked, so the user name check now passes because its
                // condition requires the box to be checked.
                _httpAuthorizationUserNameError.Validate();

                this.tbHttpAuthorizationUserName.Enabled = 
                    this.tbHttpAuthorizationPassword.Enabled = false;
            }
        }

        private void chbLoginRequired_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbLoginRequired.Checked)
            {
                this.chbLoginBeforeBeingAnalyzed.Enabled = true;
                this.tbLoginUrl.Enabled = true;
                // Puts the caret after any existing URL before focusing, so typing appends to it.
                this.tbLoginUrl.SelectionStart = this.tbLoginUrl.Text.Length;
                this.tbLoginUrl.Focus();
            }
            else
            {
                _loginUrlError.Validate();

                this.chbLoginBeforeBeingAnalyzed.Enabled = false;
                this.tbLoginUrl.Enabled = false;
            }
        }

        private void chbLoginBeforeBeingAnalyzed_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking this also unchecks memory reduction, and that handler in turn checks
            // "analyze all pages".
            if (!chbLoginBeforeBeingAnalyzed.Checked)
            {
                chbReduceMemoryRequirements.Checked = false;
            }
        }

        private void tabs_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Validate runs the checks of every tab, not only the one being left. Example: with
            // HTTP authorization ticked and an empty user name, no tab switch is allowed.
            if (!_errorManager.Validate())
            {
                e.Cancel = true;
            }
        }

        private void llRestoreDefaultConfig_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Restores defaults in the controls only. The scalar settings reach Config only on
            // save, but the two rule lists in Config are emptied immediately below.
            if (_project.Scheme == "http")
            {
                this.chbIncludeUrlsWithHttpScheme.Checked = true;
                this.chbIncludeUrlsWithHttpsScheme.Checked = false;
                this.chbIncludeUrlsWithHttpScheme.Enabled = false;
            }
            else
            {
                this.chbIncludeUrlsWithHttpScheme.Checked = false;
                this.chbIncludeUrlsWithHttpsScheme.Checked = true;
                this.chbIncludeUrlsWithHttpsScheme.Enabled = false;
            }

            this.chbIncludeUrlsWithSubdomain.Checked = false;
            this.chbCheckExternalLinks.Checked = false;
            this.chbDisableHtmlStructureErrors.Checked = true;
            this.chbTreatUnmetRulesAsErrors.Checked = false;

            this.chbReduceMemoryRequirements.Checked = false;

            // Settings.DefaultLocale gives -1 and clears the selection if it is not in the list.
            this.cbLocale.SelectedIndex = cbLocale.Items.IndexOf(Settings.DefaultLocale);

            this.chbHttpAuthorizationRequired.Checked = false;
            this.tbHttpAuthorizationUserName.Clear();
            this.tbHttpAuthorizationPassword.Clear();

            this.chbUseProxy.Checked = false;
            this.tbProxyUrl.Clear();
            this.chbProxyAuthorizationRequired.Checked = false;
            this.tbProxyUserName.Clear();
            this.tbProxyPassword.Clear();

            this.chbLoginRequired.Checked = false;
            this.tbLoginUrl.Clear();
            this.chbLoginBeforeBeingAnalyzed.Checked = false;

            // These clear Config's rule lists directly, so the removal is not undone by closing
            // the dialog with Cancel.
            this.Config.WhitePageRules.Clear();
            this.Config.BlackPageRules.Clear();

            this.chbAnalyzeAllPages.Checked = true;
            this.lvWhitePageRules.Items.Clear();
            this.lbBlackPageRules.Items.Clear();

            // Emptying the lists leaves no selection, so the edit and delete buttons are switched
            // off by hand.
            this.bDeleteWhitePageRule.Enabled = false;
            this.bEditWhitePageRule.Enabled = false;

            this.bDeleteBlackPageRule.Enabled = false;
            this.bEditBlackPageRule.Enabled = false;
        }

        private void chbUseProxy_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbUseProxy.Checked)
            {
                this.tbProxyUrl.Enabled = 
                    this.chbProxyAuthorizationRequired.Enabled = true;

                // The credential boxes follow the authorization checkbox, so re-enabling the proxy
                // restores their earlier state.
                this.tbProxyUserName.Enabled =
                    this.tbProxyPassword.Enabled = this.chbProxyAuthorizationRequired.Checked;
            }
            else
            {
                // Runs every check after the box is unchecked. The proxy URL and user name checks
                // require this box, so they now pass.
                _errorManager.Validate();

                this.tbProxyUrl.Enabled =
                    this.chbProxyAuthorizationRequired.Enabled =
                    this.tbProxyUserName.Enabled =
                    this.tbProxyPassword.Enabled =
                    this.tbProxyUserName.Enabled =
                    this.tbProxyPassword.Enabled = false;
            }
        }

        private void chbProxyAuthorizationRequired_CheckedChanged(object sender, EventArgs e)
        {
            // The credential fields are enabled only when both the proxy and its authorization box
            // are checked.
            if (this.chbUseProxy.Checked && this.chbProxyAuthorizationRequired.Checked)
            {
                this.tbProxyUserName.Enabled =
                    this.tbProxyPassword.Enabled = true;
            }
            else
            {
                _errorManager.Validate();

                this.tbProxyUserName.Enabled =
                    this.tbProxyPassword.Enabled = false;
            }
        }

        private void AddPageRuleItem(IWhitePageRule pageRule)
        {
            var item = new ListViewItem(pageRule.DisplayedText);
            // Example: a limit of 3 shows "3", while 0 or a negative value shows the localized "no
            // limits" text.
            item.SubItems.Add(pageRule.NumberOfOccurrences > 0
                ? pageRule.NumberOfOccurrences.ToString()
                : this._l.GetString("textNoLimits"));
            // Tag links the row to its rule object, which edits and deletes use to find the
            // matching Config entry.
            item.Tag = pageRule;
            this.lvWhitePageRules.Items.Add(item);
        }

        private void bAddWhitePageRule_Click(object sender, EventArgs e)
        {
            // The dialog receives the current rule list, and on OK its PageRule is added both to
            // the view and to Config.
            using (var whitePageRuleForm = new WhitePageRuleForm(Config.WhitePageRules))
            {
                if (whitePageRuleForm.ShowDialog() == DialogResult.OK)
                {
                    AddPageRuleItem(whitePageRuleForm.PageRule);
                    Config.WhitePageRules.Add(whitePageRuleForm.PageRule);
                    // Rechecks the list, so an error raised for an empty list clears once a rule
                    // exists.
                    _whitePageRulesError.Validate();
                }
            }
        }

        private void bEditWhitePageRule_Click(object sender, EventArgs e)
        {
            EditWhitePageRule();
        }

        private void bDeleteWhitePageRule_Click(object sender, EventArgs e)
        {
            DeleteWhitePageRule();
        }

        private void bAddBlackPageRule_Click(object sender, EventArgs e)
        {
            // Black rules have no registered check, so adding or removing one triggers no
            // validation.
            using (var blackPageRuleForm = new BlackPageRuleForm(Config.BlackPageRules))
            {
                if (blackPageRuleForm.ShowDialog() == DialogResult.OK)
                {
                    lbBlackPageRules.Items.Add(blackPageRuleForm.PageRule);
                    Config.BlackPageRules.Add(blackPageRuleForm.PageRule);
                }
            }
        }

        private void bEditBlackPageRule_Click(object sender, EventArgs e)
        {
            EditBlackPageRule();
        }

        private void bDeleteBlackPageRule_Click(object sender, EventArgs e)
        {
            DeleteBlackPageRule();
        }

        private void ErrorSettings()
        {
            // Each Error only raises Validating; the handlers below decide validity and leave args
            // untouched when the input is acceptable.
            _httpAuthorizationUserNameError = new Error(_errorManager, tbHttpAuthorizationUserName, lHttpAuthorizationUserName);
            _httpAuthorizationUserNameError.Validating += HttpAuthorizationUserName_Validating;

            _loginUrlError = new Error(_errorManager, tbLoginUrl, lLoginUrl);
            _loginUrlError.Validating += LoginUrl_Validating;

            _proxyUserNameError = new Error(_errorManager, tbProxyUserName, lProxyUserName);
            _proxyUserNameError.Validating += ProxyUserName_Validating;

            _proxyUrlError = new Error(_errorManager, tbProxyUrl, lProxyUrl);
            _proxyUrlError.Validating += ProxyUrl_Validating;

            _whitePageRulesError = new Error(_errorManager, lvWhitePageRules, gbWhitePageRules);
            _whitePageRulesError.Validating += WhitePageRules_Validating;
            // Runs after the white rule check completes and resets the add button's text color to
            // the system default.
            _whitePageRulesError.Validated +=WhitePageRules_Validated;
        }

        private void LoadLocales()
        {
            // Example: several cultures can map to the same language and region pair such as
            // "pl-PL"; the Contains check keeps one entry each.
            if (_locales == null)
            {
                _locales = new List<string>();

                foreach (var culture in CultureInfo.GetCultures(CultureTypes.AllCultures))
                {
                    try
                    {
                        // Cultures whose identifier cannot yield a RegionInfo throw. The catch
                        // skips them, so only codes with both a language and a region are listed.
                        var region = new RegionInfo(culture.LCID);
                        var locale = culture.TwoLetterISOLanguageName + "-" + region.TwoLetterISORegionName;
                        if (!_locales.Contains(locale))
                        {
                            this.cbLocale.Items.Add(locale);
                            _locales.Add(locale);
                        }
                    }
                    catch (Exception)
                    {
                        //ignored
                    }
                }
            }
            else
            {
                foreach (var locale in _locales)
                {
                    this.cbLocale.Items.Add(locale);
                }
            }
        }

        private void HttpAuthorizationUserName_Validating(ErrorValidatingArgs args)
        {
            // Only an empty box fails. Text of spaces passes here, and bSave_Click later trims it
            // to an empty string.
            if (chbHttpAuthorizationRequired.Checked && this.tbHttpAuthorizationUserName.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = this._gl.GetString("errorNotEmpty");
            }
        }

        private void LoginUrl_Validating(ErrorValidatingArgs args)
        {
            if (chbLoginRequired.Checked && !Regex.IsMatch(tbLoginUrl.Text, "^https?://"))
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorIncorrectUrl");
            }
        }

        private void ProxyUrl_Validating(ErrorValidatingArgs args)
        {
            // Same prefix rule as the login URL, applied only while the proxy box is checked.
            if (chbUseProxy.Checked && !Regex.IsMatch(tbProxyUrl.Text, "^https?://"))
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorIncorrectUrl");
            }
        }

        private void WhitePageRules_Validating(ErrorValidatingArgs args)
        {
            // An empty list is an error only when analysis is limited to chosen pages.
            if (!chbAnalyzeAllPages.Checked && this.lvWhitePageRules.Items.Count == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
        }

        private void WhitePageRules_Validated(ErrorValidatedArgs args)
        {
            this.bAddWhitePageRule.ForeColor = SystemColors.ControlText;
        }

        private void ProxyUserName_Validating(ErrorValidatingArgs args)
        {
            // Fails only when both the proxy and its authorization box are checked and the user
            // name box is empty.
            if (chbUseProxy.Checked && chbProxyAuthorizationRequired.Checked && tbProxyUserName.Text.Length == 0)
            {
                args.IsValid = false;
                args.Message = _gl.GetString("errorNotEmpty");
            }
        }

        private void lvWhitePageRules_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Editing needs exactly one selected row; deleting accepts one or more.
            this.bEditWhitePageRule.Enabled = this.lvWhitePageRules.SelectedItems.Count == 1;
            this.bDeleteWhitePageRule.Enabled = this.lvWhitePageRules.SelectedItems.Count > 0;
        }

        private void lbBlackPageRules_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.bEditBlackPageRule.Enabled = this.lbBlackPageRules.SelectedItems.Count == 1;
            this.bDeleteBlackPageRule.Enabled = this.lbBlackPageRules.SelectedItems.Count > 0;
        }

        private void chbAnalyzeAllPages_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the pair from both being off: turning off "analyze all pages" turns memory
            // reduction on. That handler sees Checked true and changes nothing further, so the
            // chain stops.
            if (!chbAnalyzeAllPages.Checked)
            {
                chbReduceMemoryRequirements.Checked = true;
            }

            this.gbWhitePageRules.Enabled =
                this.pbAnalyzeAllPagesInfo.Visible =
                    !chbAnalyzeAllPages.Checked;
        }

        private void chbReduceMemoryRequirements_CheckedChanged(object sender, EventArgs e)
        {
            // The reverse link: turning memory reduction off turns "analyze all pages" on. That
            // handler sees Checked true, does not touch this box again, and disables the white
            // rule group.
            if (!chbReduceMemoryRequirements.Checked)
            {
                chbAnalyzeAllPages.Checked = true;
            }
            pbReduceMemoryRequirements.Visible = !chbReduceMemoryRequirements.Checked;
        }

        private void lvWhitePageRules_DoubleClick(object sender, EventArgs e)
        {
            EditWhitePageRule();
        }

        private void lbBlackPageRules_DoubleClick(object sender, EventArgs e)
        {
            // Clicking the Edit button reaches EditBlackPageRule, which repeats the
            // single-selection check.
            if (this.lbBlackPageRules.SelectedItems.Count == 1)
            {
                bEditBlackPageRule.PerformClick();
            }
        }

        private void lvWhitePageRules_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter edits and Delete removes. Handled stops further processing of those keys, and
            // other keys pass through unchanged.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                {
                    EditWhitePageRule();
                    e.Handled = true;
                    break;
                }

                case Keys.Delete:
                {
                    DeleteWhitePageRule();
                    e.Handled = true;
                    break;
                }
            }
        }

        private void lbBlackPageRules_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        EditBlackPageRule();
                        e.Handled = true;
                        break;
                    }

                case Keys.Delete:
                    {
                        DeleteBlackPageRule();
                        e.Handled = true;
                        break;
                    }
            }
        }

        private void EditWhitePageRule()
        {
            if (this.lvWhitePageRules.SelectedItems.Count == 1)
            {
                using (var pageRuleForm = new WhitePageRuleForm(Config.WhitePageRules))
                {
                    var item = this.lvWhitePageRules.SelectedItems[0];
                    var pageRule = item.Tag as IWhitePageRule;
                    pageRuleForm.PageRule = pageRule;

                    if (pageRuleForm.ShowDialog() == DialogResult.OK)
                    {
                        // A rule whose type changed is a new object, so it replaces the old one in
                        // Config. Removing and then adding moves it to the end of Config's list,
                        // while its row stays in place.
                        if (pageRuleForm.PageRule.Type != pageRule.Type)
                        {
                            Config.WhitePageRules.Remove(pageRule);
                            Config.WhitePageRules.Add(pageRuleForm.PageRule);
                        }

                        // The row's Tag and both columns are refreshed from the form's PageRule in
                        // every OK case.
                        item.Tag = pageRuleForm.PageRule;
                        item.Text = pageRuleForm.PageRule.DisplayedText;
                        item.SubItems[1].Text = pageRuleForm.PageRule.NumberOfOccurrences > 0
                            ? pageRuleForm.PageRule.NumberOfOccurrences.ToString()
                            : this._l.GetString("textNoLimits");
                    }
                }
            }
        }

        private void DeleteWhitePageRule()
        {
            if (this.lvWhitePageRules.SelectedItems.Count > 0)
            {
                var result = MessageBox.Show(
                    _l.GetString("messageDeletePageRule"), 
                    "AutoMagicTest", 
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // Runs backwards because each removal shrinks SelectedItems. Example: with
                    // three rows selected, i takes 2, 1, 0, so every index stays valid.
                    for (var i = this.lvWhitePageRules.SelectedItems.Count - 1; i >= 0; i--)
                    {
                        Config.WhitePageRules.Remove(this.lvWhitePageRules.SelectedItems[i].Tag as IWhitePageRule);
                        this.lvWhitePageRules.Items.Remove(this.lvWhitePageRules.SelectedItems[i]);
                    }

                    // Rechecks the list, so deleting the last rule while analysis is limited shows
                    // the error again.
                    _whitePageRulesError.Validate();
                }
            }
        }

        private void EditBlackPageRule()
        {
            if (this.lbBlackPageRules.SelectedItems.Count == 1)
            {
                using (var pageRuleForm = new BlackPageRuleForm(Config.BlackPageRules))
                {
                    var pageRule = this.lbBlackPageRules.SelectedItems[0] as IBlackPageRule;
                    pageRuleForm.PageRule = pageRule;

                    if (pageRuleForm.ShowDialog() == DialogResult.OK)
                    {
                        // Swaps the Config entry only on a type change, with the same move-to-end
                        // effect as for white rules.
                        if (pageRuleForm.PageRule.Type != pageRule.Type)
                        {
                            Config.BlackPageRules.Remove(pageRule);
                            Config.BlackPageRules.Add(pageRuleForm.PageRule);
                        }

                        // The old object is found by IndexOf and replaced in place, which keeps
                        // its list position and redraws its DisplayedText.
                        lbBlackPageRules.Items[lbBlackPageRules.Items.IndexOf(pageRule)] =
                            pageRuleForm.PageRule;
                    }
                }
            }
        }

        private void DeleteBlackPageRule()
        {
            if (this.lbBlackPageRules.SelectedItems.Count > 0)
            {
                var result = MessageBox.Show(
                    _l.GetString("messageDeletePageRule"), 
                    "AutoMagicTest", 
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // Same backward walk as for white rules, so removals do not shift the indexes
                    // still to be visited.
                    for (var i = this.lbBlackPageRules.SelectedItems.Count - 1; i >= 0; i--)
                    {
                        Config.BlackPageRules.Remove(this.lbBlackPageRules.SelectedItems[i] as IBlackPageRule);
                        this.lbBlackPageRules.Items.Remove(this.lbBlackPageRules.SelectedItems[i]);
                    }
                }
            }
        }
    }
}
