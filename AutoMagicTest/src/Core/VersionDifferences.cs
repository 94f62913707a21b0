/*
 * Aggregates the result of comparing two versions. Main and Compared hold a statistics snapshot of
 * each version. The lists and counters classify pages, forms and error pages as new, deleted,
 * modified or unchanged. The error-page totals for each side are derived from that classification
 * rather than stored.
 */
using AutoMagicTest.Forms;
using System.Collections.Generic;

namespace AutoMagicTest.Core
{
    public class VersionDifferences
    {
        public VersionDifferencesItem Main
        {
            get;
            private set;
        }

        public VersionDifferencesItem Compared
        {
            get;
            private set;
        }

        /// <summary>
        /// Main's error pages are those deleted, modified or unchanged. Compared's are those new,
        /// modified or unchanged. With 2 deleted, 3 modified, 5 unchanged and 4 new error pages,
        /// Main gives 10 and Compared gives 12.
        /// </summary>
        public int MainErrorPageCount
        {
            get { return (this.DeletedErrorPages.Count + this.ModifiedErrorPages.Count + this.NotModifiedErrorPageCount); }
        }

        public int ComparedErrorPageCount
        {
            get { return (this.NewErrorPages.Count + this.ModifiedErrorPages.Count + this.NotModifiedErrorPageCount); }
        }

        public List<Page> NewPages
        {
            get;
            private set;
        }

        public List<Page> DeletedPages
        {
            get;
            private set;
        }

        public List<PageDifferences> ModifiedPages
        {
            get;
            private set;
        }

        public int NotModifiedPageCount
        {
            get;
            set;
        }

        public List<Form> NewForms
        {
            get;
            private set;
        }

        public List<Form> DeletedForms
        {
            get;
            private set;
        }

        public int NotModifiedFormCount
        {
            get;
            set;
        }

        public List<Page> NewErrorPages
        {
            get;
            private set;
        }

        public List<Page> DeletedErrorPages
        {
            get;
            private set;
        }

        public List<PageDifferences> ModifiedErrorPages
        {
            get;
            private set;
        }

        public int NotModifiedErrorPageCount
        {
            get;
            set;
        }

        public int NewErrorCount
        {
            get;
            set;
        }

        public int DeletedErrorCount
        {
            get;
            set;
        }

        /// <summary>
        /// Depends on Compared.ErrorCount having been set, since it starts at zero. For example, 30
        /// errors with 8 of them new gives 22 unchanged errors.
        /// </summary>
        public int NotModifiedErrorCount
        {
            get { return (Compared.ErrorCount - NewErrorCount); }
        }

        /// <summary>
        /// Unset counters, such as NotModifiedErrorPageCount and the error counts, keep the int
        /// default of zero.
        /// </summary>
        public VersionDifferences(Version mainVersion, Version comparedVersion)
        {
            this.Main = new VersionDifferencesItem(mainVersion);
            this.Compared = new VersionDifferencesItem(comparedVersion);

            this.ModifiedPages = new List<PageDifferences>();
            this.NewPages = new List<Page>();
            this.DeletedPages = new List<Page>();
            this.NotModifiedPageCount = 0;

            this.NewForms = new List<Form>();
            this.DeletedForms = new List<Form>();

            this.ModifiedErrorPages = new List<PageDifferences>();
            this.NewErrorPages = new List<Page>();
            this.DeletedErrorPages = new List<Page>();
        }
    }
}
