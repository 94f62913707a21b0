/*
 * Tests the project configuration window built with true as its second argument. Controls are
 * reached by name through TestForms.Get, and handlers are invoked by name through Press, while
 * rule windows opened modally are scripted through ModalDialogs. The first test edits and saves
 * the configuration as default, reads it back from the project database, and runs an analysis with
 * the returned config against a local site that requires basic credentials. The second test shows
 * Save refused, with DialogResult None, for a login address without a scheme and for HTTP
 * authorization with an empty user name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AutoMagicTest.Core;
using AutoMagicTest.Core.PageRules;
using AutoMagicTest.Custom;
using Xunit;
using static AutoMagicTest.Tests.TestForms;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// Advanced analyze: the configuration window as the main window opens it,
    /// ProjectConfigForm(project, true), then the analysis with the config it returns.
    /// </summary>
    public class ProjectConfigTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so the language is loaded before every test.
        /// </summary>
        public ProjectConfigTests()
        {
            TestForms.LoadLanguage();
        }

        [Fact]
        public void EditedConfigIsSavedAsDefaultAndTheAnalysisRunsWithIt()
        {
            // The credentials typed into the form below must equal this pair, or the analysis
            // would get 401 answers.
            using (var site = new TestSite { BasicCredentials = "tester:secret" })
            {
                string folder = TestEnvironment.NewProjectsFolder();
                var project = new Project(site.Url);
                // The saved default configuration is written to this database, which the test
                // reopens from the same folder.
                project.CreateDatabase(folder);
                // A locale that this machine does not list leaves the locale box without a selection.
                project.Config.Locale = "xx-XX";
                Config config;

                using (var dialogs = new ModalDialogs())
                using (var form = new ProjectConfigForm(project, true))
                {
                    // The black rule through its own window: first without a type (refused), then
                    // a phrase rule.
                    dialogs.On<BlackPageRuleForm>(x =>
                    {
                        Get<TextBox>(x, "tbContent").Text = "seo";
                        Press(x, "bSave_Click");
                        // None means the save was refused and the rule window stays open, because
                        // no rule type was chosen yet.
                        Assert.Equal(DialogResult.None, x.DialogResult);
                        // The cast works because the combo box items follow the PageRuleType
                        // order.
                        Get<ComboBox>(x, "cbType").SelectedIndex = (int) PageRuleType.Phrases;
                        Press(x, "bSave_Click");
                    });
                    form.Show();
                    Press(form, "bAddBlackPageRule_Click");
                    Assert.Null(dialogs.Error);
                    // Pending 0 shows the registered handler was used.
                    Assert.Equal(0, dialogs.Pending);

                    Get<CheckBox>(form, "chbHttpAuthorizationRequired").Checked = true;
                    // The spaces are trimmed on save, so the config holds "tester", as checked
                    // after the window closes.
                    Get<TextBox>(form, "tbHttpAuthorizationUserName").Text = " tester ";
                    Get<TextBox>(form, "tbHttpAuthorizationPassword").Text = "secret";
                    Get<CheckBox>(form, "chbDisableHtmlStructureErrors").Checked = false;
                    Get<CheckBox>(form, "chbSaveAsDefault").Checked = true;
                    Press(form, "bSave_Click");

                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    config = form.Config;
                }

                Assert.Equal("tester", config.HttpAuthorizationUserName);
                // The path is built by joining the folder, the project's safe file name and ".db",
                // so it relies on the folder string ending with a separator.
                Project stored = Project.LoadFromDatabase(folder + project.GetSafeFileName() + ".db");
                Assert.True(stored.Config.HttpAuthorizationRequired);
                Assert.Equal("secret", stored.Config.HttpAuthorizationPassword);
                Assert.False(stored.Config.DisableHtmlStructureErrors);
                // The unknown locale is saved unchanged even though the locale box showed no
                // selection.
                Assert.Equal("xx-XX", stored.Config.Locale);
                Assert.Equal("seo", stored.Config.BlackPageRules.Single(x => x.Type == PageRuleType.Phrases).Content);

                Version version;
                using (var analysisForm = new AnalysisForm(project, config))
                {
                    // ShowDialog runs the whole analysis and returns OK when it ends.
                    Assert.Equal(DialogResult.OK, analysisForm.ShowDialog());
                    version = analysisForm.AnalyzedVersion;
                }

                // Logged in by HTTP authorization (no 401), the black rule kept seo.html out,
                // and bad.html's HTML errors are reported.
                Assert.Contains(version.Pages, x => x.Url == site.Url + "about.html" && x.HttpCode == 200);
                Assert.DoesNotContain(version.Pages, x => x.Url.Contains("seo"));
                Assert.Contains(version.Pages.Single(x => x.Url == site.Url + "bad.html").Errors, x => x.Group == ErrorGroup.Main);
                // The version keeps the configuration it was analysed with, including the rule
                // added above.
                Assert.Equal("seo", version.Config.BlackPageRules.Single().Content);
            }
        }

        [Fact]
        public void BadLoginAddressAndEmptyUserNameAreRefused()
        {
            var project = new Project("http://shop.example.test/");

            using (var form = new ProjectConfigForm(project, true))
            {
                form.Show();
                Get<CheckBox>(form, "chbLoginRequired").Checked = true;
                // An address without a scheme is refused, and form.Config keeps LoginRequired
                // false.
                Get<TextBox>(form, "tbLoginUrl").Text = "www.shop.example.test/login";
                Press(form, "bSave_Click");
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.False(form.Config.LoginRequired);

                Get<TextBox>(form, "tbLoginUrl").Text = "http://shop.example.test/login";
                // With a valid login address, switching on HTTP authorization with an empty user
                // name still blocks the save.
                Get<CheckBox>(form, "chbHttpAuthorizationRequired").Checked = true;
                Press(form, "bSave_Click");
                Assert.Equal(DialogResult.None, form.DialogResult);

                Get<TextBox>(form, "tbHttpAuthorizationUserName").Text = "tester";
                Press(form, "bSave_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The address is stored as typed once it has a scheme.
                Assert.Equal("http://shop.example.test/login", form.Config.LoginUrl);
            }
        }
    }
}
