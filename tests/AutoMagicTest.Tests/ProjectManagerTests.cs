/*
 * Tests ProjectManagerForm on projects stored in a fresh folder per test. Store writes versions
 * directly, Find reads projects back the way the main window does, and CopyOfAnalysed copies a
 * database made once by a real analysis. Tests select rows by name, invoke menu handlers through
 * Press, and script modal windows and message boxes with ModalDialogs. They then check the list,
 * the menu state, and the database afterwards, sometimes counting rows with a direct SQLite
 * connection. Each instance installs a WindowsFormsSynchronizationContext and restores the
 * previous one in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Core.PageRules;
using AutoMagicTest.Custom;
using AutoMagicTest.Forms.Data;
using Xunit;
using static AutoMagicTest.Tests.TestForms;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// The project manager as the main window opens it on a stored project (read back by
    /// Helper.RefreshProjects), its menu handlers and the windows they open.
    /// </summary>
    public class ProjectManagerTests : IDisposable
    {
        /// <summary>
        /// One analysis of the test site, stored with a property set for its form; each test
        /// works on a copy of the file.
        /// </summary>
        private static readonly Lazy<string> Analysed = new Lazy<string>(() =>
        {
            // This body runs once per process, on the first Value. Its database is only ever
            // copied, so no test changes it.
            string folder = TestEnvironment.NewProjectsFolder();
            using (var site = new TestSite())
            {
                var project = new Project(site.Url);
                Version version;
                // The analysis gets a clone of the project's config, and ShowDialog returns after
                // the analysis ends.
                using (var analysisForm = new AnalysisForm(project, project.Config.Clone() as Config))
                {
                    analysisForm.ShowDialog();
                    version = analysisForm.AnalyzedVersion;
                }
                version.Name = "Analysed";
                // The database is created only after the analysis, and then the version and the
                // property set are added to it.
                project.CreateDatabase(folder);
                Assert.True(project.Database.VersionTable.Add(version));
                // Single throws unless the analysed site yielded exactly one form.
                PropertySet set = version.Forms.Single().Form.GetDefaultPropertySet();
                set.Name = "Set";
                Assert.True(project.Database.FormTable.AddPropertySet(set));
                // Only the path outlives the block; the local site is disposed here.
                return project.Database.Path;
            }
        });

        /// <summary>
        /// Field initializers run before the constructor body, so this captures the context that
        /// was current before it is replaced.
        /// </summary>
        private readonly SynchronizationContext _previous = SynchronizationContext.Current;

        public ProjectManagerTests()
        {
            TestForms.LoadLanguage();
            // The version window loads and saves through posts to this context.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            // Restoring the previous context keeps this test's context from leaking to later code
            // on the same thread.
            SynchronizationContext.SetSynchronizationContext(_previous);
        }

        /// <summary>
        /// Stores a project with versions of the given names (created a day apart, the first
        /// the oldest) in the current projects folder.
        /// </summary>
        private static void Store(string url, params string[] names)
        {
            var project = new Project(url);
            project.CreateDatabase(Settings.ProjectDatabasesPath);
            for (int i = 0; i < names.Length; i++)
            {
                // Creation dates grow with the index. The date sort test depends on this order,
                // which differs from the name order.
                var version = new Version(project) { Name = names[i], CreateDate = new DateTime(2024, 5, 1 + i), IsCompleted = true };
                // Each Add must succeed, or the test stops here.
                Assert.True(project.Database.VersionTable.Add(version));
            }
        }

        /// <summary>The projects as the main window reads them at start.</summary>
        private static Project Find(string url)
        {
            // Refreshing on every call means the project read back reflects what the form has
            // written to the database.
            Helper.RefreshProjects();
            return Helper.Projects.Single(x => x.Url == url);
        }

        private static Project CopyOfAnalysed()
        {
            // The first call anywhere runs the analysis.
            string file = Analysed.Value;
            string folder = TestEnvironment.NewProjectsFolder();
            // Joining with + relies on the folder ending with a separator. The copy is made before
            // the refresh, so Single finds only this project.
            File.Copy(file, folder + Path.GetFileName(file));
            Helper.RefreshProjects();
            return Helper.Projects.Single();
        }

        private static string[] Names(ProjectManagerForm form)
        {
            // Returns the item texts in their displayed order.
            return Get<ListView>(form, "lvVersions").Items.Cast<ListViewItem>().Select(x => x.Text).ToArray();
        }

        private static void Select(ProjectManagerForm form, params string[] names)
        {
            // Every item is set, so rows not named are deselected.
            foreach (ListViewItem item in Get<ListView>(form, "lvVersions").Items)
                item.Selected = names.Contains(item.Text);
        }

        [Fact]
        public void VersionsAreListedAndSortedByTheClickedColumn()
        {
            TestEnvironment.NewProjectsFolder();
            Store("http://shop.example.test/", "beta", "alpha", "gamma");

            using (var form = new ProjectManagerForm(Find("http://shop.example.test/")))
            {
                form.Show();
                // The list starts sorted by name; a click on the date column sorts by date, a
                // second click reverses it.
                Assert.Equal(new[] { "alpha", "beta", "gamma" }, Names(form));
                // The first row is alpha, which was stored second, so its date column shows the
                // second creation date in year-month-day and 24-hour time format.
                Assert.Equal("2024-05-02 00:00:00", Get<ListView>(form, "lvVersions").Items[0].SubItems[1].Text);
                // Column 1 is the date column. The first click sorts ascending, which gives the
                // storage order.
                Press(form, "lvVersions_ColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "beta", "alpha", "gamma" }, Names(form));
                Press(form, "lvVersions_ColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "gamma", "alpha", "beta" }, Names(form));

                // One row selected: the single-version commands; two: only compare and delete.
                Select(form, "alpha", "gamma");
                // The handler is pressed by hand to refresh the menu items for the new selection.
                Press(form, "lvVersions_SelectedIndexChanged");
                Assert.False(Get<ToolStripMenuItem>(form, "mShowVersion").Enabled);
                Assert.True(Get<ToolStripMenuItem>(form, "mCompare").Enabled);
                Assert.True(Get<ToolStripMenuItem>(form, "mDeleteVersion").Enabled);
            }
        }

        [Fact]
        public void AnotherStoredProjectIsOpened()
        {
            TestEnvironment.NewProjectsFolder();
            Store("http://shop.example.test/", "shop 1", "shop 2");
            Store("http://blog.example.test/", "blog 1");

            using (var dialogs = new ModalDialogs())
            using (var form = new ProjectManagerForm(Find("http://shop.example.test/")))
            {
                form.Show();
                // A search typed and left, before the other project is opened.
                Press(form, "tbSearch_Enter");
                Get<ToolStripTextBox>(form, "tbSearch").Text = "shop 1";
                Press(form, "tbSearch_Leave");
                Assert.Equal(new[] { "shop 1" }, Names(form));
                dialogs.On<OpenProjectForm>(x =>
                {
                    ListView projects = Get<ListView>(x, "lvProjects");
                    Assert.Equal(2, projects.Items.Count);
                    // The list shows both stored projects, and the other one is picked by its
                    // address text.
                    projects.Items.Cast<ListViewItem>().Single(i => i.Text == "http://blog.example.test/").Selected = true;
                    Press(x, "bOK_Click");
                });
                // Open_Click shows OpenProjectForm modally, and after OK the manager shows the
                // chosen project.
                Press(form, "Open_Click");

                Assert.Null(dialogs.Error);
                Assert.Equal(0, dialogs.Pending);
                Assert.Equal(new[] { "blog 1" }, Names(form));
                // The status label shows the address of the newly opened project.
                Assert.Contains("http://blog.example.test/", Get<ToolStripStatusLabel>(form, "lUrl").Text);
                // The box shows its placeholder again, so entering and leaving it searches for nothing.
                Press(form, "tbSearch_Enter");
                Press(form, "tbSearch_Leave");
                Assert.Equal(new[] { "blog 1" }, Names(form));
            }
        }

        [Fact]
        public void ProjectIsDeletedOnlyAfterYes()
        {
            string folder = TestEnvironment.NewProjectsFolder();
            Store("http://shop.example.test/", "shop 1");
            Project project = Find("http://shop.example.test/");

            using (var dialogs = new ModalDialogs())
            using (var form = new ProjectManagerForm(project))
            {
                form.Show();
                // The next message box is answered No, so the project file must remain.
                dialogs.OnMessageBox(DialogResult.No);
                Press(form, "Delete_Click");
                // This is the database file name produced for this project's address.
                Assert.True(File.Exists(folder + "http_shop_example_test.db"));
                Assert.False(form.ProjectIsDeleted);

                dialogs.OnMessageBox(DialogResult.Yes);
                Press(form, "Delete_Click");
                Assert.Null(dialogs.Error);
                Assert.True(form.ProjectIsDeleted);
                Assert.False(File.Exists(folder + "http_shop_example_test.db"));
            }

            Helper.RefreshProjects();
            // After the deletion, a refresh finds no projects.
            Assert.Empty(Helper.Projects);
        }

        [Fact]
        public void VersionDeletedFromTheListTakesAllItsRowsAlong()
        {
            Project project = CopyOfAnalysed();
            // A stored analysis fills every one of these tables. They are checked as non-empty
            // first, so zeros afterwards prove the rows were removed.
            string[] tables = { "Page", "PageParameter", "Link", "Error", "ContentFile", "ContentFilePage", "VersionPageForm", "Form", "FormTextInput", "FormSelect", "FormSelectOption", "FormPropertySet", "FormProperty" };
            Func<int[]> count = () =>
            {
                // A separate connection, closed by using, counts rows apart from the program's own
                // database objects.
                using (var connection = new SQLiteConnection("Data Source=" + project.Database.Path + ";Version=3;"))
                {
                    connection.Open();
                    return tables.Select(t =>
                    {
                        using (var command = new SQLiteCommand("SELECT COUNT(*) FROM " + t, connection))
                            return Convert.ToInt32(command.ExecuteScalar());
                    }).ToArray();
                }
            };
            // Each table must hold at least one row before the deletion.
            Assert.DoesNotContain(0, count());

            using (var dialogs = new ModalDialogs())
            using (var form = new ProjectManagerForm(project))
            {
                form.Show();
                Select(form, "Analysed");
                dialogs.OnMessageBox(DialogResult.Yes);
                // The Yes answer confirms the deletion of the selected version.
                Press(form, "DeleteVersion_Click");

                Assert.Null(dialogs.Error);
                Assert.Empty(Names(form));
            }

            // The project manager has only LoadAll's versions, without pages, links or files.
            Assert.Equal(new int[tables.Length], count());
            Assert.Equal(0, project.Database.VersionTable.Count());
        }

        [Fact]
        public void VersionIsRenamedInTheListAndTheDatabase()
        {
            TestEnvironment.NewProjectsFolder();
            Store("http://shop.example.test/", "first", "second");
            Project project = Find("http://shop.example.test/");

            using (var dialogs = new ModalDialogs())
            using (var form = new ProjectManagerForm(project))
            {
                form.Show();
                Select(form, "second");
                dialogs.On<ChangeVersionNameForm>(x =>
                {
                    // The other version's name is refused.
                    Get<TextBox>(x, "tbName").Text = "first";
                    // A name that another version already uses is refused, and the window stays
                    // open.
                    Press(x, "bOK_Click");
                    Assert.Equal(DialogResult.None, x.DialogResult);
                    Get<TextBox>(x, "tbName").Text = "renamed";
                    Press(x, "bOK_Click");
                });
                Press(form, "ChangeVersionName_Click");

                Assert.Null(dialogs.Error);
                // The list shows the new name, sorted by name.
                Assert.Equal(new[] { "first", "renamed" }, Names(form));
                // The search box's autocomplete list also gets the new name.
                Assert.Contains("renamed", Get<ToolStripTextBox>(form, "tbSearch").AutoCompleteCustomSource.Cast<string>());
            }

            // The names are read back from the database and sorted, so the check does not depend
            // on the order of Versions.
            Assert.Equal(new[] { "first", "renamed" }, Find("http://shop.example.test/").Versions.Select(x => x.Name).OrderBy(x => x));
        }

        [Fact]
        public void VersionDeletedInTheVersionWindowLosesItsRow()
        {
            Project project = CopyOfAnalysed();
            Version version = project.Versions.Single();
            int pages = 0;

            using (var dialogs = new ModalDialogs())
            using (var form = new ProjectManagerForm(project))
            {
                form.Show();
                Select(form, "Analysed");
                dialogs.On<VersionForm>(x =>
                {
                    TreeView tree = Get<TreeView>(x, "tvPages");
                    Stopwatch watch = Stopwatch.StartNew();
                    // The version window loads through posts to the synchronization context.
                    // DoEvents runs those posts until the tree fills or 30 seconds pass, and Sleep
                    // keeps the wait from spinning.
                    while (tree.Nodes.Count == 0 && watch.Elapsed.TotalSeconds < 30)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    // The page count is taken after loading, before the deletion.
                    pages = version.Pages.Count;
                    Press(x, "Delete_Click");
                }).OnMessageBox(DialogResult.Yes);
                Press(form, "ShowVersion_Click");

                Assert.Null(dialogs.Error);
                Assert.Equal(0, dialogs.Pending);
                // Six pages show that the window loaded the whole analysed version.
                Assert.Equal(6, pages);
                Assert.Empty(Names(form));
                // The manager stays open after the version window deletes its version and closes.
                Assert.True(form.Visible);
            }

            // The deleted version keeps its Id: IsStored alone cannot tell that it is gone, the
            // new and repeat analysis handlers read VersionForm.VersionIsDeleted as well.
            Assert.True(version.IsStored);
            Assert.Equal(0, project.Database.VersionTable.Count());
        }

        [Fact]
        public void ReportShowsTheSelectedVersionReadFromTheDatabase()
        {
            Project project = CopyOfAnalysed();
            var cells = new Dictionary<string, string>();
            // The CSV is written into this test's projects folder.
            string csv = Path.Combine(Settings.ProjectDatabasesPath, "report.csv");

            using (var dialogs = new ModalDialogs())
            using (var form = new ProjectManagerForm(project))
            {
                form.Show();
                Select(form, "Analysed");
                dialogs.On<VersionReportForm>(x =>
                {
                    foreach (DataGridViewRow row in Get<DataGridView>(x, "dgvReport").Rows)
                        cells[Convert.ToString(row.Cells[0].Value)] = Convert.ToString(row.Cells[1].Value);
                    // ExportToCsv is private, so it is called through reflection and returns
                    // whether the export succeeded. GetMethod returning null would throw here.
                    Assert.True((bool) x.GetType().GetMethod("ExportToCsv", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x, new object[] { csv }));
                    x.Close();
                });
                Press(form, "Report_Click");

                Assert.Null(dialogs.Error);
            }

            Assert.Contains("Analysed", cells.Values);
            Assert.Contains(project.Url, cells.Values);
            // "6" is the analysed page count.
            Assert.Contains("6", cells.Values);
            // The exported lists of pages with errors are read from the database.
            Assert.Contains(project.Url + "seo.html", File.ReadAllText(csv));
        }

        [Fact]
        public void ProjectConfigIsSavedWithAPatternRule()
        {
            TestEnvironment.NewProjectsFolder();
            Store("http://shop.example.test/", "first");
            Project project = Find("http://shop.example.test/");

            using (var dialogs = new ModalDialogs())
            using (var form = new ProjectManagerForm(project))
            {
                form.Show();
                dialogs.On<ProjectConfigForm>(x =>
                {
                    Get<CheckBox>(x, "chbAnalyzeAllPages").Checked = false;
                    Get<CheckBox>(x, "chbCheckExternalLinks").Checked = true;
                    // Adding a white rule opens WhitePageRuleForm modally, which the second
                    // handler scripts before this handler goes on to save.
                    Press(x, "bAddWhitePageRule_Click");
                    Press(x, "bSave_Click");
                }).On<WhitePageRuleForm>(x =>
                {
                    // Without a type the rule is refused.
                    Get<TextBox>(x, "tbContent").Text = ".*/about\\.html";
                    Press(x, "bSave_Click");
                    Assert.Equal(DialogResult.None, x.DialogResult);
                    // The cast works because the combo box items follow the PageRuleType order.
                    Get<ComboBox>(x, "cbType").SelectedIndex = (int) PageRuleType.Pattern;
                    Press(x, "bSave_Click");
                });
                Press(form, "Config_Click");

                Assert.Null(dialogs.Error);
                Assert.Equal(0, dialogs.Pending);
            }

            Config stored = Find("http://shop.example.test/").Config;
            Assert.True(stored.CheckExternalLinks);
            Assert.False(stored.AnalyzeAllPages);
            IWhitePageRule rule = stored.WhitePageRules.Single();
            Assert.Equal(PageRuleType.Pattern, rule.Type);
            // The rule read back from the database is a pattern that matches the whole about page
            // address.
            Assert.True(rule.IsMatch("http://shop.example.test/about.html"));
        }

        [Fact]
        public void StoredPatternRuleIsEdited()
        {
            TestEnvironment.NewProjectsFolder();
            var project = new Project("http://shop.example.test/");
            project.Config.AnalyzeAllPages = false;
            // The rule is saved with the project's configuration when the database is created.
            project.Config.WhitePageRules.Add(new WhitePattern { Content = ".*/about\\.html" });
            project.CreateDatabase(Settings.ProjectDatabasesPath);
            // The config and rule used below come from the database, not from the object above.
            Config config = Find("http://shop.example.test/").Config;
            IWhitePageRule rule = config.WhitePageRules.Single();

            using (var form = new WhitePageRuleForm(config.WhitePageRules) { PageRule = rule })
            {
                form.Show();
                // The window opens showing the stored rule's type and content.
                Assert.Equal((int) PageRuleType.Pattern, Get<ComboBox>(form, "cbType").SelectedIndex);
                Assert.Equal(".*/about\\.html", Get<TextBox>(form, "tbContent").Text);

                Get<TextBox>(form, "tbContent").Text = ".*/contact\\.html";
                // Unchecking the no-limits box makes the occurrence count apply, set here to 3.
                Get<CheckBox>(form, "chbWithoutLimits").Checked = false;
                Get<NumericUpDown>(form, "nudNumberOfOccurrences").Value = 3;
                Press(form, "bSave_Click");

                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The window edits the given rule object instead of creating a new one.
                Assert.Same(rule, form.PageRule);
            }

            // These checks read the edited object in memory, not the database.
            Assert.Equal(3, rule.NumberOfOccurrences);
            Assert.True(rule.IsMatch("http://shop.example.test/contact.html"));
        }

        [Fact]
        public void ConfigPreviewShowsTheVersionsConfig()
        {
            TestEnvironment.NewProjectsFolder();
            var project = new Project("http://shop.example.test/");
            project.CreateDatabase(Settings.ProjectDatabasesPath);
            // Only this version's config checks external links; the project default is left
            // unchanged.
            var version = new Version(project) { Name = "external", CreateDate = DateTime.Now };
            version.Config.CheckExternalLinks = true;
            Assert.True(project.Database.VersionTable.Add(version));
            bool shown = false;

            using (var dialogs = new ModalDialogs())
            using (var form = new ProjectManagerForm(Find("http://shop.example.test/")))
            {
                form.Show();
                Select(form, "external");
                dialogs.On<ConfigPreviewForm>(x =>
                {
                    CheckBox external = Get<CheckBox>(x, "chbCheckExternalLinks");
                    // The preview must show the version's value in a control the user cannot
                    // change.
                    shown = external.Checked && !external.Enabled;
                    x.Close();
                });
                Press(form, "ConfigPreview_Click");

                Assert.Null(dialogs.Error);
            }

            Assert.True(shown);
        }

        [Fact]
        public void NewAndRepeatAnalysisEndAtTheTrialMessage()
        {
            TestEnvironment.NewProjectsFolder();
            Store("http://shop.example.test/", "first");
            var messages = new List<string>();

            using (var dialogs = new ModalDialogs())
            using (var form = new ProjectManagerForm(Find("http://shop.example.test/")))
            {
                form.Show();
                Select(form, "first");
                // Handlers are used up once run, so each pass registers a new message box handler
                // and About window handler.
                foreach (string handler in new[] { "NewAnalysis_Click", "RepeatAnalysis_Click" })
                {
                    // No configuration or analysis window follows the message and the About window.
                    dialogs.OnMessageBox(x =>
                    {
                        // The message text is taken from the first control whose text is longer
                        // than 20 characters, or else from the window title.
                        messages.Add(x.Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault(t => t.Length > 20) ?? x.Text);
                        // Setting DialogResult closes the message box.
                        x.DialogResult = DialogResult.OK;
                    }).On<AboutForm>(x => x.Close());
                    Press(form, handler);
                    Assert.Null(dialogs.Error);
                    Assert.Equal(0, dialogs.Pending);
                    Assert.True(form.Visible);
                }

                // No version was added by either handler.
                Assert.Equal(new[] { "first" }, Names(form));
            }

            // Both handlers ended at the trial message, and Helper.TimeIsEnd is set.
            Assert.True(Helper.TimeIsEnd);
            Assert.Equal(2, messages.Count);
        }

        [Fact]
        public void CompareGetsTheTwoSelectedVersions()
        {
            TestEnvironment.NewProjectsFolder();
            Store("http://shop.example.test/", "first", "second");
            Version compared = null, main = null;

            using (var dialogs = new ModalDialogs())
            using (var form = new ProjectManagerForm(Find("http://shop.example.test/")))
            {
                form.Show();
                Select(form, "first", "second");
                dialogs.On<CompareVersionsForm>(x =>
                {
                    compared = x.ComparedVersion;
                    main = x.MainVersion;
                    // Cancel closes the compare window once both versions are captured.
                    x.DialogResult = DialogResult.Cancel;
                });
                Press(form, "Compare_Click");

                Assert.Null(dialogs.Error);
                Assert.Equal(0, dialogs.Pending);
                Assert.True(form.Visible);
            }

            // The older of the two selected versions is ComparedVersion, and the newer one is
            // MainVersion.
            Assert.Equal("first", compared.Name);
            Assert.Equal("second", main.Name);
        }
    }
}
