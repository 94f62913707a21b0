/*
 * Runs one project analysis in a dialog, shows live progress, and hands the result back through
 * AnalyzedVersion and DialogResult. The constructor sets up language texts, may start a banner
 * download, loads stored forms and creates the analyzer with its event handlers. Load arms
 * tStarter, whose single tick starts the stopwatch, the one-second tTimer and the analysis. The
 * analyzer then reports progress, login requests and completion back to the form. The stopwatch is
 * shared by these handlers and is paused while the login dialog is open. Closing while the
 * analyzer is busy is refused; the form instead cancels the analysis and waits for its completion.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Windows.Forms;

using Newtonsoft.Json;

using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using AutoMagicTest.JSON;

namespace AutoMagicTest
{
    public partial class AnalysisForm : System.Windows.Forms.Form
    {
        private string bannerUrl;
        private WebClient _webClient = new WebClient();
        private Stopwatch _stopwatch = new Stopwatch();
        private Project _project;
        private Config _config;
        private IProjectAnalyzer _projectAnalyzer;
        private LanguageManager _lm = LanguageManager.Instance;
        private LanguageSection _l;
        public AutoMagicTest.Core.Version AnalyzedVersion { get; private set; }

        public AnalysisForm(Project project, Config config)
        {
            InitializeComponent();
            // Starts short so the banner area is hidden; pbBanner_LoadCompleted grows the form
            // only if a banner image actually loads.
            Height = 307;

            // Ustawiam język
            _l = _lm.SelectedSections["AnalysisForm"];
            _lm.UpdateControls(Controls, new string[] { "AnalysisForm", "General" });

            Text = _l.GetString("formTitle", project.Url) + " - AutoMagicTest";
            lCurrentAnalyzedUrl.Text = _l.GetString("textCurrentUrl") + ": " + project.Url;

            // The banner is requested only without a license or when Helper.TimeIsEnd is true;
            // otherwise _webClient is never used.
            if (!Settings.License.Exists || Helper.TimeIsEnd)
            {
                // Wyświetlam baner informacyjny
                _webClient.Encoding = Encoding.UTF8;
                // The handler is attached before the async call so the completion event cannot be
                // missed.
                _webClient.DownloadStringCompleted += wc_DownloadStringCompleted;
                _webClient.DownloadStringAsync(new Uri(Helper.GetApiUrl(new string[] {
                    "action", "banner", "language", _lm.SelectedFile.Code
                })));
            }

            _project = project;
            _config = config;
            // Stored projects get their forms loaded before the analyzer is created from the
            // project; the completion handler clears _project.Forms again.
            if (_project.IsStored)
                _project.Database.FormTable.LoadAll(_project);

            _projectAnalyzer = ProjectAnalyzer.Create(project, config);
            _projectAnalyzer.AnalyzeChanged += projectAnalyzer_AnalyzeChanged;
            _projectAnalyzer.AnalyzeCompleted += projectAnalyzer_AnalyzeCompleted;
            _projectAnalyzer.AnalyzeLoginRequired += projectAnalyzer_AnalyzeLoginRequired;
        }

        void projectAnalyzer_AnalyzeLoginRequired()
        {
            // Trzeba się zalogować
            _stopwatch.Stop();
            // Pausing the stopwatch around this modal dialog keeps login time out of the recorded
            // Duration. Login receives f.Cookies however the dialog was closed.
            using (LoginForm f = new LoginForm(_config))
            {
                f.ShowDialog();
                _projectAnalyzer.Login(f.Cookies);
            }
            _stopwatch.Start();
        }

        private void AnalysisForm_Load(object sender, EventArgs e)
        {
            // Deferring the start to tStarter lets Load return first. The tick disables tStarter,
            // so the analysis starts only once per form.
            tStarter.Enabled = true;
        }

        // Rozpoczyna analizę
        private void tStarter_Tick(object sender, EventArgs e)
        {
            tStarter.Enabled = false;
            tTimer.Enabled = true;
            _stopwatch.Start();

            Helper.RefreshDictionaryData();

            _projectAnalyzer.Analyze();
        }

        // Przerwanie analizy
        private void bAbort_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(_l.GetString("messageAbort"), "AutoMagicTest", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                bAbort.Enabled = false;
                bAbort.Text = _l.GetString("textWait");
                lCurrentAnalyzedUrl.Text = _l.GetString("textEndOfAnalysis");
                // Cancelling does not close the form. The completion handler later sees Cancelled
                // and sets DialogResult to Cancel.
                _projectAnalyzer.CancelAnalyze();
            }
        }

        // Obsługa wyświetlania wyników analizy
        private void projectAnalyzer_AnalyzeCompleted(ProjectAnalyzerCompletedArgs args)
        {
            _stopwatch.Stop();
            _project.Forms.Clear();
            tTimer.Enabled = false;
            AnalyzedVersion = args.Version;
            // CreateDate is the completion time. Duration is the stopwatch total, so it excludes
            // any time spent in the login dialog.
            AnalyzedVersion.CreateDate = DateTime.Now;
            AnalyzedVersion.Duration = _stopwatch.Elapsed;

            // There are three outcomes: cancelled or failed give Cancel, success gives OK. When
            // the form is shown modally, setting DialogResult closes it.
            if (args.Cancelled)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }

            else if (args.Error != null)
            {
                // Out-of-memory errors only show a message, while any other error is written to
                // the log first.
                if (args.Error is OutOfMemoryException)
                {
                    MessageBox.Show(_l.GetString("messageNoMemory"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                else
                {
                    Log.Write(args.Error);
                    MessageBox.Show(_l.GetString("messageUnexpectedError"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }

            else
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        // Informacja o postępie analizy
        private void projectAnalyzer_AnalyzeChanged(ProjectAnalyzerChangedArgs args)
        {
            lNumberOfFoundPages.Text = args.NumberOfFoundPages.ToString();
            lNumberOfAnalyzedPages.Text = args.NumberOfAnalyzedPages.ToString();
            lNumberOfFoundForms.Text = args.NumberOfFoundForms.ToString();
            lNumberOfFoundErrors.Text = args.NumberOfFoundErrors.ToString();
            lNumberOfFoundFiles.Text = args.NumberOfFoundFiles.ToString();
            lNumberOfDownloadSize.Text = Helper.NiceFileSize(args.DownloadSize);
            lCurrentAnalyzedUrl.Text = _l.GetString("textCurrentUrl") + ": " + args.CurrentUrl;
        }

        // Przerywa analizę przy zamknięciu
        private void AnalysisForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops any banner image load or JSON download still in flight, so their handlers do
            // not act on a closing form.
            pbBanner.CancelAsync();
            if (_webClient.IsBusy)
                _webClient.CancelAsync();

            if (_projectAnalyzer.IsBusy)
            {
                bAbort.Enabled = false;
                bAbort.Text = _l.GetString("textWait");
                lCurrentAnalyzedUrl.Text = _l.GetString("textEndOfAnalysis");
                _projectAnalyzer.CancelAnalyze();
                // Closing is refused while the analysis runs. The completion handler's
                // DialogResult assignment closes the form later.
                e.Cancel = true;
            }
        }

        #region Obsługa baneru informacyjnego

        private void wc_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Error == null && !e.Cancelled)
            {
                try
                {
                    // Any exception here, including malformed JSON or a missing field, is
                    // swallowed by the empty catch below, so the form simply shows no banner.
                    BannerResponse response = JsonConvert.DeserializeObject<BannerResponse>(e.Result);

                    // Tworzę etykietę TooltipText
                    if (response.Status == BannerResponse.StatusOK)
                    {
                        if (response.Name.Length > 0)
                            toolTip.SetToolTip(pbBanner, response.Name);

                        Uri link;
                        // A click target is attached only for an absolute http or https link; any
                        // other link leaves the banner visible but not clickable.
                        if (response.Link.Length > 0
                            && Uri.TryCreate(response.Link, UriKind.Absolute, out link)
                            && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                        {
                            bannerUrl = link.AbsoluteUri;
                            pbBanner.Cursor = Cursors.Hand;
                            pbBanner.Click += pbBanner_Click;
                        }

                        // With WaitOnLoad false, LoadAsync returns at once and
                        // pbBanner_LoadCompleted reports the result.
                        pbBanner.WaitOnLoad = false;
                        pbBanner.LoadAsync(Helper.GetApiUrl(new string[] {
                            "action", "banner", "image", response.Index.ToString(), "language", _lm.SelectedFile.Code
                        }));
                    }
                }

                catch { }
            }
        }

        private void pbBanner_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // pbBanner uses AutoSize, so its Height is the image height plus a 6 px gap. For a
                // 100 px image, the form grows from 307 to 413, and the bottom-anchored abort
                // button moves down with it.
                Height += pbBanner.Height + 6;
                pbBanner.Show();
            }
        }

        private void pbBanner_Click(object sender, EventArgs e)
        {
            // bannerUrl is set together with this handler's subscription, so it holds the
            // validated link.
            Process.Start(bannerUrl);
        }

        #endregion

        #region Czas analizy

        private void tTimer_Tick(object sender, EventArgs e)
        {
            TimeSpan ts = _stopwatch.Elapsed;

            lCurrentDuration.Text = string.Empty;
            string waitText = _l.GetString("textWait");

            // The days are shown separately because hh only holds the 0–23 hour part. For 1 day, 2
            // h, 3 min and 4 s, the text is the plural form for 1 day, then ", 02:03:04".
            if ((int)ts.TotalDays > 0)
                lCurrentDuration.Text += LanguageManager.Instance.SelectedSections["General"].GetPluralString("textDays", (int)ts.TotalDays) + ", ";

            lCurrentDuration.Text += ts.ToString(@"hh\:mm\:ss");

            // bAbort is disabled only after an abort or close request, so this animates the wait
            // text by adding one dot per tick.
            if (!bAbort.Enabled)
            {
                // For example, a 4-character wait text becomes 5, 6 and then 7 characters long. At
                // 4+3 it resets to the bare text, so at most three dots are ever shown.
                if (bAbort.Text.Length == waitText.Length + 3)
                {
                    bAbort.Text = waitText;
                }

                else
                {
                    bAbort.Text += ".";
                }
            }
        }

        #endregion
    }
}
