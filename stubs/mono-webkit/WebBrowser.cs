// Stand-in for the HTML engine behind Mono's System.Windows.Forms.WebBrowser on Linux, where no
// engine is packaged (without one WebBrowser.Document stays null). Mono loads it when the
// environment variable MONO_BROWSER_ENGINE is "webkit": it takes the assembly "mono-webkit" (this
// one, beside the program) and creates Mono.WebKit.WebBrowser as its Mono.WebBrowser.IWebBrowser.
//
// It is not a browser: it fetches nothing, runs no script and draws nothing. It keeps one document
// in memory (parsed by HtmlAgilityPack) and gives what VersionComparisonResultForm's modified-page
// pane uses: navigating to about:blank, DocumentText, Write, Body, CreateElement, AppendChild,
// GetElementById (case-sensitive, as real engines), Style, Id and other attributes, InnerText,
// InnerHtml, Click (raised through HtmlElement.RaiseEvent("onclick")), reload and DocumentCompleted.
// Loads finish at once, inside the call that starts them. Members nobody calls throw
// NotSupportedException or return defaults.
using System;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
#pragma warning disable 0067
    public class WebBrowser : IWebBrowser, INavigation
    {
        /// <summary>The page a real engine starts with and navigates to for "about:blank".</summary>
        internal const string BlankPage = "<html><head></head><body></body></html>";

        private Document _document;

        /// <summary>
        /// Replaces the document and reports the load as an engine does: started (can be
        /// cancelled), committed, finished; WebBrowser turns the last into DocumentCompleted.
        /// </summary>
        internal void LoadDocument(string html, string uri)
        {
            LoadStartedEventArgs started = new LoadStartedEventArgs(uri, null);
            if (LoadStarted != null)
            {
                LoadStarted(this, started);
            }
            if (started.Cancel)
            {
                return;
            }
            _document = new Document(this, html, uri);
            if (LoadCommited != null)
            {
                LoadCommited(this, new LoadCommitedEventArgs(uri));
            }
            if (LoadFinished != null)
            {
                LoadFinished(this, new LoadFinishedEventArgs(uri));
            }
        }

        #region IWebBrowser

        public bool Load(IntPtr handle, int width, int height)
        {
            // Like a real engine it holds an empty page from the start (no events: nobody listens yet).
            _document = new Document(this, BlankPage, "about:blank");
            return true;
        }

        // Nothing is drawn, so there is nothing to size, show, focus or free.
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }

        public void Render(byte[] data) { LoadDocument(System.Text.Encoding.UTF8.GetString(data), "about:blank"); }
        public void Render(string html) { LoadDocument(html, "about:blank"); }
        public void Render(string html, string uri, string contentType) { LoadDocument(html, uri); }
        public void ExecuteScript(string script) { throw new NotSupportedException("No script engine."); }

        public bool Initialized { get { return true; } }
        public IWindow Window { get { return null; } }
        public IDocument Document { get { return _document; } }
        public bool Offline { get { return false; } set { } }
        public INavigation Navigation { get { return this; } }

        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        #endregion

        #region INavigation

        /// <summary>Only about:blank can be reached: nothing is fetched.</summary>
        public void Go(string url)
        {
            if (url != "about:blank")
            {
                throw new NotSupportedException("The stand-in engine fetches nothing: " + url);
            }
            LoadDocument(BlankPage, url);
        }

        public void Go(string url, LoadFlags flags) { Go(url); }

        // No history.
        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { return 0; } }
        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Home() { }

        /// <summary>
        /// Parses the document's text again, dropping what was changed in it, and reports the load
        /// (Mono's WebBrowser.Refresh comes here, and Mono refreshes a control whenever it or a
        /// parent is enabled or disabled).
        /// </summary>
        public void Reload() { LoadDocument(_document.Source, _document.Url); }
        public void Reload(ReloadOption option) { Reload(); }
        public void Stop() { }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }

        #endregion
    }
#pragma warning restore 0067
}
