/*
 * Crawls a site breadth-first from the project address on a pool thread. Process takes queued
 * addresses, skips unparsable, blocked and already-loaded ones, loads and parses each new one in
 * LoadPage, and then calls one of the derived class's three hooks, which decides whether the page
 * joins the version. Parsing queues more links and the submissions of each form once per version,
 * and downloads stylesheets, scripts, images and fonts, including url() references inside
 * stylesheets. Progress is posted after each page, and a login request blocks the crawl until its
 * handler returns. When the loop ends the version's totals are computed from what was kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using HtmlAgilityPack;
using AutoMagicTest.Forms;

namespace AutoMagicTest.Core
{
    /// <summary>
    /// Crawler of a project's site. Starting from the project URL it loads every page the config
    /// lets it reach (links, then forms sent once per version), parses links, forms, content files
    /// and HTML errors, and hands each loaded page to the derived class, which decides how the
    /// page is kept in the version. Runs on a pool thread; the events are raised on the
    /// synchronization context of the thread that created the analyzer.
    /// </summary>
    public abstract class ProjectAnalyzer : IProjectAnalyzer
    {
        /// <summary>
        /// A font file extension, optionally followed by a query or fragment: "fonts/a.woff2?v=3"
        /// matches, "a.woff.css" does not.
        /// </summary>
        private const string FontPattern = @"\.(woff2?|ttf|otf|eot)([?#].*)?$";

        /// <summary>
        /// Used to deliver AnalyzeChanged and AnalyzeLoginRequired from the crawl thread.
        /// </summary>
        private readonly SynchronizationContext _synchronizationContext;
        private readonly Project _project;
        private readonly Config _config;
        private readonly ICorrectLinkToAnalysis _correctLink;
        /// <summary>
        /// Addresses waiting to be loaded, taken first in, first out, so pages are visited level by
        /// level from the start address.
        /// </summary>
        private readonly Queue<AnalyzedUrl> _queue = new Queue<AnalyzedUrl>();
        // Every requested address (method, URL and parameters) with the page it gave.
        private readonly Dictionary<string, Page> _loadedPages = new Dictionary<string, Page>();
        /// <summary>
        /// Keyed by absolute URI so each file is downloaded and counted once per version, however
        /// many pages use it.
        /// </summary>
        private readonly Dictionary<string, ContentFile> _contentFiles = new Dictionary<string, ContentFile>();
        /// <summary>
        /// Maps a project form, shared across versions, to this version's single record of it,
        /// which holds the sent flag.
        /// </summary>
        private readonly Dictionary<Form, VersionForm> _versionForms = new Dictionary<Form, VersionForm>();
        /// <summary>
        /// One cookie jar for every request, so cookies from the login and from earlier responses
        /// go with later requests.
        /// </summary>
        private readonly CookieContainer _cookies = new CookieContainer();
        /// <summary>
        /// Volatile because CancelAnalyze is called from another thread while the crawl loop reads
        /// the flag.
        /// </summary>
        private volatile bool _cancellationPending;
        /// <summary>
        /// Set by RequestLogin so that finding the login page in LoadPage asks for credentials only
        /// once, and never when the login already happened before the crawl.
        /// </summary>
        private bool _loginRequested;
        /// <summary>
        /// Bytes of pages and content files downloaded so far; reported in progress events only.
        /// </summary>
        private int _downloadSize;
        private Page _rootPage;
        // Document and external link count of the page being handed to the hooks (SEOAnalyze);
        // null for pages that were not parsed.
        private HtmlDocument _document;
        private int _externalLinks;

        protected Version _version;
        /// <summary>
        /// These counters are reported in each progress event; of them only the error count is
        /// changed in this class, in AddError.
        /// </summary>
        protected int _numberOfFoundPages;
        protected int _numberOfAnalyzedPages;
        protected int _numberOfFoundErrors;
        /// <summary>
        /// AddError checks this list, so errors on pages held here are stored but neither counted
        /// nor listed in ErrorPages.
        /// </summary>
        protected List<Page> _omittedPages = new List<Page>();

        /// <summary>
        /// Posted once for each page that passes the blocked and already-loaded checks, with a
        /// snapshot of the counters.
        /// </summary>
        public event ProjectAnalyzerChangedHandler AnalyzeChanged;
        public event ProjectAnalyzerCompletedHandler AnalyzeCompleted;
        /// <summary>
        /// Sent synchronously, so the crawl thread waits until the handler returns; the handler
        /// passes its cookies to Login.
        /// </summary>
        public event ProjectAnalyzerLoginRequiredHandler AnalyzeLoginRequired;

        public bool IsBusy { get; private set; }

        protected ProjectAnalyzer(Project project, Config config)
        {
            // Without a context (no UI thread) the events are raised on pool threads.
            _synchronizationContext = SynchronizationContext.Current ?? new SynchronizationContext();
            _project = project;
            _config = config;
            _version = new Version(project, config);
            // Decides which parsed links get queued: only internal ones unless external links are
            // to be checked too.
            _correctLink = config.CheckExternalLinks
                ? (ICorrectLinkToAnalysis) new InternalAndExternalLinkToAnalysis()
                : new InternalLinkToAnalysis();
        }

        /// <summary>
        /// The deficient analyzer keeps a flat page list, which is how the data layer stores
        /// versions analysed with ReduceMemoryRequirements; the full one keeps the page tree.
        /// </summary>
        public static IProjectAnalyzer Create(Project project, Config config)
        {
            if (config.ReduceMemoryRequirements)
                return new DeficientProjectAnalyzer(project, config);

            return new FullProjectAnalyzer(project, config);
        }

        /// <summary>
        /// Each hook runs right after LoadPage; a hook keeps the page by making it the last item of
        /// the version's Pages, which Process checks before binding forms and files.
        /// </summary>
        protected abstract void AfterLoadRootPage(AnalyzedUrl analyzedUrl, Page page);

        protected abstract void AfterLoadPageByLink(AnalyzedUrl analyzedUrl, Page page);

        protected abstract void AfterLoadPageByVersionForm(AnalyzedUrl analyzedUrl, Page page);

        /// <summary>
        /// Runs on the crawl thread after a cancelled loop, before the totals are computed.
        /// </summary>
        protected virtual void WhenCanceling() { }

        /// <summary>
        /// IsBusy is false again before AnalyzeCompleted, which comes with the version also after
        /// a cancel or an error.
        /// </summary>
        public async void Analyze()
        {
            Exception error = null;
            // Reset on each run, so a cancel from an earlier run does not stop this one.
            _cancellationPending = false;
            IsBusy = true;

            try
            {
                // The crawl runs on a pool thread; the await returns to the caller's
                // synchronization context, if it had one, and an exception from Process ends up in
                // error instead of escaping the async void method.
                await Task.Run((Action) Process);
            }
            catch (Exception ex)
            {
                error = ex;
            }

            // The version is passed even after an error, with whatever pages were collected until
            // then.
            IsBusy = false;
            if (AnalyzeCompleted != null)
                AnalyzeCompleted(new ProjectAnalyzerCompletedArgs(_cancellationPending, error, _version));
        }

        public void CancelAnalyze()
        {
            // Checked only between pages, so the page being loaded finishes first.
            _cancellationPending = true;
        }

        /// <summary>
        /// Called by the AnalyzeLoginRequired handler with the cookies of the login; null or an
        /// empty collection leaves the cookies as they are.
        /// </summary>
        public void Login(CookieCollection cookies)
        {
            if (cookies != null)
                _cookies.Add(cookies);
        }

        private void Process()
        {
            // With login before the analysis, the handler is asked before the first request;
            // otherwise LoadPage asks on meeting the login page.
            if (_config.LoginRequired && _config.LoginBeforeBeingAnalyzed)
                RequestLogin();

            // The only entry with neither a link nor a form, which later routes it to
            // AfterLoadRootPage.
            _queue.Enqueue(AnalyzedUrl.Create(_project.Url));

            // The loop ends when nothing is left to load, on cancel, or once the white rules are
            // satisfied.
            while (_queue.Count > 0 && !_cancellationPending && !AreWhitePageRulesMet())
            {
                AnalyzedUrl analyzedUrl = _queue.Dequeue();
                var page = new Page(_version) { Url = analyzedUrl.Url, Method = analyzedUrl.Method, Parameters = analyzedUrl.Parameters };
                Uri uri;

                // Addresses that do not form an absolute URI are dropped without a page, an error
                // or a progress event.
                if (!Uri.TryCreate(page.AbsoluteUrl, UriKind.Absolute, out uri))
                    continue;

                // Links to blocked addresses are kept but never followed.
                if (_config.BlackPageRules.Exists(x => x.IsMatch(page.AbsoluteUrl)))
                {
                    // Only entries coming from a link have a Link; a blocked form submission or
                    // start address is simply skipped.
                    if (analyzedUrl.Link != null)
                        analyzedUrl.Link.Type = LinkType.Excluded;
                    continue;
                }

                // An address already loaded only gives the link its landing page (and the
                // referer a broken-link error when that page failed).
                Page landingPage = FindPage(analyzedUrl);
                if (landingPage != null)
                {
                    if (analyzedUrl.Link != null)
                    {
                        // A link to an already loaded file is retyped as a file link rather than
                        // given a landing page.
                        if (landingPage.IsFile)
                            analyzedUrl.Link.Type = LinkType.File;
                        else
                            analyzedUrl.Link.LandingPage = landingPage;

                        if (landingPage.IsBadHttpCode)
                            AddBrokenLinkError(analyzedUrl, landingPage.HttpCode);
                    }
                    continue;
                }

                // Registered before loading so that any later queue entry with the same method,
                // address and parameters takes the landing-page branch instead of a second
                // request.
                _loadedPages.Add(GetKey(analyzedUrl), page);
                LoadPage(page);

                // Files are never matched against the white rules.
                if (!page.IsFile && _config.WhitePageRules.Count > 0)
                {
                    // A page counts for the first matching rule that still wants occurrences;
                    // without one it is only passed through, unless all pages are analysed.
                    var rule = _config.WhitePageRules.Find(x => !x.IsAllOccurrences && x.IsMatch(page.AbsoluteUrl));
                    // For example, with rules "product" and "category" in that order and a page
                    // matching both, only the product rule's count rises.
                    if (rule != null)
                        rule.OccurrenceCount++;
                    else if (!_config.AnalyzeAllPages)
                        analyzedUrl.IsOmitted = true;
                }

                // The hook is chosen by where the entry came from: a link, a form submission, or
                // neither (the start address).
                if (analyzedUrl.Link != null)
                {
                    AfterLoadPageByLink(analyzedUrl, page);
                }
                else if (analyzedUrl.VersionForm != null)
                {
                    AfterLoadPageByVersionForm(analyzedUrl, page);
                }
                else
                {
                    _rootPage = page;
                    AfterLoadRootPage(analyzedUrl, page);
                }

                // Forms and files are bound to the page only when the hook kept it.
                if (_version.Pages.LastOrDefault() == page)
                {
                    // A form found on pages A and B, both kept: A adds the form to the version and
                    // becomes its first page, B is only appended to its Pages.
                    foreach (VersionForm vform in page.Forms)
                    {
                        if (vform.Pages.Count == 0)
                            _version.Forms.Add(vform);
                        vform.Pages.Add(page);
                    }

                    foreach (ContentFile file in page.ContentFiles)
                    {
                        if (file.Pages.Count == 0)
                            _version.ContentFiles.Add(file);
                        file.Pages.Add(page);
                    }
                }
                else
                {
                    // A page the hook did not keep drops its forms and files so they are not
                    // linked to it; they stay in the per-version maps and can still join through
                    // another page.
                    page.Forms.Clear();
                    page.ContentFiles.Clear();
                }

                // Post is asynchronous, so the counters are copied into a new args object now
                // rather than read when the handler runs.
                _synchronizationContext.Post(p =>
                {
                    if (AnalyzeChanged != null)
                        AnalyzeChanged((ProjectAnalyzerChangedArgs) p);
                }, new ProjectAnalyzerChangedArgs(page.AbsoluteUrl, _numberOfFoundPages, _numberOfAnalyzedPages,
                    _version.Forms.Count, _numberOfFoundErrors, _version.ContentFiles.Count, _downloadSize));
            }

            // Only an uncancelled loop marks the version complete, including when it stopped
            // because the white rules were met.
            if (_cancellationPending)
                WhenCanceling();
            else
                _version.IsCompleted = true;

            // Runs after both a cancel and a normal end, but not when Process throws.
            SetCounters();
        }

        /// <summary>
        /// With white rules and not all pages to analyse, the analysis ends once every rule has
        /// its number of occurrences (a rule without a number never ends it).
        /// </summary>
        private bool AreWhitePageRulesMet()
        {
            // Without white rules, or with all pages to analyse, this is always false and only an
            // empty queue or a cancel ends the loop.
            return !_config.AnalyzeAllPages && _config.WhitePageRules.Count > 0
                && _config.WhitePageRules.TrueForAll(x => x.IsAllOccurrences);
        }

        private void RequestLogin()
        {
            // The analysis waits while the handler asks for the login.
            _loginRequested = true;
            // With no handler the flag is still set, so no later request for a login is made.
            if (AnalyzeLoginRequired != null)
                _synchronizationContext.Send(p => AnalyzeLoginRequired(), null);
        }

        private bool IsLoginPage(Uri uri)
        {
            Uri loginUri;
            return Uri.TryCreate(_config.LoginUrl ?? string.Empty, UriKind.Absolute, out loginUri)
                && loginUri.GetLeftPart(UriPartial.Path) == uri.GetLeftPart(UriPartial.Path);
        }

        private static string GetKey(AnalyzedUrl analyzedUrl)
        {
            return analyzedUrl.Method + " " + analyzedUrl.Url + "?" + string.Join("&", analyzedUrl.Parameters);
        }

        private Page FindPage(AnalyzedUrl analyzedUrl)
        {
            Page page;
            // Returns files as well, which Process needs to retype links to them.
            return _loadedPages.TryGetValue(GetKey(analyzedUrl), out page) ? page : null;
        }

        protected Page FindPageByAnalyzedUrl(AnalyzedUrl analyzedUrl)
        {
            Page page = FindPage(analyzedUrl);
            // Pages that turned out to be files are hidden from derived classes.
            return page != null && !page.IsFile ? page : null;
        }

        /// <summary>
        /// Failed requests give a pseudo code: 110 when there was no connection.
        /// </summary>
        private Response Request(string url, string method, List<Parameter> parameters)
        {
            try
            {
                // Built anew for each call; the shared cookie jar carries the session between
                // requests.
                var request = (HttpWebRequest) WebRequest.Create(url);
                request.Method = method;
                request.UserAgent = _config.UserAgent;
                request.Proxy = _config.Proxy;
                request.CookieContainer = _cookies;
                // Thirty seconds both for the connection and for each read or write on the stream.
                request.Timeout = request.ReadWriteTimeout = 30000;
                if (_config.HttpAuthorizationRequired)
                    request.Headers[HttpRequestHeader.Authorization] = _config.HttpAuthorizationHeader;

                // Only POST sends the parameters, joined with & as a form-encoded UTF-8 body;
                // other methods send none here.
                if (method == "POST")
                {
                    byte[] body = Encoding.UTF8.GetBytes(string.Join("&", parameters));
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(body, 0, body.Length);
                }

                // The response is read into a Response and disposed before returning.
                using (var response = (HttpWebResponse) request.GetResponse())
                    return new Response(response, GetEncoding(response));
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                // HttpWebRequest throws for codes such as 404 or 500; taking the attached response
                // keeps the real code and body.
                using (var response = (HttpWebResponse) ex.Response)
                    return new Response(response, GetEncoding(response));
            }
            catch (Exception ex) when (ex is WebException || ex is IOException)
            {
                // Reached for timeouts, name lookup failures, refused connections and stream
                // errors, which have no HTTP response.
                return new Response(url, 110);
            }
        }

        private static Encoding GetEncoding(HttpWebResponse response)
        {
            // Takes the charset from the Content-Type header, quoted or not: "text/html;
            // charset=\"utf-8\"" gives "utf-8".
            Match match = Regex.Match(response.ContentType ?? string.Empty, "charset=\"?(?<name>[-\\w.:]+)", RegexOptions.IgnoreCase);
            try
            {
                // No charset, or a name the platform does not know, falls back to UTF-8.
                return match.Success ? Encoding.GetEncoding(match.Groups["name"].Value) : Encoding.UTF8;
            }
            catch (ArgumentException)
            {
                return Encoding.UTF8;
            }
        }

        /// <summary>
        /// Loads the page and, for an internal HTML page, parses it: links (queued), forms (the
        /// project's form when it is already known; sent once per version), content files and HTML
        /// errors.
        /// </summary>
        private void LoadPage(Page page)
        {
            Response response = Request(page.AbsoluteUrl, page.Method, page.Parameters);
            // The login page is detected on the first such response only; the same request is then
            // repeated once with the new cookies.
            if (_config.LoginRequired && !_loginRequested && IsLoginPage(response.Uri))
            {
                RequestLogin();
                response = Request(page.AbsoluteUrl, page.Method, page.Parameters);
            }

            page.HttpCode = response.HttpCode;
            page.Size = response.ContentSize;
            // Anything that is not an HTML page and did not fail counts as a file; a failed
            // request stays a page, so it can be reported as broken.
            page.IsFile = !response.IsPage && !page.IsBadHttpCode;
            _downloadSize += page.Size;
            // Cleared for every page so SEOAnalyze skips pages that leave this method before
            // parsing.
            _document = null;
            _externalLinks = 0;

            // Non-HTML responses, responses without content and pages outside the site are
            // recorded but not parsed, so their links and forms are never followed.
            if (!response.IsPage || !response.IsContent || !_version.CheckIsInternalUrl(response.Uri.AbsoluteUri))
                return;

            HtmlDocument document = _document = response.HtmlContent;
            HtmlNode root = document.DocumentNode;
            Uri uri = response.Uri;

            HtmlNode title = root.SelectSingleNode("//title");
            // A page without a title element gets an empty title, which SEOAnalyze reports as
            // missing.
            page.Title = title != null ? HtmlEntity.DeEntitize(title.InnerText).Trim() : string.Empty;

            // A base address is used up to its last slash.
            string baseUrl = GetValue(root.SelectSingleNode("//base[@href]"), "href");
            baseUrl = Regex.IsMatch(baseUrl, "^https?://", RegexOptions.IgnoreCase) ? baseUrl.Substring(0, baseUrl.LastIndexOf('/') + 1) : string.Empty;

            foreach (HtmlNode node in Select(root, "//a[@href]"))
            {
                Link link = Link.Create(page, GetValue(node, "href"), HtmlEntity.DeEntitize(node.InnerText).Trim(), uri, baseUrl);
                page.Links.Add(link);

                // Every link is stored on the page, including empty and external ones that are
                // never queued.
                if (link.Type == LinkType.Empty)
                    page.Errors.Add(new Error(page) { Type = ErrorType.EmptyLink, Content1 = link.Content, Line = node.Line, LinePosition = node.LinePosition });
                else if (link.Type == LinkType.External)
                    _externalLinks++;

                // A link may be queued many times; Process drops the repeats through the
                // loaded-page map.
                if (_correctLink.IsCorrect(link))
                    _queue.Enqueue(AnalyzedUrl.Create(link));
            }

            foreach (HtmlNode node in Select(root, "//form"))
            {
                string method = GetValue(node, "method").Trim();
                // A form without a method attribute is treated as GET.
                Form form = Form.Create(page, GetValue(node, "action"), method.Length > 0 ? method : "GET", GetValue(node, "name"), uri, baseUrl);
                AddFormElements(form, node);

                // Reusing the project's matching form lets the same form found on several pages,
                // or in several versions, share one record.
                Form known = Form.FindForm(form, _project.Forms);
                if (known == null)
                    _project.Forms.Add(form);
                else
                    form = known;

                VersionForm vform;
                // One version record per form, so the sent flag below holds across all pages of
                // this version.
                if (!_versionForms.TryGetValue(form, out vform))
                    _versionForms.Add(form, vform = new VersionForm(_version, form));

                if (!page.Forms.Contains(vform))
                    page.Forms.Add(vform);

                // Each form's submissions are queued only on the first page that shows it, and
                // never for a form sent outside the site.
                if (!vform.IsSent && !vform.IsExternal)
                {
                    vform.IsSent = true;
                    foreach (AnalyzedUrl analyzedUrl in AnalyzedUrl.Create(vform, page))
                        _queue.Enqueue(analyzedUrl);
                }
            }

            foreach (HtmlNode node in Select(root, "//link[@href]|//script[@src]|//img[@src]"))
            {
                // Link elements give their href, scripts and images their src.
                string url = GetValue(node, node.Name == "link" ? "href" : "src").Trim();
                string rel = GetValue(node, "rel").ToLower();
                // Scripts are JS and images Image whatever their rel; a link with rel "icon" is an
                // Image, with "stylesheet" CSS, otherwise a font address makes it a Font; anything
                // else, such as rel "canonical", gets 0 and is skipped.
                ContentFileType type = node.Name == "script" ? ContentFileType.JS
                    : node.Name == "img" || rel.Contains("icon") ? ContentFileType.Image
                    : rel.Contains("stylesheet") ? ContentFileType.CSS
                    : Regex.IsMatch(url, FontPattern, RegexOptions.IgnoreCase) ? ContentFileType.Font
                    : 0;

                // Inline data: URIs have no file to download.
                if (type != 0 && url.Length > 0 && !url.StartsWith("data:"))
                    AddContentFile(page, ContentFile.Create(_version, url, uri, type, baseUrl));
            }

            if (!_config.DisableHtmlStructureErrors)
            {
                foreach (HtmlParseError parseError in document.ParseErrors)
                {
                    // EndTagNotRequired has no error type.
                    ErrorType type;
                    // Parse errors are kept only when an error type of the same name exists.
                    if (Enum.TryParse(parseError.Code.ToString(), out type))
                        page.Errors.Add(new Error(page) { Type = type, Line = parseError.Line, LinePosition = parseError.LinePosition, Content1 = parseError.Reason, Content2 = parseError.SourceText ?? string.Empty });
                }
            }
        }

        private static IEnumerable<HtmlNode> Select(HtmlNode root, string xpath)
        {
            // SelectNodes gives null rather than an empty list when nothing matches.
            return root.SelectNodes(xpath) ?? Enumerable.Empty<HtmlNode>();
        }

        private static string GetValue(HtmlNode node, string attribute)
        {
            // A missing node gives an empty string, so SelectSingleNode results can be passed
            // straight in.
            return node == null ? string.Empty : HtmlEntity.DeEntitize(node.GetAttributeValue(attribute, string.Empty));
        }

        private static void AddFormElements(Form form, HtmlNode formNode)
        {
            // Walks all nested nodes, so fields inside wrappers such as div or table are found
            // too.
            foreach (HtmlNode node in formNode.Descendants())
            {
                string name = GetValue(node, "name");
                string value = GetValue(node, "value");
                // Presence of the attribute is enough, whatever its value.
                bool isChecked = node.Attributes["checked"] != null;

                // Elements without a name are never sent.
                if (name.Length == 0)
                    continue;

                if (node.Name == "input")
                {
                    string type = GetValue(node, "type").ToLower();
                    if (type == "checkbox")
                    {
                        // A checkbox without a value is given "on", the value browsers send.
                        form.CheckBoxes.Add(new CheckBox(form) { Name = name, Value = value.Length > 0 ? value : "on", Checked = isChecked });
                    }
                    else if (type == "radio")
                    {
                        // One RadioButton holds the whole group of same-named inputs.
                        RadioButton radioButton = form.RadioButtons.Find(x => x.Name == name);
                        if (radioButton == null)
                            form.RadioButtons.Add(radioButton = new RadioButton(form) { Name = name, Value = string.Empty });
                        // Each same-named input adds one value to the group.
                        radioButton.Values.Add(new RadioButtonValue(radioButton) { Value = value, Checked = isChecked });
                        // When several inputs of a group are checked, the last one wins.
                        if (isChecked)
                            radioButton.Value = value;
                    }
                    else if (type != "reset" && type != "button" && type != "image" && type != "file")
                    {
                        // Hidden, password, submit and other types are kept with their type; a
                        // missing type becomes "text", and a missing or unreadable maxlength gives
                        // 0.
                        form.TextInputs.Add(new TextInput(form) { Name = name, Value = value, Type = type.Length > 0 ? type : "text", MaxLength = node.GetAttributeValue("maxlength", 0) });
                    }
                }
                else if (node.Name == "select")
                {
                    var select = new Select(form) { Name = name, Multiple = node.Attributes["multiple"] != null };
                    foreach (HtmlNode optionNode in node.Descendants("option"))
                    {
                        // The parser may leave an option's text as its next sibling.
                        string text = optionNode.InnerText.Length == 0 && optionNode.NextSibling != null && optionNode.NextSibling.NodeType == HtmlNodeType.Text
                            ? optionNode.NextSibling.InnerText : optionNode.InnerText;
                        text = HtmlEntity.DeEntitize(text).Trim();
                        // Without a value attribute an option's value is its visible text.
                        var option = new SelectOption(select) { Name = text, Value = optionNode.Attributes["value"] != null ? GetValue(optionNode, "value") : text, Selected = optionNode.Attributes["selected"] != null };
                        select.Options.Add(option);
                        if (option.Selected)
                            select.SelectedOptions.Add(option);
                    }
                    form.Selects.Add(select);
                }
                else if (node.Name == "textarea")
                {
                    // The textarea's text is its initial value.
                    form.Textareas.Add(new Textarea(form) { Name = name, Value = HtmlEntity.DeEntitize(node.InnerText) });
                }
            }
        }

        /// <summary>
        /// Each file is downloaded once per version; the fonts and images a stylesheet refers to
        /// become its Files and belong to every page using it.
        /// </summary>
        private ContentFile AddContentFile(Page page, ContentFile file)
        {
            Uri uri;
            // Gives null for addresses that are not absolute http or https, so the caller neither
            // adds nor lists them.
            if (!Uri.TryCreate(file.Url, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                return null;

            ContentFile known;
            // The first time an address is seen the file is downloaded; later calls reuse the
            // stored object and do not request again.
            if (!_contentFiles.TryGetValue(uri.AbsoluteUri, out known))
            {
                // Stored before the download so a stylesheet whose url() entries lead back to
                // itself finds itself known instead of recursing.
                _contentFiles.Add(uri.AbsoluteUri, known = file);
                Response response = Request(uri.AbsoluteUri, "GET", null);
                file.Size = response.ContentSize;
                _downloadSize += file.Size;

                if (file.Type == ContentFileType.CSS && response.Content != null)
                {
                    // Captures each url() target with or without quotes: url('fonts/a.woff?v=2')
                    // gives "fonts/a.woff?v=2".
                    foreach (Match match in Regex.Matches(response.Content, @"url\(\s*['""]?(?<url>[^'""\)]+)"))
                    {
                        string url = match.Groups["url"].Value.Trim();
                        if (url.StartsWith("data:"))
                            continue;

                        // Stylesheet references are typed by extension only: fonts as Font,
                        // everything else as Image.
                        ContentFileType type = Regex.IsMatch(url, FontPattern, RegexOptions.IgnoreCase) ? ContentFileType.Font : ContentFileType.Image;
                        // Resolved against the stylesheet's own address, with no page, so the file
                        // is registered but not yet tied to any page.
                        ContentFile inner = AddContentFile(null, ContentFile.Create(_version, url, response.Uri, type, string.Empty));
                        if (inner != null && !file.Files.Contains(inner))
                            file.Files.Add(inner);
                    }
                }
            }

            // A page gets each file once, then every file the stylesheet refers to, so a page
            // using a stylesheet also lists the stylesheet's fonts and images.
            if (page != null && !page.ContentFiles.Contains(known))
            {
                page.ContentFiles.Add(known);
                foreach (ContentFile inner in known.Files)
                    AddContentFile(page, inner);
            }

            return known;
        }

        /// <summary>
        /// Sets the page's SEO rule from the document just loaded; pages that were not parsed keep
        /// every rule met.
        /// </summary>
        protected void SEOAnalyze(Page page)
        {
            // _document still belongs to the page most recently loaded, so this must be called
            // from the hook of that page.
            if (_document == null)
                return;

            HtmlNode root = _document.DocumentNode;
            SEOPageRule rule = page.SEORule;
            // translate lowercases the name attribute, so name="Description" is found as well.
            string description = GetValue(root.SelectSingleNode("//meta[translate(@name, 'DESCRIPTION', 'description')='description']"), "content").Trim();

            rule.TitleExists = page.Title.Length > 0;
            rule.TitleCharacters = page.Title.Length <= SEOPageRule.MaxCharactersInTitle;
            // Words are split on any whitespace: "Red  shoes sale" counts 3.
            rule.TitleWords = CountWords(page.Title) <= SEOPageRule.MaxWordsInTitle;
            rule.DescriptionExists = description.Length > 0;
            rule.DescriptionCharacters = description.Length <= SEOPageRule.MaxCharactersInDescription;
            rule.DescriptionWords = CountWords(description) <= SEOPageRule.MaxWordsInDescription;
            rule.UrlCharacters = page.AbsoluteUrl.Length <= SEOPageRule.MaxCharactersInUrl;
            // A friendly address has no parameters and only letters, digits and - _ . / in its path.
            rule.UrlIsNice = page.Parameters.Count == 0 && Regex.IsMatch(page.Url, "^https?://[^/]+[-a-z0-9_./]*$", RegexOptions.IgnoreCase);
            // External links of this page only, counted while the links were parsed.
            rule.ExternalLinksAmount = _externalLinks <= SEOPageRule.MaxExternalLinks;
            rule.NotUseFrame = root.SelectSingleNode("//frame|//iframe|//frameset") == null;
            rule.UseH1Tag = root.SelectSingleNode("//h1") != null;
            // Fails as soon as one link with an href has no title; a page without images passes
            // both image rules.
            rule.ATagsHaveTitle = root.SelectSingleNode("//a[@href and not(@title)]") == null;
            rule.ImgTagsHaveTitle = root.SelectSingleNode("//img[not(@title)]") == null;
            rule.ImgTagsHaveAlt = root.SelectSingleNode("//img[not(@alt)]") == null;
        }

        private static int CountWords(string text)
        {
            // A null separator array makes Split break on whitespace, and empty entries are
            // dropped.
            return text.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>
        /// One SEO error per unmet rule; the limit errors carry the maximum in Content1. Broken
        /// links are reported by SetBrokenLinksForSEO.
        /// </summary>
        protected void AddSEOErrors(Page page)
        {
            SEOPageRule rule = page.SEORule;
            var checks = new[]
            {
                Tuple.Create(rule.TitleExists, ErrorType.TitleNotExists, 0),
                Tuple.Create(rule.TitleCharacters, ErrorType.TitleToManyCharacters, SEOPageRule.MaxCharactersInTitle),
                Tuple.Create(rule.TitleWords, ErrorType.TitleToManyWords, SEOPageRule.MaxWordsInTitle),
                Tuple.Create(rule.DescriptionExists, ErrorType.DescriptionNotExists, 0),
                Tuple.Create(rule.DescriptionCharacters, ErrorType.DescriptionToManyCharacters, SEOPageRule.MaxCharactersInDescription),
                Tuple.Create(rule.DescriptionWords, ErrorType.DescriptionToManyWords, SEOPageRule.MaxWordsInDescription),
                Tuple.Create(rule.UrlCharacters, ErrorType.UrlToManyCharacters, SEOPageRule.MaxCharactersInUrl),
                Tuple.Create(rule.UrlIsNice, ErrorType.UrlIsNotNice, 0),
                Tuple.Create(rule.ExternalLinksAmount, ErrorType.ToManyExternalLinks, SEOPageRule.MaxExternalLinks),
                Tuple.Create(rule.NotUseFrame, ErrorType.UseFrame, 0),
                Tuple.Create(rule.UseH1Tag, ErrorType.NotUseH1Tag, 0),
                Tuple.Create(rule.ATagsHaveTitle, ErrorType.ATagsNoTitle, 0),
                Tuple.Create(rule.ImgTagsHaveTitle, ErrorType.ImgTagsNoTitle, 0),
                Tuple.Create(rule.ImgTagsHaveAlt, ErrorType.ImgTagsNoAlt, 0)
            };

            // Only unmet rules produce errors, in the order listed.
            foreach (var check in checks.Where(x => !x.Item1))
            {
                Error error = Error.CreateSEO(page, check.Item2);
                // Rules without a limit carry 0 and leave Content1 as Error.CreateSEO set it.
                if (check.Item3 > 0)
                    error.Content1 = check.Item3.ToString();
                page.Errors.Add(error);
            }
        }

        /// <summary>
        /// Marks the referer as having broken links, with one SEO error per page; null (the root
        /// page has no referer) does nothing.
        /// </summary>
        protected void SetBrokenLinksForSEO(Page referer)
        {
            // Once the flag is false, later broken links on the same page add no further SEO
            // error.
            if (referer == null || !referer.SEORule.NoBrokenLinks)
                return;

            referer.SEORule.NoBrokenLinks = false;
            AddError(referer, Error.CreateSEO(referer, ErrorType.BrokenLinksExists));
        }

        /// <summary>
        /// Gives the page holding the link an error naming the link, its address and the HTTP code.
        /// </summary>
        protected void AddBrokenLinkError(AnalyzedUrl analyzedUrl, int httpCode)
        {
            Link link = analyzedUrl.Link;
            if (link == null || analyzedUrl.Referer == null)
                return;

            AddError(analyzedUrl.Referer, new Error(analyzedUrl.Referer)
            {
                Type = ErrorType.LinkToErrorPage,
                Content1 = link.Content,
                Content2 = link.Href,
                Content3 = httpCode.ToString(),
                Content4 = link.Type == LinkType.External ? "EXTERNAL_PAGE" : "INTERNAL_PAGE"
            });
            // The broken-link error is added first, so the SEO error always follows at least one
            // LinkToErrorPage error.
            SetBrokenLinksForSEO(analyzedUrl.Referer);
        }

        /// <summary>
        /// Errors found after the page's hook: a kept page joins ErrorPages with its first error.
        /// </summary>
        private void AddError(Page page, Error error)
        {
            page.Errors.Add(error);
            // The error stays on the page even when it is not counted.
            if (_omittedPages.Contains(page))
                return;

            _numberOfFoundErrors++;
            // A page that already had errors is assumed to be listed, so it is not added a second
            // time.
            if (page.Errors.Count == 1)
                _version.ErrorPages.Add(page);
        }

        private void SetCounters()
        {
            Version v = _version;
            Func<ContentFileType, int> count = t => v.ContentFiles.Count(x => x.Type == t);
            Func<ContentFileType, int> size = t => v.ContentFiles.Where(x => x.Type == t).Sum(x => x.Size);

            v.NumberOfPages = v.Pages.Count;
            v.NumberOfForms = v.Forms.Count;
            v.NumberOfErrorPages = v.ErrorPages.Count;
            // A page with both kinds of errors counts in both page totals.
            v.NumberOfMainErrorPages = v.ErrorPages.Count(p => p.Errors.Exists(e => e.Group == ErrorGroup.Main));
            v.NumberOfSeoErrorPages = v.ErrorPages.Count(p => p.Errors.Exists(e => e.Group == ErrorGroup.SEO));
            v.NumberOfErrors = v.ErrorPages.Sum(p => p.Errors.Count);
            v.NumberOfMainErrors = v.ErrorPages.Sum(p => p.Errors.Count(e => e.Group == ErrorGroup.Main));
            // Every error outside the Main group counts as SEO.
            v.NumberOfSeoErrors = v.NumberOfErrors - v.NumberOfMainErrors;
            v.NumberOfPagesWithErrorHttpCode = v.Pages.Count(p => p.IsBadHttpCode);
            v.NumberOfCSSFiles = count(ContentFileType.CSS);
            v.NumberOfJSFiles = count(ContentFileType.JS);
            v.NumberOfImageFiles = count(ContentFileType.Image);
            v.NumberOfFontFiles = count(ContentFileType.Font);
            v.TotalCSSFilesSize = size(ContentFileType.CSS);
            v.TotalJSFilesSize = size(ContentFileType.JS);
            v.TotalImageFilesSize = size(ContentFileType.Image);
            v.TotalFontFilesSize = size(ContentFileType.Font);
            v.TotalPagesSize = v.Pages.Sum(p => p.Size);
            // Stays 0 when the start address was never loaded, such as after a cancel before the
            // first page.
            v.RootPageSize = _rootPage != null ? _rootPage.TotalSize : 0;
            // Zero for a version without pages, where Max would throw.
            v.BiggestPageSize = v.Pages.Count > 0 ? v.Pages.Max(p => p.TotalSize) : 0;
        }
    }
}
