/*
 * Turns a raw address, or a crawled link or form, into a request description: a base URL with no
 * fragment or query, an upper-case HTTP method, the query or form fields as Parameter objects, and
 * the page where it was found. Owner holds the source Link or VersionForm, and the VersionForm and
 * Link properties cast it back, returning null for the other kind.
 */
using AutoMagicTest.Forms.Data;
using System;
using System.Collections.Generic;

namespace AutoMagicTest.Core
{
    /// <summary>
    /// Classe dedita alla rappresentazione un url.
    /// </summary>
    public class AnalyzedUrl
    {
        private string _method = "GET";

        public Page Referer { get; set; }
        public object Owner { get; set; }
        public string Url { get; set; }
        public string Method
        {
            get { return _method; }
            set { _method = value.ToUpper(); }
        }
        public List<Parameter> Parameters { get; private set; }

        public VersionForm VersionForm
        {
            get { return Owner as VersionForm; }
        }

        public Link Link
        {
            get { return Owner as Link; }
        }

        public bool IsOmitted { get; set; }

        private AnalyzedUrl()
        {
            Parameters = new List<Parameter>();
            IsOmitted = false;
        }

        public static AnalyzedUrl Create(string url)
        {
            if (url.Split('/').Length == 3)
            {
                url += "/";
            }

            AnalyzedUrl result = new AnalyzedUrl();
            // The fragment is dropped first. Splitting on '?' with a count of two keeps any later
            // '?' inside the query, so "a/b?x=1?y#top" gives "a/b" and "x=1?y".
            url = url.Split(new char[] { '#' }, 2)[0];

            var parts = url.Split(new char[] { '?' }, 2);

            result.Url = parts[0];

            // A trailing '?' still gives an empty query, which produces one Parameter built from
            // the empty string.
            if (parts.Length == 2)
            {
                foreach (var part in parts[1].Split('&'))
                {
                    result.Parameters.Add(Parameter.Create(part));
                }
            }

            return result;
        }

        public static AnalyzedUrl Create(Link link)
        {
            var analyzedUrl = Create(link.Href);

            analyzedUrl.Referer = link.Page;
            analyzedUrl.Owner = link;

            return analyzedUrl;
        }

        public static List<AnalyzedUrl> Create(VersionForm versionForm, Page referer)
        {
            List<AnalyzedUrl> result = new List<AnalyzedUrl>();

            // A form without property sets gives one request from its own parameters. Otherwise
            // each property set gives its own request, and the form's own parameters are not used.
            if (versionForm.Form.PropertySets.Count == 0)
            {
                result.Add(CreateFromParameterList(versionForm, referer, versionForm.Form.CreateParameters()));
                return result;
            }

            foreach (PropertySet item in versionForm.Form.PropertySets)
            {
                result.Add(CreateFromParameterList(versionForm, referer, item.CreateParameters()));
            }

            return result;
        }

        private static AnalyzedUrl CreateFromParameterList(VersionForm versionForm, Page referer, List<Parameter> parameters)
        {
            AnalyzedUrl analyzedUrl = new AnalyzedUrl();

            analyzedUrl.Referer = referer;
            analyzedUrl.Owner = versionForm;
            analyzedUrl.Method = versionForm.Form.Method;
            analyzedUrl.Parameters = parameters;

            // Method is stored upper-case (Form.Method); for POST the whole action, query
            // included, is kept.
            if (versionForm.Form.Method == "POST")
            {
                analyzedUrl.Url = versionForm.Form.Action;
                return analyzedUrl;
            }

            // For non-POST methods the query part of the action is thrown away; the fields come
            // only from the supplied parameter list.
            string[] parts = versionForm.Form.Action.Split(new char[] { '?' }, 2);

            analyzedUrl.Url = parts[0];

            return analyzedUrl;
        }
    }
}
