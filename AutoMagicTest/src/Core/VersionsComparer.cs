/*
 * Compares two crawled versions of a project and fills a VersionDifferences with new, deleted and
 * modified pages, error pages and forms. Start runs Process on a thread-pool task. Progress events
 * are posted to the SynchronizationContext captured in the constructor, so handlers run on the
 * thread that created the comparer. Process raises StartingPrepareData, loads forms and the
 * filtered page ids, raises EndingPrepareData with the total step count, and then raises Changed
 * once per step. Compared pages are matched against main in batches, then unmatched main pages are
 * collected, then forms are matched at version level. Completed reports cancellation, the first
 * error and the result.
 */
using AutoMagicTest.Forms;
using AutoMagicTest.ProjectDatabase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace AutoMagicTest.Core
{
    /// <summary>
    /// Classe per il confronto tra versioni di un progetto.
    /// </summary>
    public class VersionsComparer
    {
        /// <summary>
        /// Captured at construction time. Every event except Completed is posted through it from
        /// the worker task.
        /// </summary>
        private readonly SynchronizationContext _synchronizationContext;
        /// <summary>
        /// Set by Cancel and checked only at the start of each page batch. After a cancel the
        /// current batch still finishes, and the form steps and totals still run.
        /// </summary>
        private bool _cancellationPending;
        private Exception _error;
        private Database _mainDb;
        private Database _comparedDb;
        /// <summary>
        /// Page batches plus three fixed steps: the deleted forms, the new forms and the totals.
        /// With 25 main ids and 25 compared ids this is 1 + 3 + 3 = 7, which matches the number of
        /// Changed events.
        /// </summary>
        private int _maximumSteps;

        public Version MainVersion { get; private set; }
        public Version ComparedVersion { get; private set; }
        public bool ComparePagesWithHttpScheme { get; set; }
        public bool ComparePagesWithHttpsScheme { get; set; }
        public bool ComparePagesWithSubdomain { get; set; }
        /// <summary>
        /// When false, CompareLinks does nothing, so link lists and counters stay empty.
        /// </summary>
        public bool ComparePageElements { get; set; }
        public bool CompareExternalPageErrors { get; set; }
        /// <summary>
        /// Enables the four HTML error types in CompareErrors.
        /// </summary>
        public bool CompareHtmlErrors { get; set; }
        public bool IsBusy { get; private set; }
        public VersionDifferences Result { get; private set; }
        public event VersionsComparerStartingPrepareDataHandler StartingPrepareData;
        public event VersionsComparerEndingPrepareDataHandler EndingPrepareData;
        public event VersionsComparerChangedHandler Changed;
        public event VersionsComparerCompletedHandler Completed;

        public VersionsComparer(Version mainVersion, Version comparedVersion)
        {
            _synchronizationContext = SynchronizationContext.Current;
            MainVersion = mainVersion;
            ComparedVersion = comparedVersion;
            _mainDb = mainVersion.Project.Database;
            _comparedDb = comparedVersion.Project.Database;
        }

        /// <summary>
        /// Metodo che inizia il processo di confronto fra le versioni.
        /// </summary>
        public async void Start()
        {
            // The flags are reset so that the comparer can be started again after an earlier run.
            _cancellationPending = false;
            _error = null;
            IsBusy = true;

            try
            {
                await Process();
            }
            catch (Exception ex)
            {
                // Only the first error is kept. An error stored earlier takes precedence over the
                // exception that reaches this catch.
                if (_error == null)
                {
                    _error = ex;
                }
            }

            IsBusy = false;
            // The await resumes on the caller's context, so Completed is raised there after IsBusy
            // is cleared. A cancelled run still reports the partial Result.
            Completed.Invoke(new VersionsComparerCompletedArgs(_cancellationPending, _error, Result));
        }

        /// <summary>
        /// Metodo che cancella il processo in uso.
        /// </summary>
        public void Cancel()
        {
            // Cancel only raises a flag. It does not wait; completion is still signalled through
            // Completed.
            if (!_cancellationPending)
            {
                _cancellationPending = true;
            }
        }

        private Task Process()
        {
            return Task.Run(() =>
            {
                int currentStep = 0;

                // Post is asynchronous, so this handler may run while the forms are already being
                // loaded on the worker.
                _synchronizationContext.Post(new SendOrPostCallback(p =>
                {
                    StartingPrepareData();
                }), null);

                _mainDb.FormTable.LoadAllByVersion(MainVersion);
                _comparedDb.FormTable.LoadAllByVersion(ComparedVersion);

                Result = new VersionDifferences(MainVersion, ComparedVersion);

                int mainMaxSteps;
                int comparedMaxSteps;
                List<long> comparedIds;
                List<long> mainIds;
                List<Page> items;
                // Main pages are fetched 10000 ids per batch and compared pages 10 per batch. Each
                // batch counts as one progress step.
                int mainPageQueryLimit = 10000;

                mainIds = _mainDb.PageTable.GetFilteredIdsByVersion(MainVersion, this);
                Result.Main.PageCount = mainIds.Count;
                mainMaxSteps = GetMaxSteps(mainIds.Count, mainPageQueryLimit);

                int comparedPageQueryLimit = 10;
                comparedIds = _comparedDb.PageTable.GetFilteredIdsByVersion(ComparedVersion, this);
                Result.Compared.PageCount = comparedIds.Count;
                comparedMaxSteps = GetMaxSteps(comparedIds.Count, comparedPageQueryLimit);

                // The event carries the total number of steps so that progress can be scaled.
                _maximumSteps = mainMaxSteps + comparedMaxSteps + 3;

                _synchronizationContext.Post(new SendOrPostCallback(p =>
                {
                    EndingPrepareData(new VersionsComparerEndingPrepareDataArgs(_maximumSteps));
                }), null);

                Page similarPage;
                int start, limit;

                // Batches are walked from the last one to the first. With 25 compared ids: i=2
                // gives start 20 and limit min(10, 5)=5, then start 10 and limit 10, then start 0
                // and limit 10.
                for (int i = comparedMaxSteps - 1; i >= 0; i--)
                {
                    if (_cancellationPending)
                    {
                        break;
                    }

                    start = i * comparedPageQueryLimit;
                    limit = Math.Min(comparedPageQueryLimit, Result.Compared.PageCount - start);

                    items = _comparedDb.PageTable.GetByIds(comparedIds.GetRange(start, limit).ToArray(), ComparedVersion, this, true);

                    foreach (Page comparedPage in items)
                    {
                        // Errors are counted for every compared page, whether it has a match or
                        // not.
                        Result.Compared.ErrorCount += comparedPage.Errors.Count;
                        similarPage = _mainDb.PageTable.GetSimilarPageByVersion(MainVersion, comparedPage, this, true);

                        if (similarPage == null)
                        {
                            // No similar page in main means the page is new. It is listed as a new
                            // error page only if it has errors.
                            Result.NewPages.Add(comparedPage);

                            if (comparedPage.Errors.Count > 0)
                            {
                                Result.NewErrorPages.Add(comparedPage);
                            }
                        }
                        else
                        {
                            ComparePages(comparedPage, similarPage);
                        }
                    }

                    OnChanged(++currentStep);
                }

                // Pages that matched were already compared in the previous loop. This pass only
                // looks for main pages with no counterpart, which count as deleted.
                for (int i = mainMaxSteps - 1; i >= 0; i--)
                {
                    if (_cancellationPending)
                    {
                        break;
                    }

                    start = i * mainPageQueryLimit;
                    limit = Math.Min(mainPageQueryLimit, Result.Main.PageCount - start);

                    items = _mainDb.PageTable.GetByIds(mainIds.GetRange(start, limit).ToArray(), MainVersion, this);

                    foreach (Page mainPage in items)
                    {
                        Result.Main.ErrorCount += mainPage.Errors.Count;
                        similarPage = _comparedDb.PageTable.GetSimilarPageByVersion(ComparedVersion, mainPage, this);

                        if (similarPage == null)
                        {
                            Result.DeletedPages.Add(mainPage);

                            if (mainPage.Errors.Count > 0)
                            {
                                Result.DeletedErrorPages.Add(mainPage);
                            }

                            continue;
                        }
                    }

                    OnChanged(++currentStep);
                }

                // Version-level form diff. Unmatched main forms are removed as they are found, so
                // afterwards mainForms holds only the forms that have a counterpart.
                var mainForms = MainVersion.Forms.Select(x => x.Form).ToList();
                var comparedForms = ComparedVersion.Forms.Select(x => x.Form).ToList();

                for (int i = mainForms.Count - 1; i >= 0; i--)
                {
                    if (Form.FindForm(mainForms[i], comparedForms) == null)
                    {
                        Result.DeletedForms.Add(mainForms[i]);
                        mainForms.RemoveAt(i);
                    }
                }

                OnChanged(++currentStep);

                for (int i = comparedForms.Count - 1; i >= 0; i--)
                {
                    // New forms are searched against the reduced main list. The size of that list
                    // becomes NotModifiedFormCount.
                    if (Form.FindForm(comparedForms[i], mainForms) == null)
                    {
                        Result.NewForms.Add(comparedForms[i]);
                    }
                }

                OnChanged(++currentStep);

                Result.NotModifiedFormCount = mainForms.Count;
                // NewErrorPages also holds matched pages whose main counterpart had no errors
                // (added in CompareErrors), so their errors count here too.
                Result.NewErrorCount = Result.NewErrorPages.Sum(x => x.Errors.Count);
                Result.DeletedErrorCount = Result.DeletedErrorPages.Sum(x => x.Errors.Count);

                OnChanged(++currentStep);
            });
        }

        /// <summary>
        /// The three comparisons all write into the same PageDifferences. A page counts as modified
        /// on a different HTTP code or title, differing errors, or added or removed forms or links.
        /// Links whose content alone changed are not part of this test.
        /// </summary>
        private void ComparePages(Page comparedPage, Page mainPage)
        {
            var pageDifferences = new PageDifferences(mainPage, comparedPage);

            CompareLinks(pageDifferences, comparedPage, mainPage);
            CompareForms(pageDifferences, comparedPage, mainPage);
            CompareErrors(pageDifferences, comparedPage, mainPage);

            if (pageDifferences.HttpCodeIsDifferent ||
                pageDifferences.TitleIsDifferent ||
                pageDifferences.VariousErrors ||
                pageDifferences.NewForms.Count > 0 ||
                pageDifferences.DeletedForms.Count > 0 ||
                pageDifferences.NewLinks.Count > 0 ||
                pageDifferences.DeletedLinks.Count > 0)
            {
                Result.ModifiedPages.Add(pageDifferences);
            }
            else
            {
                Result.NotModifiedPageCount++;
            }
        }

        private void CompareLinks(PageDifferences pageDifferences, Page comparedPage, Page mainPage)
        {
            if (ComparePageElements)
            {
                // Controllo nuove parti e parti modificate
                foreach (var link in comparedPage.Links)
                {
                    // Links are matched by Href. If several main links share the Href, a content
                    // match with any of them is enough. Otherwise the link is reported as
                    // modified, holding the first match's content: two main links "/a" with "Home"
                    // and "Start" make a compared "/a" with "Start" unchanged, and one with "Go"
                    // modified with "Home".
                    var similarLinks = mainPage.Links.FindAll(x => x.Href == link.Href);

                    if (similarLinks.Count == 0)
                    {
                        pageDifferences.NewLinks.Add(link);
                        continue;
                    }

                    if (similarLinks.Find(x => x.Content == link.Content) == null)
                    {
                        var linkDifference = new LinkDifferences(link);
                        linkDifference.ModifiedContent = similarLinks[0].Content;

                        pageDifferences.ModifiedLinks.Add(linkDifference);
                        continue;
                    }

                    pageDifferences.NotModifiedLinks++;
                }

                // Controllo parti eliminate
                foreach (var link in mainPage.Links)
                {
                    // A main link counts as deleted only if no compared link has the same Href;
                    // content plays no part here.
                    if (comparedPage.Links.Find(x => x.Href == link.Href) == null)
                    {
                        pageDifferences.DeletedLinks.Add(link);
                        continue;
                    }
                }
            }
        }

        private void CompareForms(PageDifferences pageDifferences, Page comparedPage, Page mainPage)
        {
            var comparedForms = comparedPage.Forms.Select(x => x.Form).ToList();
            var mainForms = mainPage.Forms.Select(x => x.Form).ToList();

            // Controllo form eliminate
            for (int i = mainForms.Count - 1; i >= 0; i--)
            {
                // Same two-pass scheme as the version-level form diff, applied to the forms of one
                // page.
                if (Form.FindForm(mainForms[i], comparedForms) == null)
                {
                    pageDifferences.DeletedForms.Add(mainForms[i]);
                    mainForms.RemoveAt(i);
                }
            }

            // Controllo form aggiunte
            for (int i = comparedForms.Count - 1; i >= 0; i--)
            {
                if (Form.FindForm(comparedForms[i], mainForms) == null)
                {
                    pageDifferences.NewForms.Add(comparedForms[i]);
                }
            }

            // The page's matched form count is written to the version result.
            Result.NotModifiedFormCount = mainForms.Count;
        }

        private void CompareErrors(PageDifferences pageDifferences, Page comparedPage, Page mainPage)
        {
            // Four cases. If both pages have errors, their per-type counts are compared. If only
            // the compared page has errors, it is a new error page. If only the main page has
            // errors, it is a deleted error page. If neither has errors, nothing is recorded.
            if (comparedPage.Errors.Count > 0)
            {
                if (mainPage.Errors.Count > 0)
                {
                    // Controllo errori Empty link
                    if (!CheckErrorCountIsTheSame(comparedPage, mainPage, ErrorType.EmptyLink))
                    {
                        pageDifferences.VariousErrors = true;
                    }

                    if (CompareHtmlErrors)
                    {
                        // Controllo errori Tag Not Closed
                        if (!pageDifferences.VariousErrors && !CheckErrorCountIsTheSame(comparedPage, mainPage, ErrorType.TagNotClosed))
                        {
                            pageDifferences.VariousErrors = true;
                        }

                        // Controllo errori Tag Not Opened
                        if (!pageDifferences.VariousErrors && !CheckErrorCountIsTheSame(comparedPage, mainPage, ErrorType.TagNotOpened))
                        {
                            pageDifferences.VariousErrors = true;
                        }

                        // Controllo errori Charset mismatch
                        if (!pageDifferences.VariousErrors && !CheckErrorCountIsTheSame(comparedPage, mainPage, ErrorType.CharsetMismatch))
                        {
                            pageDifferences.VariousErrors = true;
                        }

                        // Controllo errori End Tag invalid here
                        if (!pageDifferences.VariousErrors && !CheckErrorCountIsTheSame(comparedPage, mainPage, ErrorType.EndTagInvalidHere))
                        {
                            pageDifferences.VariousErrors = true;
                        }
                    }

                    // Controllo errori relativi a link verso una pagina di errore
                    if (!pageDifferences.VariousErrors && !CheckErrorCountIsTheSame(comparedPage, mainPage, ErrorType.LinkToErrorPage))
                    {
                        pageDifferences.VariousErrors = true;
                    }

                    if (pageDifferences.VariousErrors)
                    {
                        Result.ModifiedErrorPages.Add(pageDifferences);
                        pageDifferences.SetErrors(mainPage.Errors, comparedPage.Errors);
                    }
                    else
                    {
                        Result.NotModifiedErrorPageCount++;
                    }

                    return;
                }

                Result.NewErrorPages.Add(comparedPage);
                pageDifferences.VariousErrors = true;
                pageDifferences.SetErrors(mainPage.Errors, comparedPage.Errors);

                return;
            }

            if (mainPage.Errors.Count > 0)
            {
                Result.DeletedErrorPages.Add(mainPage);
                pageDifferences.VariousErrors = true;
            }
        }

        /// <summary>
        /// Counts the errors of one type on each page and compares the two counts.
        /// </summary>
        private bool CheckErrorCountIsTheSame(Page page, Page similarPage, ErrorType errorType)
        {
            return page.Errors.Count(x => x.Type == errorType) == similarPage.Errors.Count(x => x.Type == errorType);
        }

        private void OnChanged(int currentStep)
        {
            // The closure captures this step's number and the shared Result, which the worker
            // keeps changing while handlers read it.
            _synchronizationContext.Post(new SendOrPostCallback(p =>
            {
                Changed(new VersionsComparerChangedArgs(currentStep, Result));
            }), null);

            // The worker pauses for a millisecond after each step.
            Thread.Sleep(1);
        }

        private int GetMaxSteps(int numberOfItems, int maximumItems)
        {
            // Ceiling division. For 25 items and batches of 10: 25 / 10 = 2, the remainder 5 adds
            // one, giving 3. Zero items gives zero steps, so the matching loop never runs.
            int result = numberOfItems / maximumItems;

            if (numberOfItems % maximumItems > 0)
            {
                result++;
            }

            return result;
        }
    }
}
