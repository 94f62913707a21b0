using System;
using System.Text.RegularExpressions;

namespace AutoMagicTest.Core {
    /// <summary>
    /// Class representing a link
    /// </summary>
    public class Link {
        /// <summary>
        /// Identifier
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Parent instance
        /// </summary>
        public Page Page { get; private set; }

        /// <summary>
        /// Landing page
        /// </summary>
        public Page LandingPage { get; set; }

        /// <summary>
        /// Link
        /// </summary>
        public string Href { get; set; }

        /// <summary>
        /// Visible text of the link
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Type of a link
        /// </summary>
        public LinkType Type { get; set; }

        /// <param name="page">Parent instance</param>
        public Link(Page page) {
            Type = LinkType.Empty;
            Page = page;
        }

        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="page">Parent instance</param>
        /// <param name="href">href attribute</param>
        /// <param name="content">Visible text of the link</param>
        /// <param name="responseUri">Full URI without fragment</param>
        /// <param name="baseUrl">Base URL</param>
        /// <returns></returns>
        public static Link Create(Page page, string href, string content, Uri responseUri, string baseUrl) {
            // The type starts as Empty and stays so for a blank href; every non-empty href except
            // an unrecognised scheme ends up with a definite type.
            var link = new Link(page);
            link.Content = content;
            href = href.Trim();
            if (href.Length > 0) {
                // A fragment-only href points into the same page, so it is neither resolved nor
                // classified as internal or external.
                if (href[0] == '#') {
                    link.Type = LinkType.Bookmark;
                } else if (Regex.IsMatch(href, "^mailto:")) {
                    link.Type = LinkType.Mail;
                } else if (href.Replace(" ", string.Empty).ToLower() == "javascript:void(0);") {
                    link.Type = LinkType.UnsupportedProtocol;
                } else {
                    var match = Regex.Match(href, "^(?<scheme>.+?):\\/+(?<other>.+)$");
                    if (match.Success) {          // has scheme
                        var scheme = match.Groups["scheme"].Value;
                        href = scheme + "://" + match.Groups["other"].Value;
                        if (scheme != "http" && scheme != "https") {
                            link.Type = LinkType.UnsupportedProtocol;
                        }
                    } else if (baseUrl.Length > 0) {    // HTML Head contains element Base
                        href = baseUrl + href;
                    } else if (href.Length >= 2 && href.Substring(0, 2) == "//") {    // without scheme
                        href = responseUri.Scheme + ":" + href;
                    } else if (href[0] == '/') {      // without host and scheme
                        href = responseUri.Scheme + "://" + responseUri.Authority + href;
                    } else {                          // Relative URL
                        var idx = responseUri.AbsoluteUri.LastIndexOf('/');
                        href = responseUri.AbsoluteUri.Substring(0, idx + 1) + href.TrimStart(new[] { '/' });
                    }
                    // Only resolved http or https URLs are tested against the version's
                    // internal-URL rules.
                    if (link.Type != LinkType.UnsupportedProtocol) {
                        if (page.Version.CheckIsInternalUrl(href)) {
                            link.Type = LinkType.Internal;
                        } else {
                            link.Type = LinkType.External;
                        }
                    }
                }
            }
            // Href holds the resolved absolute form, not the attribute text, except for bookmarks,
            // mail and javascript links.
            link.Href = href;
            return link;
        }

        public override string ToString() {
            // Content and Href must not be null here, or Trim throws.
            if (Content.Trim().Length > 0) {
                return Content;
            }
            if (Href.Trim().Length > 0) {
                return Href;
            }
            return "<a>";
        }
    }
}
