/*
 * Handles every page that the base ProjectAnalyzer loads, whether it is the root, reached by a
 * link or reached by a version form, in a reduced mode. Each hook first empties page.Links, and
 * none of them records the root page, referer children or link landing pages. Omitted URLs are
 * counted as found and kept in _omittedPages with their links and forms cleared. Other pages are
 * counted as analyzed, added to _version.Pages and SEO-checked. Pages that then carry errors go to
 * _version.ErrorPages, and their error count is added to _numberOfFoundErrors.
 */
using System;
using AutoMagicTest.Custom;
using AutoMagicTest.DictionaryData;

namespace AutoMagicTest.Core {
    public class DeficientProjectAnalyzer : ProjectAnalyzer, IProjectAnalyzer {

        public DeficientProjectAnalyzer(Project project, Config config) : base(project, config) { }

        protected override void AfterLoadRootPage(AnalyzedUrl analyzedUrl, Page page) {
            page.Links.Clear();

            // The root is counted as found before the omission check, so it counts even when
            // omitted.
            _numberOfFoundPages++;

            if (analyzedUrl.IsOmitted) {
                _omittedPages.Add(page);
                page.Links.Clear();
                page.Forms.Clear();
                return;
            }

            _numberOfAnalyzedPages++;
            _version.Pages.Add(page);

            SEOAnalyze(page);
            AddSEOErrors(page);

            if (page.Errors.Count > 0) {
                _numberOfFoundErrors += page.Errors.Count;
                _version.ErrorPages.Add(page);
            }

            // A bad HTTP status on the root is reported through its referer, not as a broken-link
            // error on analyzedUrl. The root page is still kept and analyzed.
            if (page.IsBadHttpCode) {
                SetBrokenLinksForSEO(analyzedUrl.Referer);
            }
        }

        protected override void AfterLoadPageByLink(AnalyzedUrl analyzedUrl, Page page) {
            page.Links.Clear();

            // File targets are only tagged on their link. They count as neither found nor analyzed
            // pages.
            if (page.IsFile) {
                analyzedUrl.Link.Type = LinkType.File;
                return;
            }

            if (analyzedUrl.IsOmitted) {
                _numberOfFoundPages++;
                _omittedPages.Add(page);
                page.Links.Clear();
                page.Forms.Clear();
                return;
            }

            _numberOfFoundPages++;
            _numberOfAnalyzedPages++;
            _version.Pages.Add(page);

            SEOAnalyze(page);
            AddSEOErrors(page);

            if (page.Errors.Count > 0) {
                _numberOfFoundErrors += page.Errors.Count;
                _version.ErrorPages.Add(page);
            }

            if (page.IsBadHttpCode) {
                // Unlike the root and version-form hooks, a bad status on a linked page is
                // recorded against the link itself, together with its HTTP code.
                AddBrokenLinkError(analyzedUrl, page.HttpCode);
            }
        }

        protected override void AfterLoadPageByVersionForm(AnalyzedUrl analyzedUrl, Page page) {
            page.Links.Clear();

            if (!page.IsFile) {
                _numberOfFoundPages++;

                if (analyzedUrl.IsOmitted) {
                    _omittedPages.Add(page);
                    page.Links.Clear();
                    page.Forms.Clear();
                    return;
                }

                // A bad status stops here, before the page is counted as analyzed or SEO-checked.
                // Such a page is found but never appears in _version.Pages.
                if (page.IsBadHttpCode) {
                    SetBrokenLinksForSEO(analyzedUrl.Referer);
                    return;
                }

                _numberOfAnalyzedPages++;
                _version.Pages.Add(page);

                SEOAnalyze(page);
                AddSEOErrors(page);

                if (page.Errors.Count > 0) {
                    _numberOfFoundErrors += page.Errors.Count;
                    _version.ErrorPages.Add(page);
                }
            }
        }
    }
}
