/*
 * Crawls the local TestSite with a real analysis and stores the result as a version in a fresh
 * projects folder. The version is then read back from the file and opened in the version window.
 * ModalDialogs answers the dialogs that the rename and delete handlers open: first the rename
 * dialog, then the delete confirmation. After each step, the database file is read again to check
 * what was stored, and after the delete the attachment folder must be gone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using Xunit;
using static AutoMagicTest.Tests.TestForms;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// Renaming and deleting a stored version from the version window.
    /// </summary>
    public class VersionRenameDeleteTests
    {
        public VersionRenameDeleteTests()
        {
            // Loads the language plug-in, once per run, before any window is built.
            TestForms.LoadLanguage();
        }

        [Fact]
        public void StoredVersionIsRenamedAndDeleted()
        {
            SynchronizationContext previous = SynchronizationContext.Current;
            // Work that the window posts back while loading runs on this thread when DoEvents is
            // called.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                string folder = TestEnvironment.NewProjectsFolder();
                string file;
                using (var site = new TestSite())
                {
                    var project = new Project(site.Url);
                    // The analysis gets a clone of the project's config, so the project's own
                    // config is not changed. ShowDialog returns only when the window closes, and
                    // AnalyzedVersion is read after that.
                    using (var analysisForm = new AnalysisForm(project, project.Config.Clone() as Config))
                    {
                        analysisForm.ShowDialog();
                        analysisForm.AnalyzedVersion.Name = "First";
                        // The database is created only after the analysis, in the folder made for
                        // this test, and Add has to report success.
                        project.CreateDatabase(folder);
                        Assert.True(project.Database.VersionTable.Add(analysisForm.AnalyzedVersion));
                    }
                    // Only the path is kept; the site is disposed, since the rest of the test uses
                    // the file alone.
                    file = project.Database.Path;
                }

                // Opened as the project manager opens it: the project and its versions read back.
                Project stored = Project.LoadFromDatabase(file);
                stored.Database.VersionTable.LoadAll(stored);
                Version version = stored.Versions.Single();
                // The folder is created so the test can check that deleting the version removes
                // it.
                Directory.CreateDirectory(version.GetAttachmentFilesPath());

                // Handlers are registered before the Press that opens each dialog. Error holds a
                // failure raised inside a handler, and Pending counts handlers not yet used.
                using (var dialogs = new ModalDialogs())
                using (var form = new VersionForm(version))
                {
                    form.Show();
                    TreeView tree = Get<TreeView>(form, "tvPages");
                    Stopwatch watch = Stopwatch.StartNew();
                    // Pumps messages until the page tree fills or 30 seconds pass.
                    while (tree.Nodes.Count == 0 && watch.Elapsed.TotalSeconds < 30)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }

                    dialogs.On<ChangeVersionNameForm>(x =>
                    {
                        // An empty name is refused and the dialog stays open with DialogResult
                        // None. The second try has spaces around the name, and the stored name
                        // "Renamed" shows they were trimmed.
                        Get<TextBox>(x, "tbName").Text = "";
                        Press(x, "bOK_Click");
                        Assert.Equal(DialogResult.None, x.DialogResult);
                        Get<TextBox>(x, "tbName").Text = " Renamed ";
                        Press(x, "bOK_Click");
                    });
                    Press(form, "ChangeName_Click");
                    Assert.Null(dialogs.Error);
                    Assert.Equal(0, dialogs.Pending);
                    Assert.Contains("Renamed", form.Text);
                    // The name is checked in a fresh read of the file, so it is known to be saved,
                    // not just shown in the window.
                    Project reread = Project.LoadFromDatabase(file);
                    reread.Database.VersionTable.LoadAll(reread);
                    Assert.Equal("Renamed", reread.Versions.Single().Name);

                    // Answers Yes to the message box that asks to confirm the delete.
                    dialogs.OnMessageBox(DialogResult.Yes);
                    Press(form, "Delete_Click");
                    Assert.Null(dialogs.Error);
                    Assert.True(form.VersionIsDeleted);
                    Assert.False(form.Visible);
                }

                // Read after the window is disposed: no versions are left, and the attachment
                // folder is gone.
                Project after = Project.LoadFromDatabase(file);
                after.Database.VersionTable.LoadAll(after);
                Assert.Empty(after.Versions);
                Assert.False(Directory.Exists(version.GetAttachmentFilesPath()));
            }
            finally
            {
                // Puts back the context that was current before the test.
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }
    }
}
