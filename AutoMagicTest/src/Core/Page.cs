using System;
using System.Collections.Generic;
using System.Linq;

namespace AutoMagicTest.Core {
    /// <summary>
    /// Class representing a page
    /// </summary>
    public class Page {
        /// <summary>
        /// Together with every code of 400 and above, these codes mark a page as having a bad HTTP
        /// code.
        /// </summary>
        private readonly int[] _partOfBadHttpCodes = new[] { 101, 110, 111, 300, 305, 310 };
        private string _method = "GET";

        /// <summary>
        /// Connection speeds in bytes per second; for example Speed1Mb is 1 Mbit/s, 1048576 / 8 =
        /// 131072.
        /// </summary>
        public const double GPRS = 6860.8;
        public const double Speed128kb = 16384;
        public const double EDGE = 30310.4;
        public const double Speed256kb = 32768;
        public const double UMTS = 49152;
        public const double Speed512kb = 65536;
        public const double Speed1Mb = 131072;
        public const double Speed2Mb = 262144;
        public const double CDMA = 406323.2;
        public const double Speed5Mb = 655360;
        public const double HSDPA = 943718.4;
        public const double HSPA_PLUS = 2831155.2;
        public const double LTE = 19660800;

        /// <summary>
        /// Identifier
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Parent instance
        /// </summary>
        public Version Version { get; private set; }

        /// <summary>
        /// URL
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Page title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Request method
        /// </summary>
        public string Method {
            get => _method;
            // Stored in upper case so the "GET" comparison in AbsoluteUrl ignores the case it was
            // set with.
            set => _method = value.ToUpper();
        }

        /// <summary>
        /// HTTP status code returned for a request or 0
        /// </summary>
        public int HttpCode { get; set; }

        /// <summary>
        /// Size of a page
        /// </summary>
        public int Size { get; set; }

        /// <summary>
        /// Is it a file
        /// </summary>
        public bool IsFile { get; set; }

        /// <summary>
        /// Parameters
        /// </summary>
        public List<Parameter> Parameters { get; set; }

        /// <summary>
        /// Page
        /// </summary>
        public Page Parent { get; set; }

        /// <summary>
        /// Pages
        /// </summary>
        public List<Page> Children { get; private set; }

        /// <summary>
        /// Errors
        /// </summary>
        public List<Error> Errors { get; private set; }

        /// <summary>
        /// Links
        /// </summary>
        public List<Link> Links { get; private set; }

        /// <summary>
        /// Forms
        /// </summary>
        public List<VersionForm> Forms { get; private set; }

        /// <summary>
        /// Content files
        /// </summary>
        public List<ContentFile> ContentFiles { get; private set; }

        /// <summary>
        /// Status
        /// </summary>
        public PageStatus Status { get; set; }

        /// <summary>
        /// Comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Was the URL stored without parameters
        /// </summary>
        public bool IgnoreParameters { get; set; }

        /// <summary>
        /// Size of a page with files
        /// </summary>
        public int TotalSize => Size + ContentFiles.Sum(x => x.Size);

        /// <summary>
        /// Full URL (including parameters if the method is GET)
        /// </summary>
        public string AbsoluteUrl => Method == "GET" && Parameters.Count > 0
            ? Url + "?" + string.Join("&", Parameters)
            : Url;

        /// <summary>
        /// Does it have a bad HTTP code
        /// </summary>
        public bool IsBadHttpCode => Array.Exists(_partOfBadHttpCodes, x => x == HttpCode) || HttpCode >= 400;

        /// <summary>
        /// SEO rule
        /// </summary>
        public SEOPageRule SEORule { get; private set; }

        public Page(Version version) {
            Version = version;
            Title = string.Empty;
            Parameters = new List<Parameter>();
            Children = new List<Page>();
            Errors = new List<Error>();
            Links = new List<Link>();
            Forms = new List<VersionForm>();
            ContentFiles = new List<ContentFile>();
            Status = PageStatus.None;
            Comment = string.Empty;
            Size = 0;
            SEORule = new SEOPageRule();
        }

        /// <summary>
        /// Adds a new child and sets its parent
        /// </summary>
        /// <param name="child">Child</param>
        public void AddChild(Page child) {
            // Setting the parent here keeps Parent and Children consistent; adding to Children
            // directly would skip it.
            child.Parent = this;
            Children.Add(child);
        }
        public override string ToString() {
            string title = Title.Trim();
            if (title.Length > 0) {
                return Title.Trim();
            }
            return AbsoluteUrl;
        }

        /// <summary>
        /// Gets a path to an attachment directory
        /// </summary>
        /// <returns>Path or empty</returns>
        public string GetAttachmentFilesPath() {
            // Inside the version's directory (named by the version Id, as Version.GetAttachmentFilesPath),
            // so deleting the version removes it; the page Id names the directory.
            return Id > 0 ? Settings.ProjectDatabasesPath + Version.Project.GetSafeFileName() + "\\" + Version.Id + "\\" + Id : string.Empty;
        }

        /// <summary>
        /// Returns the time to download a page by connection speed
        /// </summary>
        /// <param name="bytesPerSecond">Connection speed in bytes per second</param>
        /// <returns></returns>
        public TimeSpan GetLoadTime(double bytesPerSecond) {
            // Includes content files; a 131072-byte total at Speed1Mb takes 1000 ms.
            return TimeSpan.FromMilliseconds((TotalSize / bytesPerSecond) * 1000);
        }
    }
}
