/*
 * Represents one downloaded resource of a version: its id, URL, type, size and the pages and
 * nested files tied to it. Create normalises a link found in a response into an absolute URL
 * before building the object.
 */
using AutoMagicTest.Forms;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace AutoMagicTest.Core
{
    public class ContentFile
    {
        public long Id
        {
            get;
            set;
        }

        public Version Version
        {
            get;
            private set;
        }

        public string Url
        {
            get;
            set;
        }

        public Uri Uri
        {
            // A new Uri is made on every read; a relative or malformed Url makes it throw
            // UriFormatException.
            get { return (new Uri(Url)); }
        }

        public List<Page> Pages
        {
            get;
            private set;
        }

        public List<ContentFile> Files
        {
            get;
            private set;
        }

        public ContentFileType Type
        {
            get;
            set;
        }

        public int Size
        {
            get;
            set;
        }

        public ContentFile(Version version)
        {
            this.Version = version;
            this.Pages = new List<Page>();
            this.Files = new List<ContentFile>();
        }

        public static ContentFile Create(Version version, string url, Uri responseUri, ContentFileType type, string baseUrl)
        {
            // Strips a trailing numeric query such as "?123" unless the part before it ends in
            // ".php" (any case). For example, "site.css?20" becomes "site.css", while
            // "index.php?5" is left as it is.
            Match m = Regex.Match(url, @"^(?<file>.+(?<!\.php))(?<end>\?[0-9]+)$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                url = m.Groups["file"].Value;
                if (url.EndsWith(".php"))
                {
                    url = url + m.Groups["end"].Value;
                }
            }

            if (!Regex.IsMatch(url, @"^https?://"))
            {
                if (baseUrl.Length > 0)
                {
                    url = baseUrl + url;
                }
                else if ((url.Length >= 2) && (url.Substring(0, 2) == @"//"))
                {
                    url = "http:" + url;
                }
                else if (url[0] == '/')
                {
                    url = responseUri.Scheme + "://" + responseUri.Authority + url;
                }
                else
                {
                    int index = responseUri.AbsoluteUri.LastIndexOf('/');
                    url = responseUri.AbsoluteUri.Substring(0, index + 1) + url.TrimStart(new char[] { '/' });
                }
            }

            return new ContentFile(version) { Url = url, Type = type };
        }
    }
}
