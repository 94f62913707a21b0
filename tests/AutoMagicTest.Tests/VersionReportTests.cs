/*
 * Runs a real analysis of a TestSite through AnalysisForm, opens the resulting version in
 * VersionForm and drives the report window through ModalDialogs handlers queued in the order the
 * dialogs appear. Private controls and methods are reached by name through the TestForms helpers
 * imported with using static. The report is checked for the save question and the rename window,
 * then for CSV and PDF files written to a fresh projects folder, and for refused exports onto a
 * folder path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using iTextSharp.text.pdf;
using Xunit;
using static AutoMagicTest.Tests.TestForms;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// The version report of an analysed site with errors, opened from the version window as after
    /// an analysis: saved before the export, then exported to CSV and PDF.
    /// </summary>
    public class VersionReportTests
    {
        public VersionReportTests()
        {
            // LanguageManager keeps the loaded plug-in, so this loads it only once per process;
            // the SelectedSections lookups below depend on it.
            TestForms.LoadLanguage();
        }

        [Fact]
        public void UnsavedVersionIsSavedBeforeTheExportToCsvAndPdf()
        {
            SynchronizationContext previous = SynchronizationContext.Current;
            // Windows Forms posting through SynchronizationContext.Current then lands on this
            // thread's message loop, pumped by ShowDialog and DoEvents; the finally block puts the
            // previous context back for later tests.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var site = new TestSite())
                using (var dialogs = new ModalDialogs())
                {
                    // The folder also becomes Settings.ProjectDatabasesPath and ends in a slash,
                    // so the file names below are appended without a separator.
                    string folder = TestEnvironment.NewProjectsFolder();
                    var project = new Project(site.Url);
                    Version version;
                    using (var analysisForm = new AnalysisForm(project, project.Config.Clone() as Config))
                    {
                        analysisForm.ShowDialog();
                        version = analysisForm.AnalyzedVersion;
                    }
                    // The report rows checked later need at least one error, such as the
                    // missing.html link asserted in the CSV.
                    Assert.True(version.NumberOfErrors > 0);

                    // The version window shows the report of a new version once by itself.
                    dialogs.On<VersionReportForm>(x => x.Close());
                    using (var versionForm = new VersionForm(version))
                    {
                        versionForm.Show();
                        TreeView tree = Get<TreeView>(versionForm, "tvPages");
                        Stopwatch watch = Stopwatch.StartNew();
                        // Pumps messages until the automatic report window has been closed by its
                        // handler and the page tree is filled; the 30-second cap lets a hang fail
                        // the assertions below instead of blocking the run.
                        while ((dialogs.Pending > 0 || tree.Nodes.Count == 0) && watch.Elapsed.TotalSeconds < 30)
                        {
                            Application.DoEvents();
                            Thread.Sleep(10);
                        }
                        Assert.Null(dialogs.Error);
                        Assert.Equal(0, dialogs.Pending);

                        // Marks the first page failed with a comment; both values must reappear in
                        // the CSV row asserted below.
                        tree.SelectedNode = tree.Nodes[0];
                        Get<ToolStripMenuItem>(versionForm, "mPageStatusFail").PerformClick();
                        Get<TextBox>(versionForm, "tbPageComment").Text = "Checked by hand";

                        string csv = folder + "report.csv", pdf = folder + "report.pdf";
                        object saved = null, exportedCsv = null, exportedPdf = null;
                        object[] refused = null;
                        string address = null, name = null;
                        // Handlers are taken in order as dialogs open: the report window, the save
                        // question answered Yes, the name window, then three message boxes
                        // answered OK. They must be queued before Report_Click.
                        dialogs.On<VersionReportForm>(x =>
                        {
                            // As the export does first: the question, then the name window (an
                            // empty name refused).
                            saved = Call(x, "CheckVersionSaved");
                            DataGridView grid = Get<DataGridView>(x, "dgvReport");
                            address = (string) grid.Rows[1].Cells[1].Value;
                            name = (string) grid.Rows[2].Cells[1].Value;
                            exportedCsv = Call(x, "ExportToCsv", csv);
                            exportedPdf = Call(x, "ExportToPdf", pdf);
                            // A name that a folder holds cannot be written (access denied).
                            Directory.CreateDirectory(folder + "taken");
                            // Each export gets a path that is an existing folder, and every one
                            // must return false.
                            refused = new[] { "ExportToCsv", "ExportToXml", "ExportToPdf" }.Select(export => Call(x, export, folder + "taken")).ToArray();
                            x.Close();
                        }).OnMessageBox(DialogResult.Yes).On<ChangeVersionNameForm>(x =>
                        {
                            // A single space counts as empty: bOK_Click leaves DialogResult at
                            // None so the window stays open, and only the real name then closes
                            // it.
                            Get<TextBox>(x, "tbName").Text = " ";
                            Call(x, "bOK_Click", x, EventArgs.Empty);
                            Assert.Equal(DialogResult.None, x.DialogResult);
                            Get<TextBox>(x, "tbName").Text = "Release 1";
                            Call(x, "bOK_Click", x, EventArgs.Empty);
                        }).OnMessageBox(DialogResult.OK).OnMessageBox(DialogResult.OK).OnMessageBox(DialogResult.OK);
                        // Opens the report window modally; this returns only after the handler
                        // above closes it, so the captured values are set for the assertions.
                        Call(versionForm, "Report_Click", versionForm, EventArgs.Empty);

                        Assert.Null(dialogs.Error);
                        Assert.Equal(true, saved);
                        Assert.True(versionForm.IsSaved);
                        Assert.Equal(site.Url, address);
                        Assert.Equal("Release 1", name);
                        Assert.Equal(true, exportedCsv);
                        Assert.Equal(true, exportedPdf);
                        Assert.Equal(new object[] { false, false, false }, refused);

                        LanguageSection l = LanguageManager.Instance.SelectedSections["VersionReportForm"];
                        string text = File.ReadAllText(csv);
                        Assert.Contains("\"" + l.GetString("textComment") + "\",\"" + l.GetString("textAttachments") + "\"", text);
                        // textAttach is a prefix of a language key; its absence shows no
                        // untranslated key reached the file.
                        Assert.DoesNotContain("textAttach", text);
                        Assert.Contains("\"" + site.Url + "\",\"GET\",\"\",\"" + l.GetString("textFail") + "\",\"Checked by hand\"", text);
                        Assert.Contains(site.Url + "missing.html", text);

                        // Opening the file with PdfReader and finding at least one page shows the
                        // export wrote a readable PDF.
                        var reader = new PdfReader(pdf);
                        Assert.True(reader.NumberOfPages >= 1);
                        reader.Close();
                    }
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }
    }
}
