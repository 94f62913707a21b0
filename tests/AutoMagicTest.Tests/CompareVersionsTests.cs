/*
 * Tests comparing two analysed versions of a local test site from end to end. A shared fixture
 * analyses the site twice through AnalysisForm, changes its pages and configuration in between,
 * and stores both versions in one project database. Each test runs VersionsComparer through
 * CompareVersionsProcessForm, either directly or from the main window. It then checks the
 * comparer's result and the controls of VersionComparisonResultForm, which it reads by field name.
 * Modal windows are answered by ModalDialogs steps, queued in the order the windows are expected
 * to open, and Error and Pending are checked afterwards so that a failing or unanswered dialog
 * fails the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using AutoMagicTest.Core;
using AutoMagicTest.Core.PageRules;
using AutoMagicTest.Custom;
using iTextSharp.text.pdf;
using Xunit;
using static AutoMagicTest.Tests.TestForms;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// Two analyses of the site on 127.0.0.1, stored in one project of a program folder, the site
    /// changed between them: new.html added and linked, bad.html no longer linked, about.html with
    /// another title and other links (one broken, to gone.html), missing.html found instead of 404,
    /// and a black page rule in the second version's configuration.
    /// </summary>
    public sealed class TwoAnalysedVersions : IDisposable
    {
        /// <summary>
        /// Each fixture gets a program folder of its own: the project database is created under its
        /// projects subfolder, and the main window test opens this folder.
        /// </summary>
        public readonly string ProgramFolder = MainWindow.NewProgramFolder();
        /// <summary>
        /// The site serves both analyses, so pages added after the first analysis are seen only by
        /// the second.
        /// </summary>
        public readonly TestSite Site = new TestSite();
        public readonly Version Main;
        public readonly Version Compared;

        public TwoAnalysedVersions()
        {
            TestForms.LoadLanguage();
            var project = new Project(Site.Url);
            // The first version is analysed before any page is added and before the project has a
            // database.
            Main = Analyse(project, (Config)project.Config.Clone(), "v1");
            // The database is created only after the first analysis; each version must then be
            // added with Add returning true.
            project.CreateDatabase(ProgramFolder + "/projects/");
            Assert.True(project.Database.VersionTable.Add(Main));

            // Template for the pages added before the second analysis: {0} is the title and {1}
            // the body.
            const string page = "<html><head><title>{0}</title></head><body>{1}</body></html>";
            // Served only from now on, so the first analysis got 404 here and the second gets 200,
            // the code change the tests expect.
            Site.Add("/missing.html", "text/html", string.Format(page, "Found", "<a href=\"/\" title=\"Home\">Home</a>"));
            Site.Add("/new.html", "text/html", string.Format(page, "New", "<a href=\"/\" title=\"Home\">Home</a>"));
            // gone.html is linked but never added, so the second analysis finds it as a new page
            // with code 404.
            Site.Add("/about.html", "text/html", string.Format(page, "About us", "<a href=\"/\" title=\"Home\">Home</a> <a href=\"seo.html\" title=\"SEO\">SEO</a>"
                + " <a href=\"new.html\" title=\"New\">New</a> <a href=\"gone.html\" title=\"Gone\">Gone</a>"));
            var config = (Config)project.Config.Clone();
            // The black rule goes only into the second version's cloned configuration, giving one
            // page rule against none (0 and 1 in the CSV export).
            config.BlackPageRules.Add(new BlackSubUrl { Content = Site.Url + "private/" });
            Compared = Analyse(project, config, "v2");
            Assert.True(project.Database.VersionTable.Add(Compared));
        }

        /// <summary>
        /// Runs an analysis through the modal AnalysisForm, which must close with OK, and names the
        /// version so that the main window test can pick it as v1 or v2.
        /// </summary>
        private static Version Analyse(Project project, Config config, string name)
        {
            using (var analysisForm = new AnalysisForm(project, config))
            {
                Assert.Equal(DialogResult.OK, analysisForm.ShowDialog());
                analysisForm.AnalyzedVersion.Name = name;
                return analysisForm.AnalyzedVersion;
            }
        }

        public void Dispose()
        {
            Site.Dispose();
        }
    }

    /// <summary>
    /// Comparing versions: from the main window as a user does it, and the result window's
    /// configuration view, modified-page pane (a WebBrowser; needs MONO_BROWSER_ENGINE=webkit for
    /// the stand-in engine) and exports.
    /// </summary>
    public class CompareVersionsTests : IClassFixture<ServiceStandIn>, IClassFixture<TwoAnalysedVersions>
    {
        /// <summary>
        /// Shared by every test of the class through the class fixture, so the site is analysed
        /// only once.
        /// </summary>
        private readonly TwoAnalysedVersions _versions;

        /// <summary>
        /// The service fixture is not used here; declaring it as a class fixture makes xUnit create
        /// it before the first test and dispose of it after the last.
        /// </summary>
        public CompareVersionsTests(ServiceStandIn service, TwoAnalysedVersions versions)
        {
            _versions = versions;
            // xUnit builds a new instance for each test, so the language is loaded each time.
            TestForms.LoadLanguage();
        }

        /// <summary>
        /// Removes the site's base address: Site.Url + "new.html" gives "new.html". Substring
        /// throws for a url that is shorter than the base.
        /// </summary>
        private string Relative(string url)
        {
            return url.Substring(_versions.Site.Url.Length);
        }

        /// <summary>
        /// Compares as the main window does once the versions are picked: the comparer made on the
        /// UI thread's context, run by the progress window.
        /// </summary>
        private static VersionsComparer Compare(Version main, Version compared)
        {
            // Set before the comparer is constructed, so that it is the thread's current context
            // at that point.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var comparer = new VersionsComparer(main, compared) { ComparePagesWithHttpScheme = true, ComparePageElements = true };
            using (var processForm = new CompareVersionsProcessForm(comparer))
            {
                // The progress window must close with OK before the comparer is returned.
                Assert.Equal(DialogResult.OK, processForm.ShowDialog());
            }
            return comparer;
        }

        /// <summary>
        /// Clears the selection first, then selects the one item whose text ends with urlEnd;
        /// Single throws if no item or several items match.
        /// </summary>
        private static void Select(ListView listView, string urlEnd)
        {
            listView.SelectedItems.Clear();
            listView.Items.Cast<ListViewItem>().Single(x => x.Text.EndsWith(urlEnd)).Selected = true;
        }

        [Fact]
        public void VersionsPickedInTheMainWindowAreComparedAndShown()
        {
            // Both are filled inside the result window's step, because that window is closed again
            // before Run returns.
            VersionsComparer comparer = null;
            string shownNewPages = null;

            using (new ProgramRegistry("ru", true, true))
            using (var dialogs = new ModalDialogs()
                .On<CompareVersionsForm>(x =>
                {
                    // Both project boxes take the first entry, since the fixture creates one
                    // project; the versions are then chosen by name.
                    foreach (string name in new[] { "cbComparedProject", "cbMainProject" })
                    {
                        Get<ComboBox>(x, name).SelectedIndex = 0;
                    }
                    Get<ComboBox>(x, "cbComparedVersion").SelectedItem = "v2";
                    Get<ComboBox>(x, "cbMainVersion").SelectedItem = "v1";
                    MainWindow.Click(x, "bCompare");
                })
                .On<VersionComparisonResultForm>(x =>
                {
                    // The comparer is read from the form's private field, so the test checks what
                    // the window itself compared.
                    comparer = Get<VersionsComparer>(x, "_versionsComparer");
                    // Row 9, column 2 is the compared version's count of new pages; it must read
                    // 3, matching the three new pages in the result.
                    shownNewPages = Get<DataGridView>(x, "dgvResult").Rows[9].Cells[2].Value.ToString();
                    x.Close();
                }))
            {
                // Run opens the main window on the fixture's folder and clicks the compare link;
                // the queued steps answer the compare dialog first and the result window second.
                Assert.True(MainWindow.Run(_versions.ProgramFolder, x => MainWindow.Click(x.Controls.Find("lCompareVersions", true)[0])));

                Assert.Null(dialogs.Error);
                Assert.Equal(0, dialogs.Pending);
            }

            VersionDifferences result = comparer.Result;
            Assert.Equal("v1", comparer.MainVersion.Name);
            // The form's answer page is asked for with new random values each time, so it is new and
            // gone too.
            Assert.Equal(new[] { "gone.html", "new.html", "search" }, result.NewPages.Select(x => Relative(x.Url)).OrderBy(x => x));
            Assert.Equal("3", shownNewPages);
            // search appears as both new and deleted, so the new pages count is 3 (gone, new and
            // search) and the deleted pages count is 2, the numbers the export test reads back.
            Assert.Equal(new[] { "bad.html", "search" }, result.DeletedPages.Select(x => Relative(x.Url)).OrderBy(x => x));

            PageDifferences found = result.ModifiedPages.Single(x => x.Url.EndsWith("missing.html"));
            // Code 404 in v1 and 200 in v2.
            Assert.Equal(new[] { 404, 200 }, new[] { found.HttpCode, found.NewHttpCode });
            PageDifferences about = result.ModifiedPages.Single(x => x.Url.EndsWith("about.html"));
            Assert.Equal(new[] { "About", "About us" }, new[] { about.Title, about.NewTitle });
            // gone.html counts both as a new link of about.html and as a new page with code 404.
            Assert.Equal(new[] { "gone.html", "new.html" }, about.NewLinks.Select(x => Relative(x.Href)).OrderBy(x => x));
            Assert.Contains(about.DeletedLinks, x => x.Href.EndsWith("bad.html"));
            Assert.Equal(404, result.NewPages.Single(x => x.Url.EndsWith("gone.html")).HttpCode);
        }

        [Fact]
        public void ConfigurationsDifferingInABlackPageRuleAreShownSideBySide()
        {
            using (var form = new VersionComparisonResultForm(Compare(_versions.Main, _versions.Compared)))
            {
                form.Show();
                // Selecting row 5 brings up the configuration view that the next lines check.
                Get<DataGridView>(form, "dgvResult").Rows[5].Selected = true;

                Assert.Equal("v1", Get<GroupBox>(form, "gbMainConfig").Text);
                // The second panel holds the compared configuration; it stays open because the two
                // configurations differ by the black rule.
                Assert.False(Get<SplitContainer>(form, "scConfig").Panel2Collapsed);
                Assert.Equal(_versions.Site.Url + "private/", Get<ListBox>(form, "lbBlackPageRules2").Items.Cast<object>().Single().ToString());
            }

            // The same version twice has the same configuration and nothing new, gone or changed.
            VersionsComparer same = Compare(_versions.Main, _versions.Main);
            Assert.Empty(same.Result.NewPages.Concat(same.Result.DeletedPages));
            Assert.Empty(same.Result.ModifiedPages);
            using (var form = new VersionComparisonResultForm(same))
            {
                form.Show();
                Get<DataGridView>(form, "dgvResult").Rows[5].Selected = true;

                // When the configurations match, the main group box shows the localized
                // same-configuration text instead of a version name, and the second panel is
                // collapsed.
                Assert.Equal(LanguageManager.Instance.SelectedSections["VersionComparisonResultForm"].GetString("textVersionsHaveTheSameConfiguration"), Get<GroupBox>(form, "gbMainConfig").Text);
                Assert.True(Get<SplitContainer>(form, "scConfig").Panel2Collapsed);
            }
        }

        [Fact]
        public void ModifiedPagePaneShowsTheOldAndNewCodesTitlesAndLinks()
        {
            var newLinks = new List<string>();

            using (var dialogs = new ModalDialogs().On<LinksForm>(x =>
            {
                // The third column of each link row holds the full link address, which Relative
                // shortens later.
                newLinks.AddRange(Get<ListView>(x, "lvLinks").Items.Cast<ListViewItem>().Select(y => y.SubItems[2].Text));
                x.Close();
            }))
            using (var form = new VersionComparisonResultForm(Compare(_versions.Main, _versions.Compared)))
            {
                form.Show();
                // Row 11 shows the modified pages list; selecting an item in it fills the pane.
                Get<DataGridView>(form, "dgvResult").Rows[11].Selected = true;
                ListView pages = Get<ListView>(form, "lvModifiedPages");
                WebBrowser pane = Get<WebBrowser>(form, "wbModifiedPage");

                Select(pages, "missing.html");
                // The pane's document is read again after each selection, because selecting an
                // item loads a new page into the pane.
                HtmlDocument document = pane.Document;
                Assert.Equal("404", document.GetElementById("httpCode").InnerText);
                Assert.Equal("200", document.GetElementById("newHttpCode").InnerText);
                Assert.Equal("Found", document.GetElementById("newTitle").InnerText);
                // The code change block is shown for missing.html and hidden for about.html, where
                // the title change is shown instead.
                Assert.Equal("display:block;", document.GetElementById("modifiedHttpCode").Style);
                Assert.Equal("404 → 200", document.GetElementById("modifiedHttpCode").InnerText);

                Select(pages, "about.html");
                document = pane.Document;
                Assert.Equal("display:none;", document.GetElementById("modifiedHttpCode").Style);
                Assert.Equal("display:block;", document.GetElementById("modifiedTitle").Style);
                Assert.Equal("\"About\" → \"About us\"", document.GetElementById("modifiedTitle").InnerText);

                // Clicking the new links element opens LinksForm, which the step above answers; an
                // exception in that step would appear in Error.
                document.GetElementById("newLinks").RaiseEvent("onclick");
                Assert.Null(dialogs.Error);
            }

            // Checked once the pane is closed: these are the two new links the result reports for
            // about.html.
            Assert.Equal(new[] { "gone.html", "new.html" }, newLinks.Select(Relative).OrderBy(x => x));
        }

        [Fact]
        public void ComparingTheSameVersionsAgainCountsTheirFormsOnce()
        {
            // Two separate comparisons of the same versions must both count one form on each side
            // and one unchanged form, so a second run does not count the forms twice.
            foreach (VersionDifferences result in new[] { Compare(_versions.Main, _versions.Compared).Result, Compare(_versions.Main, _versions.Compared).Result })
            {
                Assert.Equal(new[] { 1, 1, 1 }, new[] { result.Main.FormCount, result.Compared.FormCount, result.NotModifiedFormCount });
                Assert.Empty(result.NewForms.Concat(result.DeletedForms));
            }
        }

        [Fact]
        public void ResultIsExportedToCsvXmlAndPdfAndAFailedExportSaysSo()
        {
            // File names are appended to this folder directly.
            string folder = TestEnvironment.NewProjectsFolder();
            string message = null;
            LanguageSection l = LanguageManager.Instance.SelectedSections["VersionComparisonResultForm"];

            // The first three message boxes are answered with OK; the text of the fourth is kept
            // and checked against the path whose folder does not exist.
            using (var dialogs = new ModalDialogs()
                .OnMessageBox(DialogResult.OK).OnMessageBox(DialogResult.OK).OnMessageBox(DialogResult.OK).OnMessageBox(x =>
            {
                message = MainWindow.MessageText(x);
                x.DialogResult = DialogResult.OK;
            }))
            using (var form = new VersionComparisonResultForm(Compare(_versions.Main, _versions.Compared)))
            {
                // The export methods are private and are called by name; each returns whether the
                // file was written.
                Assert.Equal(true, Call(form, "ExportToCsv", folder + "result.csv"));
                Assert.Equal(true, Call(form, "ExportToXml", folder + "result.xml"));
                Assert.Equal(true, Call(form, "ExportToPdf", folder + "result.pdf"));

                // A name that a folder holds cannot be written (access denied, as for a read-only file).
                Directory.CreateDirectory(folder + "taken");
                foreach (string export in new[] { "ExportToCsv", "ExportToXml", "ExportToPdf" })
                    Assert.Equal(false, Call(form, export, folder + "taken"));
                // A path into a folder that does not exist fails as well.
                Assert.Equal(false, Call(form, "ExportToCsv", folder + "no-folder/result.csv"));
                Assert.Null(dialogs.Error);
            }

            Assert.Contains(folder + "no-folder/result.csv", message);

            string[] csv = File.ReadAllLines(folder + "result.csv");
            // Each row is quoted and holds name, main value and compared value: new pages are "-"
            // against 3, and page rules 0 against 1.
            Assert.Contains("\"" + l.GetString("textNewPages") + "\",\"-\",\"3\"", csv);
            Assert.Contains("\"" + l.GetString("textPageRules") + "\",\"0\",\"1\"", csv);

            // The XML holds items with a name and a value; deleted pages must be 2 (bad.html and
            // search).
            XElement deleted = XDocument.Load(folder + "result.xml").Root.Element("items").Elements("item")
                .Single(x => x.Element("name").Value == l.GetString("textDeletedPages"));
            Assert.Equal("2", deleted.Element("value").Value);

            var reader = new PdfReader(folder + "result.pdf");
            // The whole result fits on one PDF page.
            Assert.Equal(1, reader.NumberOfPages);
            reader.Close();
        }
    }
}
