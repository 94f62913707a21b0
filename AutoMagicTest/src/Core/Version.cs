using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using AutoMagicTest.ProjectDatabase;

namespace AutoMagicTest.Core {
    /// <summary>
    /// Class representing a version
    /// </summary>
    public class Version {
        /// <summary>
        /// Identifier
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Parent instance
        /// </summary>
        public Project Project { get; private set; }

        /// <summary>
        /// Name of a version
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Date of its creation
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Execution length
        /// </summary>
        public TimeSpan Duration { get; set; }

        /// <summary>
        /// Was the execution completed
        /// </summary>
        public bool IsCompleted { get; set; }

        /// <summary>
        /// Config
        /// </summary>
        public Config Config { get; set; }

        /// <summary>
        /// Number of pages
        /// </summary>
        public int NumberOfPages { get; set; }

        /// <summary>
        /// Number of pages containing at least one error
        /// </summary>
        public int NumberOfErrorPages { get; set; }

        /// <summary>
        /// Number of pages containing at least one main error
        /// </summary>
        public int NumberOfMainErrorPages { get; set; }

        /// <summary>
        /// Number of pages containing at least one SEO error
        /// </summary>
        public int NumberOfSeoErrorPages { get; set; }

        /// <summary>
        /// Number of forms
        /// </summary>
        public int NumberOfForms { get; set; }

        /// <summary>
        /// Number of errors
        /// </summary>
        public int NumberOfErrors { get; set; }

        /// <summary>
        /// Number of main errors
        /// </summary>
        public int NumberOfMainErrors { get; set; }

        /// <summary>
        /// Number of SEO errors
        /// </summary>
        public int NumberOfSeoErrors { get; set; }

        /// <summary>
        /// Number of pages with an HTTP code between 200 and 299
        /// </summary>
        public int NumberOfPagesWithOkHttpCode => NumberOfPages - NumberOfPagesWithErrorHttpCode;
        /// <summary>
        /// Pages with a bad HTTP code; all the rest are counted as OK by
        /// NumberOfPagesWithOkHttpCode.
        /// </summary>
        public int NumberOfPagesWithErrorHttpCode { get; set; }

        /// <summary>
        /// Number of pages without set a status
        /// </summary>
        public int NumberOfPagesWithNoneStatus => NumberOfPages - NumberOfPagesWithPassStatus - NumberOfPagesWithFailStatus - NumberOfPagesWithRestrictionStatus;

        /// <summary>
        /// Number of pages with pass status
        /// </summary>
        public int NumberOfPagesWithPassStatus { get; set; }

        /// <summary>
        /// Number of pages with fail status
        /// </summary>
        public int NumberOfPagesWithFailStatus { get; set; }

        /// <summary>
        /// Number of pages with restriction status
        /// </summary>
        public int NumberOfPagesWithRestrictionStatus { get; set; }

        /// <summary>
        /// Number of CSS files
        /// </summary>
        public int NumberOfCSSFiles { get; set; }

        /// <summary>
        /// Number of JavaScript files
        /// </summary>
        public int NumberOfJSFiles { get; set; }

        /// <summary>
        /// Number of image files
        /// </summary>
        public int NumberOfImageFiles { get; set; }

        /// <summary>
        /// Number of font files
        /// </summary>
        public int NumberOfFontFiles { get; set; }

        /// <summary>
        /// Total size of all CSS files
        /// </summary>
        public int TotalCSSFilesSize { get; set; }

        /// <summary>
        /// Total size of all JavaScript files
        /// </summary>
        public int TotalJSFilesSize { get; set; }

        /// <summary>
        /// Total size of all image files
        /// </summary>
        public int TotalImageFilesSize { get; set; }

        /// <summary>
        /// Total size of all font files
        /// </summary>
        public int TotalFontFilesSize { get; set; }

        /// <summary>
        /// Total size of all pages
        /// </summary>
        public int TotalPagesSize { get; set; }

        /// <summary>
        /// Total size of all content files and pages
        /// </summary>
        public int TotalSize => TotalCSSFilesSize + TotalJSFilesSize + TotalImageFilesSize + TotalFontFilesSize + TotalPagesSize;

        /// <summary>
        /// Size of the root page
        /// </summary>
        public int RootPageSize { get; set; }

        /// <summary>
        /// Size of the biggest page
        /// </summary>
        public int BiggestPageSize { get; set; }

        /// <summary>
        /// Root page
        /// </summary>
        public Page RootPage { get; set; }

        /// <summary>
        /// Pages
        /// </summary>
        public List<Page> Pages { get; private set; }

        /// <summary>
        /// Pages with at least one error
        /// </summary>
        public List<Page> ErrorPages { get; private set; }

        /// <summary>
        /// Forms
        /// </summary>
        public List<VersionForm> Forms { get; private set; }

        /// <summary>
        /// Content files
        /// </summary>
        public List<ContentFile> ContentFiles { get; private set; }

        /// <summary>
        /// Is stored
        /// </summary>
        public bool IsStored => Id > 0;

        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="project">Parent instance</param>
        public Version(Project project) {
            Project = project;
            Name = string.Empty;
            Pages = new List<Page>();
            ErrorPages = new List<Page>();
            Forms = new List<VersionForm>();
            ContentFiles = new List<ContentFile>();
            // Each version gets its own copy of the project config, so later project config
            // changes do not affect it.
            Config = project.Config.Clone() as Config;
            NumberOfPages = NumberOfForms = NumberOfPagesWithErrorHttpCode = 0;
            NumberOfErrorPages = NumberOfMainErrorPages = NumberOfSeoErrorPages = 0;
            NumberOfErrors = NumberOfMainErrors = NumberOfSeoErrors = 0;
            NumberOfPagesWithPassStatus = NumberOfPagesWithFailStatus = NumberOfPagesWithRestrictionStatus = 0;
            NumberOfCSSFiles = NumberOfJSFiles = NumberOfImageFiles = NumberOfFontFiles = 0;
            TotalCSSFilesSize = TotalJSFilesSize = TotalImageFilesSize = TotalFontFilesSize = TotalPagesSize = 0;
        }

        /// <param name="project">Parent instance</param>
        /// <param name="config">Config</param>
        public Version(Project project, Config config) {
            // This overload uses the given config instance directly instead of cloning the
            // project's.
            Project = project;
            Name = string.Empty;
            Pages = new List<Page>();
            ErrorPages = new List<Page>();
            Forms = new List<VersionForm>();
            ContentFiles = new List<ContentFile>();
            Config = config;
            // Counters left out here start at zero anyway as int defaults.
            NumberOfPages = NumberOfErrorPages = NumberOfForms = NumberOfErrors = NumberOfPagesWithErrorHttpCode = 0;
            NumberOfPagesWithPassStatus = NumberOfPagesWithFailStatus = NumberOfPagesWithRestrictionStatus = 0;
        }

        /// <summary>
        /// Loads data
        /// </summary>
        public void LoadData() {
            // Pages load first because links, forms, errors and files are attached to them; forms
            // must be loaded with their property sets before being allocated to pages.
            if (IsStored) {
                Project.Database.PageTable.LoadAllByVersion(this);
                Project.Database.LinkTable.LoadAllByVersion(this);
                Project.Database.FormTable.LoadAllByVersion(this);
                Project.Database.FormTable.LoadPropertySetsByVersion(this);
                Project.Database.VersionTable.AllocateFormsToPages(this);
                Project.Database.ErrorTable.LoadAllByVersion(this);
                Project.Database.ContentFileTable.LoadAllByVersion(this);
            }
        }

        /// <summary>
        /// Clear data
        /// </summary>
        public void ClearData() {
            // Clears the in-memory tree only; the stored database rows are untouched.
            if (RootPage != null) {
                RootPage = null;
            }
            Pages.Clear();
            ErrorPages.Clear();
            Forms.Clear();
            ContentFiles.Clear();
        }

        /// <summary>
        /// Does the version use the default configuration
        /// </summary>
        /// <returns>Yes / No</returns>
        public bool IsDefaultConfig() {
            // The default config includes URLs with the project's own scheme and excludes
            // subdomains, external links, HTML structure errors and page rules.
            if (Project.Scheme == "http") {
                if (!Config.IncludeUrlsWithHttpScheme) {
                    return false;
                }
            } else {
                if (!Config.IncludeUrlsWithHttpsScheme) {
                    return false;
                }
            }
            if (Config.IncludeUrlsWithSubdomain) {
                return false;
            }
            if (Config.CheckExternalLinks) {
                return false;
            }
            if (!Config.DisableHtmlStructureErrors) {
                return false;
            }
            if (Config.ReduceMemoryRequirements) {
                return false;
            }
            if (Config.Locale != Settings.DefaultLocale) {
                return false;
            }
            if (Config.HttpAuthorizationRequired) {
                return false;
            }
            if (Config.UseProxy) {
                return false;
            }
            if (Config.LoginRequired) {
                return false;
            }
            if (Config.WhitePageRules.Count > 0 || Config.BlackPageRules.Count > 0) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gets a path to a project attachment directory
        /// </summary>
        /// <returns>Path or empty</returns>
        public string GetAttachmentFilesPath() {
            // The directory name is the version Id, and a version not yet stored (Id 0) has no
            // path.
            return IsStored ? Settings.ProjectDatabasesPath + Project.GetSafeFileName() + "\\" + Id : string.Empty;
        }

        /// <summary>
        /// Is the URL internal (in context of this version)
        /// </summary>
        /// <param name="url">URL</param>
        /// <returns>Yes / No</returns>
        public bool CheckIsInternalUrl(string url) {
            var isInternal = false;
            var pre = string.Empty;
            // Substring throws for URLs shorter than 7 or 8 characters, so callers pass absolute
            // URLs only.
            if (Config.IncludeUrlsWithHttpScheme && url.Substring(0, 7) == "http://") {
                pre = "http://";
                isInternal = true;
            }else if (Config.IncludeUrlsWithHttpsScheme && url.Substring(0, 8) == "https://") {
                pre = "https://";
                isInternal = true;
            }
            if (isInternal) {
                // Project.Host is escaped and must be followed by a port, path, query, fragment or the URL end.
                if (Regex.IsMatch(url, "^" + pre + "(www\\.)?" + Regex.Escape(Project.Host) + "(?=[:/?#]|$)", RegexOptions.IgnoreCase)) {
                    isInternal = true;
                } else if (Config.IncludeUrlsWithSubdomain && Regex.IsMatch(url, "^" + pre + "[\\-a-z0-9\\.]+\\." + Regex.Escape(Project.Host) + "(?=[:/?#]|$)", RegexOptions.IgnoreCase)) {
                    isInternal = true;
                } else {
                    isInternal = false;
                }
            }
            return isInternal;
        }
    }
}
