/*
 * Wraps the outcome of one HTTP request, classifying it as an HTML page, a downloadable resource
 * or neither, and recording its size. One constructor records only a URL and status code with no
 * body. The other reads a live HttpWebResponse, parsing HTML into an HtmlDocument or buffering
 * other resource bodies into a string.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using HtmlAgilityPack;

namespace AutoMagicTest.Core
{
    public class Response
    {
        public Uri Uri { get; private set; }
        public Int32 HttpCode { get; private set; }
        public Boolean IsPage { get; private set; }
        public Boolean IsContent { get; private set; }
        public HtmlDocument HtmlContent { get; private set; }
        public String Content { get; private set; }
        public Int32 ContentSize { get; private set; }

        /// <summary>
        /// Used when no body is available; new Uri throws if url is not an absolute address.
        /// </summary>
        public Response(String url, Int32 httpCode)
        {
            Uri = new Uri(url);
            HttpCode = httpCode;
            IsPage = false;
            IsContent = false;
            ContentSize = 0;
        }

        public Response(HttpWebResponse response, Encoding encoding)
        {
            // ResponseUri is the final address after any redirects, so it can differ from the URL
            // that was requested.
            Uri = response.ResponseUri;
            HttpCode = (int) response.StatusCode;
            var type = response.ContentType;

            IsPage = type.Contains("text/html");

            if (IsPage)
            {
                // A non-2xx HTML response keeps IsPage true but IsContent false, and its body is
                // never read.
                if (HttpCode >= 200 && HttpCode < 300)
                {
                    IsContent = true;
                    HtmlContent = new HtmlDocument();
                    HtmlContent.Load(response.GetResponseStream(), encoding);
                    ContentSize = HtmlContent.RemainderOffset;
                }
            }
            else if (type.Contains("javascript") || type.Contains("css") || type.Contains("image") || type.Contains("font"))
            {
                // Matching is by substring, so "application/javascript", "text/css", "image/png"
                // or "font/woff2" all qualify; any other type leaves IsContent false and
                // ContentSize 0.
                IsContent = true;
                // ContentSize counts raw bytes, not decoded characters.
                var buffer = new MemoryStream();
                response.GetResponseStream().CopyTo(buffer);
                var bytes = buffer.ToArray();
                Content = encoding.GetString(bytes);
                ContentSize = bytes.Length;
            }
        }
    }
}
