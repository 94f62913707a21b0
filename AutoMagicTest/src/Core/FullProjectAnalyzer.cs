/*
 * Handles every page that the base ProjectAnalyzer loads while keeping the full site structure.
 * The root is stored as _version.RootPage, and each page reached by a link or a version form is
 * attached as a child of its referer. A page reached by a link also becomes that link's
 * LandingPage. Each non-file page that is kept is counted, added to _version.Pages and
 * SEO-checked, and pages with errors go to _version.ErrorPages. On cancel, internal links that
 * still have no landing page are matched against pages already loaded.
 */
using System;
using AutoMagicTest.Custom;
using AutoMagicTest.DictionaryData;

namespace AutoMagicTest.Core {
    public class FullProjectAnalyzer : ProjectAnalyzer, IProjectAnalyzer {

        public FullProjectAnalyzer(Project project, Config config) : base(project, config) { }

        protected override void AfterLoadRootPage(AnalyzedUrl analyzedUrl, Page page) {
            _numberOfFoundPages++;
            _numberOfAnalyzedPages++;
            _version.Pages.Add(page);
            // RootPage is the entry point of the tree that AddChild builds in the other two hooks.
            _version.RootPage = page;

            SEOAnalyze(page);
            AddSEOErrors(page);

            if (page.Errors.Count > 0) {
                _numberOfFoundErrors += page.Errors.Count;
                _version.ErrorPages.Add(page);
            }

            if (page.IsBadHttpCode) {
                SetBrokenLinksForSEO(analyzedUrl.Referer);
            }
        }

        protected override void AfterLoadPageByLink(AnalyzedUrl analyzedUrl, Page page) {
            if (page.IsFile) {
                analyzedUrl.Link.Type = LinkType.File;
                return;
            }

            _numberOfFoundPages++;
            _numberOfAnalyzedPages++;
            _version.Pages.Add(page);
            // AddChild and LandingPage link the new page into the tree. WhenCanceling relies on
            // LandingPage staying null for links that were never followed.
            analyzedUrl.Referer.AddChild(page);
            analyzedUrl.Link.LandingPage = page;

            SEOAnalyze(page);
            AddSEOErrors(page);

            if (page.Errors.Count > 0) {
                _numberOfFoundErrors += page.Errors.Count;
                _version.ErrorPages.Add(page);
            }

            if (page.IsBadHttpCode) {
                AddBrokenLinkError(analyzedUrl, page.HttpCode);
            }
        }

        protected override void AfterLoadPageByVersionForm(AnalyzedUrl analyzedUrl, Page page) {
            if (!page.IsFile) {
                // On a bad status the page is not counted, not added to Pages and not made a
                // child; it is only reported through its referer. Its errors are still counted
                // below.
                if (page.IsBadHttpCode) {
                    SetBrokenLinksForSEO(analyzedUrl.Referer);
                }
                else {
                    _numberOfFoundPages++;
                    _numberOfAnalyzedPages++;
                    _version.Pages.Add(page);
                    analyzedUrl.Referer.AddChild(page);

                    SEOAnalyze(page);
                    AddSEOErrors(page);
                }

                if (page.Errors.Count > 0) {
                    _numberOfFoundErrors += page.Errors.Count;
                    _version.ErrorPages.Add(page);
                }
            }
        }

        protected override void WhenCanceling() {
            //wyszukiwanie linkow nie znalezionych jeszcze stron
            foreach (Page page in _version.Pages) {
                foreach (Link link in page.Links) {
                    // Only internal links without a landing page are resolved. Each one is looked
                    // up with FindPageByAnalyzedUrl using an AnalyzedUrl made from the link, and
                    // the result is assigned, whether or not a page was found.
                    if (link.Type == LinkType.Internal && link.LandingPage == null) {
                        link.LandingPage = FindPageByAnalyzedUrl(AnalyzedUrl.Create(link));
                    }
                }
            }
        }
    }
}
