/*
 * Records how one page changed between two versions. It keeps the old page's identity, the new
 * page's id, HTTP code and title, and lists of added and removed forms and links, changed links
 * and errors.
 */
using AutoMagicTest.Forms;
using System.Collections.Generic;

namespace AutoMagicTest.Core
{
    public class PageDifferences
    {
        public long PageId
        {
            get;
            set;
        }

        public string Url
        {
            get;
            private set;
        }

        public string Method
        {
            get;
            private set;
        }

        public List<Parameter> Parameters
        {
            get;
            private set;
        }

        public int HttpCode
        {
            get;
            private set;
        }

        public string Title
        {
            get;
            private set;
        }

        public long NewPageId
        {
            get;
            set;
        }

        public int NewHttpCode
        {
            get;
            set;
        }

        public string NewTitle
        {
            get;
            set;
        }

        /// <summary>
        /// Both flags are recomputed on each read from the New* setters. The title comparison is an
        /// ordinal, case-sensitive string comparison.
        /// </summary>
        public bool HttpCodeIsDifferent
        {
            get { return (HttpCode != NewHttpCode); }
        }

        public bool TitleIsDifferent
        {
            get { return (Title != NewTitle); }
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

        public List<Link> NewLinks
        {
            get;
            private set;
        }

        public List<Link> DeletedLinks
        {
            get;
            private set;
        }

        public List<LinkDifferences> ModifiedLinks
        {
            get;
            private set;
        }

        public int NotModifiedLinks
        {
            get;
            set;
        }

        public bool VariousErrors
        {
            get;
            set;
        }

        public List<Error> Errors
        {
            get;
            private set;
        }

        public List<Error> OtherErrors
        {
            get;
            private set;
        }

        /// <summary>
        /// Parameters holds the old page's list object itself rather than a copy, so changes to
        /// either one show in both. The collections start empty and the count of unchanged links
        /// starts at zero; callers fill them in afterwards.
        /// </summary>
        public PageDifferences(Page page, Page newPage)
        {
            this.PageId = page.Id;
            this.Url = page.Url;
            this.Method = page.Method;
            this.Parameters = page.Parameters;
            this.HttpCode = page.HttpCode;
            this.Title = page.Title;

            this.NewPageId = newPage.Id;
            this.NewHttpCode = newPage.HttpCode;
            this.NewTitle = newPage.Title;

            this.NewForms = new List<Form>();
            this.DeletedForms = new List<Form>();
            this.NewLinks = new List<Link>();
            this.DeletedLinks = new List<Link>();
            this.ModifiedLinks = new List<LinkDifferences>();
            this.NotModifiedLinks = 0;
            this.Errors = new List<Error>();
            this.OtherErrors = new List<Error>();
        }

        /// <summary>
        /// Replaces both error lists with the given list objects. No copy is made and null is not
        /// checked.
        /// </summary>
        public void SetErrors(List<Error> errors, List<Error> otherErrors)
        {
            this.Errors = errors;
            this.OtherErrors = otherErrors;
        }
    }
}
