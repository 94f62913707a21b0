using System;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
    /// <summary>
    /// Runs a versions comparison and shows its progress. It closes with OK when the comparison
    /// ends, and with Abort when it was cancelled or failed, so the caller skips the result window.
    /// </summary>
    public partial class CompareVersionsProcessForm : Form
    {
        private VersionsComparer _versionsComparer;
        private bool _completed;

        /// <param name="versionsComparer">created on the UI thread, which raises its events here</param>
        public CompareVersionsProcessForm(VersionsComparer versionsComparer)
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "General");
            // Opened from the main window and the project manager; the main window's text of the
            // comparison serves as the title.
            Text = LanguageManager.Instance.SelectedSections["MainForm"].GetString("lCompareVersions") + " - AutoMagicTest";

            _versionsComparer = versionsComparer;
            _completed = false;

            // Completed must have a subscriber: the comparer raises it without a check.
            _versionsComparer.StartingPrepareData += VersionsComparer_StartingPrepareData;
            _versionsComparer.EndingPrepareData += VersionsComparer_EndingPrepareData;
            _versionsComparer.Changed += VersionsComparer_Changed;
            _versionsComparer.Completed += VersionsComparer_Completed;
        }

        private void CompareVersionsProcessForm_Shown(object sender, EventArgs e)
        {
            _versionsComparer.Start();
        }

        private void VersionsComparer_StartingPrepareData()
        {
            lInfo.Text = "Przygotowywanie danych...";
            progressBar.Style = ProgressBarStyle.Marquee;
        }

        private void VersionsComparer_EndingPrepareData(VersionsComparerEndingPrepareDataArgs args)
        {
            lInfo.Text = "Porównywanie wersji...";
            progressBar.Style = ProgressBarStyle.Blocks;
            progressBar.Minimum = 0;
            progressBar.Maximum = args.MaximumSteps;
            progressBar.Value = 0;
        }

        private void VersionsComparer_Changed(VersionsComparerChangedArgs args)
        {
            progressBar.Value = Math.Min(args.CurrentStep, progressBar.Maximum);
        }

        private void VersionsComparer_Completed(VersionsComparerCompletedArgs args)
        {
            _completed = true;
            if (args.Error != null)
            {
                Log.Write(args.Error);
            }
            DialogResult = args.Cancelled || args.Error != null ? DialogResult.Abort : DialogResult.OK;
        }

        /// <summary>
        /// The comparison stops at its next step; the window closes when it reports completion.
        /// </summary>
        private void bAbort_Click(object sender, EventArgs e)
        {
            bAbort.Enabled = false;
            _versionsComparer.Cancel();
        }

        /// <summary>
        /// Closing the window asks the comparison to stop and waits for it.
        /// </summary>
        private void CompareVersionsProcessForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_completed)
            {
                e.Cancel = true;
                bAbort_Click(sender, e);
            }
        }
    }
}
