/*
 * Dialog that downloads the installer from the API download URL into setup.exe in the application
 * folder and then launches it. Load prepares the URI, the target path and the WebClient event
 * handlers. The install button starts the asynchronous download, and progress events drive the
 * bar. On completion the form either starts the file and closes with OK, or, after an error or
 * cancellation, asks through RetryRequestForm whether to restart. Closing unhooks the handlers,
 * cancels any running download and saves the do-not-notify checkbox to the registry.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using AutoMagicTest.Custom;
using AutoMagicTest.DictionaryData;

namespace AutoMagicTest {
    public partial class DownloadForm : Form {
        readonly LanguageSection _l = LanguageManager.Instance.SelectedSections["DownloadForm"];
        readonly WebClient _webClient = new WebClient();
        Uri _uri;
        string _targetFileName;

        public DownloadForm() {
            InitializeComponent();
            pbInfo.Image = SystemIcons.Information.ToBitmap();

            // Control texts come from the DownloadForm and General language sections. The window
            // title is then set separately from formTitle.
            LanguageManager.Instance.UpdateControls(Controls, new string[] { "DownloadForm", "General" });
            Text = _l.GetString("formTitle") + " - AutoMagicTest";

            chbDoNotNotifyAboutNewVersion.Checked = Settings.DoNotNotifyAboutNewVersion;
        }

        private void DownloadForm_Load(object sender, EventArgs e) {
            _uri = new Uri(Helper.GetApiUrl("action", "download", "type", "live"));
            _targetFileName = Settings.ApplicationPath + "\\setup.exe";
            _webClient.DownloadProgressChanged += DownloadProgressChanged;
            _webClient.DownloadFileCompleted += DownloadFileCompleted;
        }

        private void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
            progressBar.Value = e.ProgressPercentage;
        }

        private void DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
            // On a failed or cancelled download, Retry restarts the same download into the same
            // file and keeps the dialog open. Any other answer closes the dialog with Cancel.
            if (e.Error != null || e.Cancelled) {
                var r = DialogResult.None;
                using (var f = new RetryRequestForm()) {
                    r = f.ShowDialog();
                }

                if (r == DialogResult.Retry) {
                    _webClient.DownloadFileAsync(_uri, _targetFileName);
                    return;
                }

                DialogResult = DialogResult.Cancel;
                return;
            }

            // The downloaded installer is started before the dialog reports OK.
            Process.Start(_targetFileName);
            DialogResult = DialogResult.OK;
        }

        private void bInstall_Click(object sender, EventArgs e) {
            _webClient.DownloadFileAsync(_uri, _targetFileName);
            // Disabling the button stops a second download from starting on the same WebClient,
            // which does not support concurrent operations.
            bInstall.Enabled = false;
        }

        private void DownloadForm_FormClosing(object sender, FormClosingEventArgs e) {
            // The handlers are removed before CancelAsync, so the cancellation's completion event
            // cannot open the retry prompt while the form is closing.
            _webClient.DownloadFileCompleted -= DownloadFileCompleted;
            _webClient.DownloadProgressChanged -= DownloadProgressChanged;
            _webClient.CancelAsync();
            Settings.DoNotNotifyAboutNewVersion = chbDoNotNotifyAboutNewVersion.Checked;
            Settings.SaveToRegistry();
        }
    }
}
