/*
 * Tests the project database without opening windows. A project created in the projects folder
 * must be found again by Helper.RefreshProjects with its configuration and page rules. A version
 * built in memory by BuildVersion is stored with VersionTable.Add, reopened with LoadFromDatabase,
 * LoadAll and LoadData, and compared item by item. Link type and content file address rules are
 * tested on objects that are never stored. Deleting a stored version must empty every
 * version-related table while keeping the project row, and must remove the page attachment folder
 * along with the version folder.
 */
using System;
using System.IO;
using System.Linq;
using AutoMagicTest.Core;
using AutoMagicTest.Core.PageRules;
using AutoMagicTest.Forms;
using Xunit;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest.Tests
{
    using VersionForm = AutoMagicTest.Core.VersionForm;

    /// <summary>
    /// The project database as the program joins it: a project saved and found again, a version
    /// stored and read back, a version deleted.
    /// </summary>
    public class ProjectDataTests
    {
        [Fact]
        public void NewProjectIsSavedAndFoundByRefreshProjects()
        {
            // Each test gets a fresh folder, and the code below reaches it again through
            // Settings.ProjectDatabasesPath.
            string folder = TestEnvironment.NewProjectsFolder();
            // A file of another kind in the folder is passed over.
            File.WriteAllText(folder + "notes.db", "not a project database");

            Project project = new Project("https://shop.example.test/");
            project.Config.CheckExternalLinks = true;
            project.Config.Locale = "pl-PL";
            project.Config.HttpAuthorizationRequired = true;
            project.Config.HttpAuthorizationUserName = "tester";
            project.Config.WhitePageRules.Add(new WhiteSubUrl { Content = "https://shop.example.test/products/", NumberOfOccurrences = 5 });
            project.Config.BlackPageRules.Add(new BlackPhrases { Content = "logout admin" });
            // The database is created in the folder that RefreshProjects reads.
            project.CreateDatabase(Settings.ProjectDatabasesPath);

            Helper.RefreshProjects();

            // Single fails if notes.db had been listed as a project, and the preceding refresh
            // would have thrown had reading it failed.
            Project found = Helper.Projects.Single();
            Assert.Equal("https://shop.example.test/", found.Url);
            Assert.True(found.IsCurrentVersion);
            Assert.Empty(found.Versions);
            Assert.True(found.Config.CheckExternalLinks);
            // Neither scheme flag was set, so the values come from the https address of the
            // project: https is included and http is not.
            Assert.True(found.Config.IncludeUrlsWithHttpsScheme);
            Assert.False(found.Config.IncludeUrlsWithHttpScheme);
            Assert.Equal("pl-PL", found.Config.Locale);
            Assert.Equal("tester", found.Config.HttpAuthorizationUserName);
            // An unset proxy reads back as an empty string, not null.
            Assert.Equal("", found.Config.ProxyUrl);
            IWhitePageRule white = found.Config.WhitePageRules.Single();
            Assert.Equal(PageRuleType.SubUrl, white.Type);
            Assert.Equal(5, white.NumberOfOccurrences);
            Assert.True(white.IsMatch("https://shop.example.test/products/7"));
            // The content "logout admin" comes back split at the space into two phrases, in their
            // original order.
            Assert.Equal(new[] { "logout", "admin" }, ((IPhrasesPageRule)found.Config.BlackPageRules.Single()).Phrases);
        }

        /// <summary>
        /// Builds two pages with the contact page as a child of the root, four links, two errors,
        /// one CSS file and two forms. The counters are set by hand because nothing here computes
        /// them, and VersionIsStoredAndReadBack checks each piece after a reload.
        /// </summary>
        private static Version BuildVersion(Project project)
        {
            // Built the way the full analyzer builds a version: a page tree, links, errors, files
            // and the forms found on the pages.
            Version version = new Version(project) { Name = "First", CreateDate = DateTime.Now, Duration = TimeSpan.FromSeconds(90), IsCompleted = true };
            // This is the base address for resolving the relative link, file and form addresses
            // below.
            Uri rootUri = new Uri(project.Url);

            Page root = new Page(version) { Url = project.Url, Title = "Home", HttpCode = 200, Size = 1200, Status = PageStatus.Pass };
            Page contact = new Page(version) { Url = project.Url + "contact.php", Title = "Contact", HttpCode = 200, Size = 800 };
            contact.Parameters.Add(Parameter.Create("lang", "pl"));
            version.RootPage = root;
            version.Pages.Add(root);
            root.AddChild(contact);
            // Each page is added both to version.Pages and to the tree, through RootPage and
            // AddChild.
            version.Pages.Add(contact);

            // Only this link gets a landing page. The missing.php link has none, and after reload
            // its LandingPage must be null.
            Link internalLink = Link.Create(root, "contact.php", "Contact", rootUri, "");
            internalLink.LandingPage = contact;
            root.Links.Add(internalLink);
            root.Links.Add(Link.Create(root, "http://other.example.test/", "Other", rootUri, ""));
            root.Links.Add(Link.Create(root, "mailto:shop@example.test", "Mail", rootUri, ""));
            root.Links.Add(Link.Create(root, "missing.php", "Missing", rootUri, ""));

            root.Errors.Add(new Error(root) { Type = ErrorType.LinkToErrorPage, Content1 = "Missing", Content2 = project.Url + "missing.php", Content3 = "404", Content4 = "INTERNAL_PAGE" });
            Error seo = Error.CreateSEO(contact, ErrorType.TitleToManyWords);
            seo.Content1 = "12";
            contact.Errors.Add(seo);
            version.ErrorPages.Add(root);
            version.ErrorPages.Add(contact);

            // The "?123" query is dropped on creation, so the stored address ends in style.css.
            ContentFile css = ContentFile.Create(version, "style.css?123", rootUri, ContentFileType.CSS, "");
            css.Size = 300;
            css.Pages.Add(root);
            root.ContentFiles.Add(css);
            version.ContentFiles.Add(css);

            // The method is given in lowercase and reads back as "POST". The action is resolved
            // against the contact page's address.
            Form contactForm = Form.Create(contact, "send.php", "post", "contact", new Uri(contact.Url), "");
            contactForm.TextInputs.Add(new TextInput(contactForm) { Name = "email", Value = "", Type = "text", MaxLength = 50 });
            // The default property set is named so that it can be found after the reload.
            contactForm.PropertySets.Add(contactForm.GetDefaultPropertySet());
            contactForm.PropertySets[0].Name = "Default";
            Form searchForm = Form.Create(root, "", "get", "search", rootUri, "");
            searchForm.TextInputs.Add(new TextInput(searchForm) { Name = "q", Value = "shoes", Type = "text" });
            // Each form is wrapped in a VersionForm that is linked to its page from both sides and
            // added to the version.
            foreach (var item in new[] { Tuple.Create(contactForm, contact), Tuple.Create(searchForm, root) })
            {
                VersionForm vform = new VersionForm(version, item.Item1);
                vform.Pages.Add(item.Item2);
                item.Item2.Forms.Add(vform);
                version.Forms.Add(vform);
            }

            version.NumberOfPages = 2;
            version.NumberOfForms = 2;
            version.NumberOfErrors = 2;
            version.NumberOfCSSFiles = 1;
            return version;
        }

        [Fact]
        public void VersionIsStoredAndReadBack()
        {
            TestEnvironment.NewProjectsFolder();
            Project project = new Project("http://shop.example.test/");
            project.CreateDatabase(Settings.ProjectDatabasesPath);
            // Add returns true when the version and its data were stored.
            Assert.True(project.Database.VersionTable.Add(BuildVersion(project)));

            Project loaded = Project.LoadFromDatabase(project.Database.Path);
            // LoadFromDatabase reads only the project. Versions arrive with LoadAll, and their
            // pages, links, errors, files and forms arrive with LoadData, which the checks below
            // need.
            loaded.Database.VersionTable.LoadAll(loaded);
            Version version = loaded.Versions.Single();
            version.LoadData();

            Assert.Equal("First", version.Name);
            Assert.Equal(TimeSpan.FromSeconds(90), version.Duration);
            Assert.Equal(2, version.NumberOfPages);
            Assert.Equal(1, version.NumberOfCSSFiles);

            Page root = version.RootPage;
            Page contact = root.Children.Single();
            Assert.Equal(PageStatus.Pass, root.Status);
            Assert.Equal("Contact", contact.Title);
            Assert.Equal("pl", contact.Parameters.Single(x => x.Name == "lang").Value);

            // The links come back in their stored order. The missing.php link is Internal even
            // without a landing page, because it resolves to the project's host.
            Assert.Equal(new[] { LinkType.Internal, LinkType.External, LinkType.Mail, LinkType.Internal }, root.Links.Select(x => x.Type).ToArray());
            // Same checks that the landing page is the very Page object in the reloaded tree, not
            // an equal copy.
            Assert.Same(contact, root.Links[0].LandingPage);
            Assert.Null(root.Links[3].LandingPage);

            Error broken = root.Errors.Single();
            Assert.Equal(ErrorType.LinkToErrorPage, broken.Type);
            Assert.Equal("404", broken.Content3);
            Assert.Equal(ErrorGroup.SEO, contact.Errors.Single().Group);
            Assert.Equal(2, version.ErrorPages.Count);

            ContentFile css = version.ContentFiles.Single();
            Assert.Equal("http://shop.example.test/style.css", css.Url);
            Assert.Same(root, css.Pages.Single());

            Assert.Equal(2, version.Forms.Count);
            VersionForm contactForm = contact.Forms.Single();
            Assert.Equal("POST", contactForm.Form.Method);
            Assert.Equal("http://shop.example.test/send.php", contactForm.Form.Action);
            Assert.Equal("email", contactForm.Form.TextInputs.Single().Name);
            Assert.Equal("Default", contactForm.Form.PropertySets.Single().Name);
            Assert.Equal("q", root.Forms.Single().Form.TextInputs.Single().Name);
            // FormTable counts its own table (two forms), not the one Project row.
            Assert.Equal(2, loaded.Database.FormTable.Count());
        }

        [Fact]
        public void LinkWithAnAddressInItsQueryIsTypedByItsOwnScheme()
        {
            Project project = new Project("http://shop.example.test/");
            Page root = new Page(new Version(project)) { Url = project.Url };

            // The query holds an https address on another host. The type still follows the link's
            // own scheme and host, so it is Internal.
            Link link = Link.Create(root, "http://shop.example.test/go.php?to=https://other.example.test/", "Go", new Uri(project.Url), "");

            Assert.Equal(LinkType.Internal, link.Type);
            // A host that only begins with the project's host is another site.
            Assert.Equal(LinkType.External, Link.Create(root, "http://shop.example.test.other.test/", "Other", new Uri(project.Url), "").Type);
            // The ftp scheme makes the link UnsupportedProtocol even on the project's host.
            Assert.Equal(LinkType.UnsupportedProtocol, Link.Create(root, "ftp://shop.example.test/a.zip", "Zip", new Uri(project.Url), "").Type);
        }

        [Fact]
        public void ContentFileLosesItsNumberQueryWhateverTheLengthOfItsName()
        {
            Project project = new Project("http://shop.example.test/");
            Version version = new Version(project);

            // The query is removed for a one-letter name just as for a longer one.
            Assert.Equal("http://shop.example.test/a", ContentFile.Create(version, "a?1", new Uri(project.Url), ContentFileType.JS, "").Url);
            Assert.Equal("http://shop.example.test/style.css", ContentFile.Create(version, "style.css?123", new Uri(project.Url), ContentFileType.CSS, "").Url);
        }

        [Fact]
        public void DeletedVersionTakesItsRowsAndItsPagesAttachmentsAlong()
        {
            TestEnvironment.NewProjectsFolder();
            Project project = new Project("http://shop.example.test/");
            project.CreateDatabase(Settings.ProjectDatabasesPath);
            Version stored = BuildVersion(project);
            project.Database.VersionTable.Add(stored);

            Project loaded = Project.LoadFromDatabase(project.Database.Path);
            loaded.Database.VersionTable.LoadAll(loaded);
            Version version = loaded.Versions.Single();
            version.LoadData();
            // An attachment of a page, stored where the version window puts it.
            string pageFolder = version.RootPage.GetAttachmentFilesPath();
            Directory.CreateDirectory(pageFolder);
            File.WriteAllText(Path.Combine(pageFolder, "note.txt"), "x");

            // As the version window deletes a version: the rows, then the version's folder.
            Assert.True(loaded.Database.VersionTable.Delete(version));
            string versionFolder = version.GetAttachmentFilesPath();
            // Directory.Delete throws when the folder is missing, hence the check. Passing true
            // removes the nested page folders.
            if (Directory.Exists(versionFolder))
                Directory.Delete(versionFolder, true);

            // Delete also removes the version from the loaded project's list.
            Assert.Empty(loaded.Versions);
            Assert.False(Directory.Exists(pageFolder));
            Assert.Equal(0, loaded.Database.VersionTable.Count());
            Assert.Equal(0, loaded.Database.PageTable.Count());
            Assert.Equal(0, loaded.Database.ErrorTable.Count());
            Assert.Equal(0, loaded.Database.LinkTable.Count());
            Assert.Equal(0, loaded.Database.ContentFileTable.Count());
            // Only the project row remains after the version is deleted.
            Assert.Equal(1, loaded.Database.ProjectTable.Count());
        }
    }
}
