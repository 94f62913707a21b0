/*
 * Builds a small stored version in a fresh projects folder and reads it back through its database,
 * the way the project manager gets it. The version window is then opened on it under a Windows
 * Forms synchronization context, and messages are pumped until the page tree fills. Each test
 * drives the window's private menu items, buttons and lists, looked up by field name. The last
 * test checks ListViewComparer on a plain ListView, without the version window.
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
using Error = AutoMagicTest.Core.Error;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// The version window on a stored version, as the project manager opens it: page status,
    /// error group filter, attachments; and the sorting of its lists.
    /// </summary>
    public class VersionFormTests
    {
        public VersionFormTests()
        {
            // xUnit runs the constructor once for every test; LoadLanguage loads the plug-in only
            // while no language file is selected.
            TestForms.LoadLanguage();
        }

        /// <summary>
        /// A stored version: the home page (Pass) with a main and an SEO error, and a child page.
        /// </summary>
        private static Version StoreVersion()
        {
            // Every call gets its own empty projects folder, so the database of one test never
            // holds versions left by another.
            TestEnvironment.NewProjectsFolder();
            Project project = new Project("http://shop.example.test/");
            project.CreateDatabase(Settings.ProjectDatabasesPath);
            Version version = new Version(project) { Name = "First", CreateDate = DateTime.Now, IsCompleted = true };
            // The root starts as Pass and contact has no status, which matches the counters set
            // below: 2 pages, 1 with Pass.
            Page root = new Page(version) { Url = project.Url, Title = "Home", HttpCode = 200, Status = PageStatus.Pass };
            Page contact = new Page(version) { Url = project.Url + "contact.php", Title = "Contact", HttpCode = 200 };
            version.RootPage = root;
            version.Pages.Add(root);
            root.AddChild(contact);
            version.Pages.Add(contact);
            // The Content fields hold the link text, its target URL, the HTTP code and the link
            // kind. Together with the SEO error below, the root has one error in each group.
            root.Errors.Add(new Error(root) { Type = ErrorType.LinkToErrorPage, Group = ErrorGroup.Main, Content1 = "Missing", Content2 = project.Url + "missing.php", Content3 = "404", Content4 = "INTERNAL_PAGE" });
            root.Errors.Add(Error.CreateSEO(root, ErrorType.NotUseH1Tag));
            // With the root in ErrorPages, the error pages tab shows exactly one row.
            version.ErrorPages.Add(root);
            version.NumberOfPages = 2;
            version.NumberOfPagesWithPassStatus = 1;
            project.Database.VersionTable.Add(version);

            // The test gets the version as it comes back from the database, not the objects built
            // above.
            Project loaded = Project.LoadFromDatabase(project.Database.Path);
            loaded.Database.VersionTable.LoadAll(loaded);
            return loaded.Versions.Single();
        }

        /// <summary>
        /// Opens the window, lets it load the version through its waiting window, runs the test
        /// and disposes the window (without the save question of Close).
        /// </summary>
        private static void WithVersionForm(Version version, Action<VersionForm, TreeView> test)
        {
            // The previous context is put back in finally, so later tests do not inherit the one
            // set here.
            SynchronizationContext previous = SynchronizationContext.Current;
            // Work that the window's loading resumes through the context is posted to this thread,
            // where the DoEvents loop below runs it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                // Dispose is used instead of Close, so no save question appears when the test
                // ends.
                using (var form = new VersionForm(version))
                {
                    form.Show();
                    TreeView tree = Get<TreeView>(form, "tvPages");
                    Stopwatch watch = Stopwatch.StartNew();
                    // Pumps messages until the tree has nodes or 20 seconds pass; if loading never
                    // finishes, Assert.NotEmpty fails.
                    while (tree.Nodes.Count == 0 && watch.Elapsed.TotalSeconds < 20)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    Assert.NotEmpty(tree.Nodes);
                    test(form, tree);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>
        /// Trace: the contact page goes to Fail, so the Fail counter goes 0 to 1 and the version is
        /// unsaved. The root then goes from Pass to none, so Pass goes 1 to 0 while Fail stays 1.
        /// </summary>
        [Fact]
        public void PageStatusFromTheMenuMovesTheCountersAndOnlyAnEditMarksTheVersionChanged()
        {
            Version version = StoreVersion();

            WithVersionForm(version, (form, tree) =>
            {
                // Nodes[0] is the root page and its first child is contact.
                TreeNode contact = tree.Nodes[0].Nodes[0];
                // Showing a page sets its status and comment boxes, which is no edit.
                tree.SelectedNode = contact;
                Assert.True(form.IsSaved);
                Assert.Equal(1, version.NumberOfPagesWithPassStatus);

                Get<ToolStripMenuItem>(form, "mPageStatusFail").PerformClick();
                Assert.Equal(PageStatus.Fail, ((Page)contact.Tag).Status);
                // A node's image index is the status value minus one.
                Assert.Equal((int)PageStatus.Fail - 1, contact.ImageIndex);
                Assert.Equal(1, version.NumberOfPagesWithFailStatus);
                Assert.False(form.IsSaved);

                tree.SelectedNode = tree.Nodes[0];
                Get<ToolStripMenuItem>(form, "mPageStatusNone").PerformClick();
                Assert.Equal(0, version.NumberOfPagesWithPassStatus);
                Assert.Equal(1, version.NumberOfPagesWithFailStatus);
            });
        }

        /// <summary>
        /// Each group item clicked here hides its errors: SEO leaves only the Main error, then Main
        /// leaves none, and All shows both again.
        /// </summary>
        [Fact]
        public void ErrorGroupFilterShowsOnlyTheCheckedGroups()
        {
            Version version = StoreVersion();

            WithVersionForm(version, (form, tree) =>
            {
                tree.SelectedNode = tree.Nodes[0];
                ListView errors = Get<ListView>(form, "lvPageErrors");
                // Both errors of the root are listed, one from each group.
                Assert.Equal(2, errors.Items.Count);

                // The group drop-down itself changes nothing.
                Get<ToolStripDropDownButton>(form, "ddbPageErrorsErrorGroup").PerformClick();
                Assert.Equal(PageStatus.Pass, ((Page)tree.Nodes[0].Tag).Status);
                Assert.True(form.IsSaved);

                Get<ToolStripMenuItem>(form, "mPageErrorsErrorGroupSEO").PerformClick();
                Assert.Equal(ErrorType.LinkToErrorPage, ((Error)errors.Items.Cast<ListViewItem>().Single().Tag).Type);

                Get<ToolStripMenuItem>(form, "mPageErrorsErrorGroupMain").PerformClick();
                Assert.Empty(errors.Items);

                Get<ToolStripMenuItem>(form, "mPageErrorsErrorGroupAll").PerformClick();
                Assert.Equal(2, errors.Items.Count);
            });
        }

        /// <summary>
        /// Selecting the LinkToErrorPage error on the error pages tab enables its open button. Then
        /// showing a page in the tree must leave that button alone, while the page-errors button
        /// stays off because nothing is selected in that list.
        /// </summary>
        [Fact]
        public void ShowingAPageLeavesTheErrorPagesOpenButtonAsItsSelectionSets()
        {
            Version version = StoreVersion();

            WithVersionForm(version, (form, tree) =>
            {
                ListView errorPages = Get<ListView>(form, "lvErrorPages");
                ListView errorPageErrors = Get<ListView>(form, "lvErrorPageErrors");
                ToolStripButton open = Get<ToolStripButton>(form, "bErrorPagesOpenPage");
                // The error pages tab is brought to the front before its rows are selected.
                Get<TabControl>(form, "tabs").SelectedTab = Get<TabPage>(form, "tpErrorPages");
                errorPages.Items[0].Selected = true;
                errorPageErrors.Items.Cast<ListViewItem>().First(x => ((Error)x.Tag).Type == ErrorType.LinkToErrorPage).Selected = true;
                Assert.True(open.Enabled);

                tree.SelectedNode = tree.Nodes[0];
                Assert.True(open.Enabled);
                Assert.False(Get<ToolStripButton>(form, "bPageErrorsOpenPage").Enabled);
            });
        }

        [Fact]
        public void AttachmentsOfThePageAreListedByFileName()
        {
            Version version = StoreVersion();
            // RootPage is read only after LoadData. ClearData then returns the version to the
            // unloaded state StoreVersion gave it, so the window loads it itself.
            version.LoadData();
            string folder = version.RootPage.GetAttachmentFilesPath();
            Directory.CreateDirectory(folder);
            // The attachment file is written straight into the page's folder with a backslash
            // separator.
            File.WriteAllText(folder + "\\report.txt", "x");
            version.ClearData();

            WithVersionForm(version, (form, tree) =>
            {
                tree.SelectedNode = tree.Nodes[0];
                ListView attachments = Get<ListView>(form, "lvPageAttachments");

                Assert.Equal("report.txt", attachments.Items.Cast<ListViewItem>().Single().Text);
                // The item's Text is only the file name, while its Tag holds the full path of the
                // file on disk.
                Assert.True(File.Exists((string)attachments.Items[0].Tag));
            });
        }

        /// <summary>
        /// Items are added as b, c, a but already read "abc", so the comparer sorts new items by
        /// the first column. Column 1 uses IntegerComparer: 9, 10, 100 gives "cab", and the second
        /// click reverses it to "bac". After Reset, the new row "0" still sorts first by column 0.
        /// </summary>
        [Fact]
        public void ListViewComparerSortsByTheClickedColumnAndResets()
        {
            using (var form = new System.Windows.Forms.Form())
            {
                var list = new ListView { View = View.Details };
                list.Columns.Add("name");
                list.Columns.Add("count");
                form.Controls.Add(list);
                // The form is shown so the ListView gets its window handle before items are
                // sorted.
                form.Show();
                var comparer = new ListViewComparer(list);
                comparer.Comparers[1] = new IntegerComparer();
                foreach (var row in new[] { new[] { "b", "100" }, new[] { "c", "9" }, new[] { "a", "10" } })
                    list.Items.Add(new ListViewItem(row));
                Func<string> order = () => string.Concat(list.Items.Cast<ListViewItem>().Select(x => x.Text));

                Assert.Equal("abc", order());
                // Numbers, not text: 9 before 10 before 100.
                comparer.Sort(1);
                Assert.Equal("cab", order());
                comparer.Sort(1);
                Assert.Equal("bac", order());
                comparer.Reset();
                list.Items.Add(new ListViewItem(new[] { "0", "1" }));
                Assert.Equal("0abc", order());
            }
        }
    }
}
