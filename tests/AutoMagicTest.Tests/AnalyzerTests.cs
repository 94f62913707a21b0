/*
 * Runs the project analysis against a small local test site and checks the Version it yields. Run
 * installs a WindowsFormsSynchronizationContext, starts the analyzer, then pumps window messages
 * until AnalyzeCompleted or a 60-second limit. It asserts no error, IsBusy false at completion,
 * and every event on the test thread. Each test builds a Project for the site URL and a changed
 * copy of its Config via NewConfig. The tests cover storage in the project database, page rules,
 * cancelling, HTTP basic authentication and the login window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Core.PageRules;
using AutoMagicTest.Custom;
using Xunit;
using Error = AutoMagicTest.Core.Error;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// The analysis of a small site served on 127.0.0.1, run as the analysis window runs it: on a
    /// Windows Forms synchronization context whose posts are pumped.
    /// </summary>
    public class AnalyzerTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test case, so this runs before every
        /// test.
        /// </summary>
        public AnalyzerTests()
        {
            TestForms.LoadLanguage();
        }

        private static Config NewConfig(Project project, bool reduceMemoryRequirements)
        {
            // Settings go on the object Clone returns, not on project.Config itself.
            var config = (Config) project.Config.Clone();
            config.ReduceMemoryRequirements = reduceMemoryRequirements;
            // HTML structure errors stay on so that bad.html yields errors in the TagNotClosed to
            // CharsetMismatch range checked later.
            config.DisableHtmlStructureErrors = false;
            return config;
        }

        /// <summary>
        /// Runs the analysis until AnalyzeCompleted, checking that every event comes on this
        /// thread and that IsBusy is false by then.
        /// </summary>
        private static ProjectAnalyzerCompletedArgs Run(Project project, Config config, Action<IProjectAnalyzer> setUp = null, Action<IProjectAnalyzer> changed = null)
        {
            // Kept so the finally block can put it back; later tests on this thread then do not
            // inherit the Forms context.
            SynchronizationContext previous = SynchronizationContext.Current;
            // Posts to this context are queued as window messages and run only when the wait loop
            // below pumps them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                var threads = new List<int>();
                ProjectAnalyzerCompletedArgs result = null;
                // Starts true so the final check fails unless the completion handler recorded
                // false.
                bool busyAtCompletion = true;
                IProjectAnalyzer analyzer = ProjectAnalyzer.Create(project, config);
                // ReduceMemoryRequirements chooses the analyzer: true gives
                // DeficientProjectAnalyzer, false gives FullProjectAnalyzer.
                Assert.IsType(config.ReduceMemoryRequirements ? typeof(DeficientProjectAnalyzer) : typeof(FullProjectAnalyzer), analyzer);

                analyzer.AnalyzeChanged += args =>
                {
                    // Each event's thread id is recorded for the final check.
                    threads.Add(Thread.CurrentThread.ManagedThreadId);
                    changed?.Invoke(analyzer);
                };
                analyzer.AnalyzeCompleted += args =>
                {
                    threads.Add(Thread.CurrentThread.ManagedThreadId);
                    // IsBusy is read inside the handler, at the moment of completion.
                    busyAtCompletion = analyzer.IsBusy;
                    result = args;
                };
                // Called before Analyze so handlers it attaches, such as AnalyzeLoginRequired, are
                // in place before any event is raised.
                setUp?.Invoke(analyzer);

                analyzer.Analyze();
                // Waits up to 60 seconds. DoEvents runs the posted events on this thread, and
                // Sleep(5) keeps the loop from spinning. If the limit passes, result stays null
                // and Assert.NotNull fails.
                Stopwatch stopwatch = Stopwatch.StartNew();
                while (result == null && stopwatch.Elapsed < TimeSpan.FromSeconds(60))
                {
                    Application.DoEvents();
                    Thread.Sleep(5);
                }

                Assert.NotNull(result);
                Assert.Null(result.Error);
                Assert.False(busyAtCompletion);
                // Each recorded id must equal this thread's id, so no event was raised on another
                // thread.
                Assert.All(threads, x => Assert.Equal(Thread.CurrentThread.ManagedThreadId, x));
                return result;
            }
            finally
            {
                // Restored even when an assertion above throws.
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>
        /// Covers both analyzers. The false case runs through AnalysisForm rather than Run, so its
        /// event threads are not checked.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SiteIsAnalysedAndStoredInTheProjectDatabase(bool reduceMemoryRequirements)
        {
            using (var site = new TestSite())
            {
                // An image whose bytes are not text: its size is its byte count (5), not the
                // number of characters they decode to.
                site.Add("/bg.png", "image/png", "\u0089PNG");
                var project = new Project(site.Url);
                Config config = NewConfig(project, reduceMemoryRequirements);
                Version version;

                if (reduceMemoryRequirements)
                {
                    version = Run(project, config).Version;
                }
                else
                {
                    // The full analyzer runs in the analysis window, as the main window starts it.
                    using (var analysisForm = new AnalysisForm(project, config))
                    {
                        // ShowDialog must end with OK; the analyzed version is then taken from the
                        // form.
                        Assert.Equal(DialogResult.OK, analysisForm.ShowDialog());
                        version = analysisForm.AnalyzedVersion;
                    }
                }

                Assert.True(version.IsCompleted);
                // The version is written to a new database in a fresh folder. The project is then
                // loaded back from the file named GetSafeFileName() + ".db", so the assertions
                // below check what survived storage.
                string folder = TestEnvironment.NewProjectsFolder();
                project.CreateDatabase(folder);
                Assert.True(project.Database.VersionTable.Add(version));

                Project stored = Project.LoadFromDatabase(folder + project.GetSafeFileName() + ".db");
                stored.Database.VersionTable.LoadAll(stored);
                Version read = stored.Versions.Single();
                read.LoadData();

                // Root, about, the 404 page, the SEO page, the page with HTML errors and the form's answer.
                Assert.Equal(new[] { "", "about.html", "bad.html", "missing.html", "search", "seo.html" }, read.Pages.Select(x => x.Url.Substring(site.Url.Length)).OrderBy(x => x));
                Assert.Equal(6, read.NumberOfPages);
                Assert.Equal(6, read.Pages.Count);
                Assert.Equal("q", read.Pages.Single(x => x.Url.EndsWith("search")).Parameters[0].Name);
                // Only missing.html counts as a page with an error HTTP code (404).
                Assert.Equal(1, read.NumberOfPagesWithErrorHttpCode);
                Assert.Equal(404, read.Pages.Single(x => x.Url.EndsWith("missing.html")).HttpCode);
                Assert.Equal(reduceMemoryRequirements, read.Config.ReduceMemoryRequirements);

                Page home = read.Pages.Single(x => x.Url == site.Url);
                Assert.Equal("Home", home.Title);
                Error broken = home.Errors.Single(x => x.Type == ErrorType.LinkToErrorPage);
                Assert.Equal(new[] { "Missing", site.Url + "missing.html", "404", "INTERNAL_PAGE" }, new[] { broken.Content1, broken.Content2, broken.Content3, broken.Content4 });
                Assert.Contains(home.Errors, x => x.Type == ErrorType.EmptyLink && x.Content1 == "Empty");
                Assert.Equal(ErrorGroup.SEO, home.Errors.Single(x => x.Type == ErrorType.BrokenLinksExists).Group);
                // The second link to the missing page also counts.
                Assert.Contains(read.Pages.Single(x => x.Url.EndsWith("about.html")).Errors, x => x.Type == ErrorType.LinkToErrorPage);
                Page seo = read.Pages.Single(x => x.Url.EndsWith("seo.html"));
                Assert.Subset(new HashSet<ErrorType>(seo.Errors.Select(x => x.Type)), new HashSet<ErrorType> { ErrorType.TitleNotExists, ErrorType.DescriptionNotExists, ErrorType.NotUseH1Tag, ErrorType.ImgTagsNoAlt });
                Assert.False(seo.SEORule.TitleExists);
                // Relies on enum order: any type from TagNotClosed through CharsetMismatch counts.
                Assert.Contains(read.Pages.Single(x => x.Url.EndsWith("bad.html")).Errors, x => x.Type >= ErrorType.TagNotClosed && x.Type <= ErrorType.CharsetMismatch);
                // The stored error count must equal the sum over error pages and the count of the
                // in-memory version.
                Assert.Equal(read.ErrorPages.Sum(x => x.Errors.Count), read.NumberOfErrors);
                Assert.Equal(version.NumberOfErrors, read.NumberOfErrors);
                Assert.Equal(read.ErrorPages.Count, read.NumberOfErrorPages);

                // Files: the stylesheet brings its background image and font to each page using it.
                Assert.Equal(new[] { 1, 1, 2, 1 }, new[] { read.NumberOfCSSFiles, read.NumberOfJSFiles, read.NumberOfImageFiles, read.NumberOfFontFiles });
                Assert.Equal(5, read.ContentFiles.Count);
                Assert.Equal(5, home.ContentFiles.Count);
                // TotalSize is the sum of all content file sizes plus all page sizes.
                Assert.Equal(read.ContentFiles.Sum(x => x.Size) + read.Pages.Sum(x => x.Size), read.TotalSize);
                Assert.Equal(5, read.ContentFiles.Single(x => x.Url.EndsWith("bg.png")).Size);

                Forms.Form form = read.Forms.Single().Form;
                Assert.Equal(site.Url + "search", form.Action);
                Assert.Equal(8, form.TextInputs.Single(x => x.Name == "q").MaxLength);
                Assert.Equal(new[] { "1", "2" }, form.Selects.Single().Options.Select(x => x.Value));
                Assert.Equal(1, read.NumberOfForms);

                // Only the full analyzer's stored version keeps the home page's links; with
                // reduced memory the list comes back empty.
                if (reduceMemoryRequirements)
                {
                    Assert.Empty(home.Links);
                }
                else
                {
                    // The five links in the order they appear on the home page. The first leads to
                    // about.html, and the root has 3 child pages.
                    Assert.Equal(new[] { LinkType.Internal, LinkType.Internal, LinkType.External, LinkType.Mail, LinkType.Empty }, home.Links.Select(x => x.Type).ToArray());
                    Assert.Equal(site.Url + "about.html", home.Links[0].LandingPage.Url);
                    Assert.Same(home, read.RootPage);
                    Assert.Equal(3, read.RootPage.Children.Count);
                }
            }
        }

        [Fact]
        public void PageRulesDecideWhatIsAnalysed()
        {
            using (var site = new TestSite())
            {
                var project = new Project(site.Url);

                // Black rules: the blocked links stay, marked excluded, and lead nowhere.
                Config config = NewConfig(project, false);
                // Three kinds of black rule: an exact URL, a regular expression, and phrases
                // matched against the form's search request. Together they leave only the root
                // page analysed.
                config.BlackPageRules.Add(new BlackEqual { Content = site.Url + "about.html" });
                config.BlackPageRules.Add(new BlackPattern { Content = ".*/missing\\.html" });
                config.BlackPageRules.Add(new BlackPhrases { Content = "search go=Go" });
                Version version = Run(project, config).Version;

                Assert.Equal(new[] { site.Url }, version.Pages.Select(x => x.Url));
                Assert.Equal(new[] { LinkType.Excluded, LinkType.Excluded }, version.RootPage.Links.Take(2).Select(x => x.Type).ToArray());

                // White rules: other pages are only passed through, and the analysis ends once each
                // rule has its number of pages.
                config = NewConfig(project, true);
                // With AnalyzeAllPages off, only pages matching a white rule are stored. The seo
                // rule allows one occurrence.
                config.AnalyzeAllPages = false;
                config.WhitePageRules.Add(new WhiteSubUrl { Content = site.Url + "seo", NumberOfOccurrences = 1 });
                config.WhitePageRules.Add(new WhiteEqual { Content = site.Url + "bad.html" });
                ProjectAnalyzerCompletedArgs result = Run(project, config);

                // Order is asserted unsorted: seo.html is stored before bad.html. The version
                // still counts as completed once the rules are satisfied.
                Assert.Equal(new[] { "seo.html", "bad.html" }, result.Version.Pages.Select(x => x.Url.Substring(site.Url.Length)));
                Assert.Equal(2, result.Version.NumberOfPages);
                Assert.True(result.Version.IsCompleted);
            }
        }

        [Fact]
        public void CancelStopsTheAnalysis()
        {
            // The 200 delay slows each response, so the cancel issued from the first
            // AnalyzeChanged arrives before the site is fully analysed.
            using (var site = new TestSite { Delay = 200 })
            {
                var project = new Project(site.Url);
                ProjectAnalyzerCompletedArgs result = Run(project, NewConfig(project, false), changed: x => x.CancelAnalyze());

                Assert.True(result.Cancelled);
                Assert.False(result.Version.IsCompleted);
                // At least the root page, and fewer than the 6 of a full run.
                Assert.InRange(result.Version.NumberOfPages, 1, 5);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SiteWithBasicAuthentication(bool withCredentials)
        {
            using (var site = new TestSite { BasicCredentials = "tester:secret" })
            {
                var project = new Project(site.Url);
                Config config = NewConfig(project, false);
                // Only HttpAuthorizationRequired varies. The name and password are set in both
                // cases, so the false case shows they are ignored unless required.
                config.HttpAuthorizationRequired = withCredentials;
                config.HttpAuthorizationUserName = "tester";
                config.HttpAuthorizationPassword = "secret";
                Version version = Run(project, config).Version;

                if (withCredentials)
                {
                    Assert.Equal(6, version.NumberOfPages);
                    Assert.Equal("Home", version.RootPage.Title);
                    Assert.Equal(5, version.ContentFiles.Count);
                }
                else
                {
                    // Without credentials the root answers 401, nothing further is reached, and
                    // that page counts as an error-code page.
                    Assert.Equal(401, version.RootPage.HttpCode);
                    Assert.Equal(1, version.NumberOfPages);
                    Assert.Equal(1, version.NumberOfPagesWithErrorHttpCode);
                }
            }
        }

        [Fact]
        public void LoginPageAsksForLoginThroughTheLoginWindow()
        {
            using (var site = new TestSite { LoginRequired = true })
            {
                var project = new Project(site.Url);
                Config config = NewConfig(project, false);
                config.LoginRequired = true;
                config.LoginUrl = site.Url + "login.html";
                bool failureShown = false;
                DialogResult dialogResult = DialogResult.None;

                // The login handler of the analysis window, with a wrong password typed first.
                Action<IProjectAnalyzer> setUp = analyzer => analyzer.AnalyzeLoginRequired += () =>
                {
                    using (var f = new LoginForm(config))
                    using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        // Every 50 ms: it does nothing while OK is disabled or once failureShown
                        // is true. On the first pass lLoginFailed is hidden, so "wrong" is typed
                        // and OK is clicked. After that login fails the label shows, failureShown
                        // becomes true, the right password is typed, and OK is clicked a second
                        // and last time.
                        timer.Tick += (s, e) =>
                        {
                            Control ok = f.Controls["bOK"];
                            if (!ok.Enabled || failureShown)
                                return;
                            f.Controls["tbUserName"].Text = "tester";
                            failureShown = f.Controls["lLoginFailed"].Visible;
                            f.Controls["tbPassword"].Text = failureShown ? "secret" : "wrong";
                            ((Button) ok).PerformClick();
                        };
                        // Started on Shown so its ticks run inside the message loop of ShowDialog.
                        f.Shown += (s, e) => timer.Start();
                        f.ShowDialog();
                        dialogResult = f.DialogResult;
                        // Passes the form's cookies to the analyzer after the dialog closes,
                        // whatever its result.
                        analyzer.Login(f.Cookies);
                    }
                };
                Version version = Run(project, config, setUp).Version;

                Assert.True(failureShown);
                Assert.Equal(DialogResult.OK, dialogResult);
                Assert.Equal("Home", version.RootPage.Title);
                Assert.Equal(6, version.NumberOfPages);
            }
        }
    }
}
