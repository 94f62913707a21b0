/*
 * Captures one version's statistics for a comparison report. The form count, sizes, file counts
 * per type and page counts per HTTP outcome and status are all copied from the version once, in
 * the constructor. Because they are plain ints, later changes to the version do not show here, and
 * their private setters keep them fixed. Only PageCount and ErrorCount can be set from outside.
 * Both start at zero and must be filled in by the code that builds the comparison.
 */
using System;

namespace AutoMagicTest.Core
{
    public class VersionDifferencesItem
    {
        public Version Version
        {
            get;
            private set;
        }

        public int PageCount
        {
            get;
            set;
        }

        public int FormCount
        {
            get;
            private set;
        }

        public int ErrorCount
        {
            get;
            set;
        }

        public int PagesSize
        {
            get;
            private set;
        }

        public int CSSFileCount
        {
            get;
            private set;
        }

        public int JSFileCount
        {
            get;
            private set;
        }

        public int ImageFileCount
        {
            get;
            private set;
        }

        public int FontFileCount
        {
            get;
            private set;
        }

        public int CSSFilesSize
        {
            get;
            private set;
        }

        public int JSFilesSize
        {
            get;
            private set;
        }

        public int ImageFilesSize
        {
            get;
            private set;
        }

        public int FontFilesSize
        {
            get;
            private set;
        }

        public int TotalSize
        {
            get;
            private set;
        }

        public int PageWithOkHttpCodeCount
        {
            get;
            private set;
        }

        public int PageWithErrorHttpCodeCount
        {
            get;
            private set;
        }

        public int PageWithNoneStatusCount
        {
            get;
            private set;
        }

        public int PageWithPassStatusCount
        {
            get;
            private set;
        }

        public int PageWithFailStatusCount
        {
            get;
            private set;
        }

        public int PageWithRestrictionStatusCount
        {
            get;
            private set;
        }

        public VersionDifferencesItem(Version version)
        {
            this.Version = version;
            this.PageCount = 0;
            // Forms must be non-null; the count taken is the one at construction time.
            this.FormCount = version.Forms.Count;
            this.ErrorCount = 0;
            this.PagesSize = version.TotalPagesSize;
            this.CSSFileCount = version.NumberOfCSSFiles;
            this.JSFileCount = version.NumberOfJSFiles;
            this.ImageFileCount = version.NumberOfImageFiles;
            this.FontFileCount = version.NumberOfFontFiles;
            this.CSSFilesSize = version.TotalCSSFilesSize;
            this.JSFilesSize = version.TotalJSFilesSize;
            this.ImageFilesSize = version.TotalImageFilesSize;
            this.FontFilesSize = version.TotalFontFilesSize;
            // TotalSize is copied from the version as reported, not summed from the sizes above.
            this.TotalSize = version.TotalSize;
            this.PageWithOkHttpCodeCount = version.NumberOfPagesWithOkHttpCode;
            this.PageWithErrorHttpCodeCount = version.NumberOfPagesWithErrorHttpCode;
            this.PageWithNoneStatusCount = version.NumberOfPagesWithNoneStatus;
            this.PageWithPassStatusCount = version.NumberOfPagesWithPassStatus;
            this.PageWithFailStatusCount = version.NumberOfPagesWithFailStatus;
            this.PageWithRestrictionStatusCount = version.NumberOfPagesWithRestrictionStatus;
        }
    }
}
