using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using AutoMagicTest.Forms;
using AutoMagicTest.ProjectDatabase;
using AutoMagicTest.Core;

namespace AutoMagicTest.Core {
    /// <summary>
    /// Class representing a project
    /// </summary>
    public class Project {
        /// <summary>
        /// Database version
        /// </summary>
        public long DatabaseVersion { get; set; }

        /// <summary>
        /// Base URL
        /// </summary>
        public string Url { get; private set; }

        /// <summary>
        /// Config
        /// </summary>
        public Config Config { get; set; }

        /// <summary>
        /// Scheme and Host
        /// </summary>
        public string BaseUrl { get; private set; }

        /// <summary>
        /// Scheme
        /// </summary>
        public string Scheme { get; private set; }

        /// <summary>
        /// Host
        /// </summary>
        public string Host { get; private set; }

        /// <summary>
        /// Versions
        /// </summary>
        public List<Version> Versions { get; private set; }

        /// <summary>
        /// Forms
        /// </summary>
        public List<AutoMagicTest.Forms.Form> Forms { get; private set; }

        /// <summary>
        /// Scenarios
        /// </summary>
        public List<Scenario> Scenarios { get; private set; }

        /// <summary>
        /// Is the project saved in database
        /// </summary>
        public bool IsStored => Database != null;

        /// <summary>
        /// Null until the project is created in or loaded from a database file; IsStored depends on
        /// it.
        /// </summary>
        public ProjectDatabase.Database Database { get; set; }

        /// <summary>
        /// Is the database version compatible with the app version
        /// </summary>
        public bool IsCurrentVersion => DatabaseVersion == 3L;

        /// <param name="url">Base URL</param>
        public Project(string url) {
            // New projects are always created with the current database version 3, so
            // IsCurrentVersion is true for them.
            DatabaseVersion = 3L;
            Versions = new List<Version>();
            Forms = new List<AutoMagicTest.Forms.Form>();
            Scenarios = new List<Scenario>();
            Url = url;
            // Scheme and Host must be set before the config is created, since the config is built
            // from this project.
            SetBaseUrlAndDomain();
            Config = Config.Create(this);
        }

        /// <summary>
        /// Creates a new instance and loads contents from the database
        /// </summary>
        /// <param name="fileName">File name</param>
        public static Project LoadFromDatabase(string fileName) {
            var database = new ProjectDatabase.Database(fileName);
            var project = database.ProjectTable.Load();
            if (project != null) project.Database = database;
            return project;
        }
        private void SetBaseUrlAndDomain() {
            var match = Regex.Match(Url.Trim(), "(?<schema>https?)://(www.)?(?<domain>[-_.a-z0-9]+)/?", RegexOptions.IgnoreCase);
            if (match.Success) {
                BaseUrl = match.Value;
                Scheme = match.Groups["schema"].Value;
                Host = match.Groups["domain"].Value;
            } else {
                // When the URL has no http or https scheme, the whole URL serves as host and base
                // URL and http is assumed.
                Scheme = "http";
                BaseUrl = Host = Url;
            }
        }
        /// <summary>
        /// destinationPath must end with a directory separator, since file names are appended to it
        /// directly.
        /// </summary>
        public void CreateDatabase(string destinationPath) {
            var fileName = GetSafeFileName();
            // The attachment directory shares the database file's name without the ".db"
            // extension.
            var attachmentFilesPath = destinationPath + fileName;
            if (!Directory.Exists(attachmentFilesPath)) {
                Directory.CreateDirectory(attachmentFilesPath);
            }
            Database = new ProjectDatabase.Database(destinationPath + fileName + ".db");
            Database.ProjectTable.Save(this);
        }
        public void SaveToDatabase() {
            if (IsStored) {
                Database.ProjectTable.Save(this);
            }
        }
        public void DeleteDatabase() {
            if (IsStored) {
                // The database file and its attachment directory are removed from disk, and the
                // project is then marked as not stored.
                if (File.Exists(Database.Path)) {
                    File.Delete(Database.Path);
                }
                var attachmentFilesPath = Path.GetDirectoryName(Database.Path) + "\\" + GetSafeFileName();
                if (Directory.Exists(attachmentFilesPath)) {
                    Directory.Delete(attachmentFilesPath, true);
                }
                Database = null;
            }
        }
        /// <summary>
        /// Gets a safe file name from URL
        /// </summary>
        /// <returns></returns>
        public string GetSafeFileName() {
            var databaseFileName = Url.TrimEnd(new[] { '/' }).Replace("://", "_").Replace('.', '_').Replace('/', '_');
            return Regex.Replace(databaseFileName, "[^_a-z0-9]", "_", RegexOptions.IgnoreCase);
        }
    }
}
