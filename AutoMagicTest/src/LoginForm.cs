/*
 * Logs in on a worker thread and reports the outcome on the dialog. bOK_Click reads the fields and
 * runs LogIn through Task.Run. LogIn fetches the login page with Send, fills its form, submits it
 * with Send, and then copies into Cookies the cookies of every address visited. Send follows
 * redirects itself, using the shared _container for cookies and adding each address to _uris. Both
 * fields are created once per dialog, so their contents build up over repeated OK clicks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using HtmlAgilityPack;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace AutoMagicTest
{
    /// <summary>
    /// Logs in at the config's login page: sends its form with a password field, filled with the
    /// given user name and password, the way the analysis sends requests (user agent, proxy, HTTP
    /// authorization). Cookies holds the cookies of the login (empty until one succeeds), whatever
    /// the dialog result.
    /// </summary>
    public partial class LoginForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The loop in Send runs i from 0 to 10, so it makes the first request plus up to ten
        /// redirects; an eleventh redirect throws.
        /// </summary>
        private const int MaxRedirects = 10;

        private Config _config;
        /// <summary>
        /// Shared by every request of this dialog, so cookies set by the login page GET are sent
        /// back with the form submission.
        /// </summary>
        private CookieContainer _container = new CookieContainer();
        // Every address the login went through; their cookies make up Cookies.
        private List<Uri> _uris = new List<Uri>();

        public CookieCollection Cookies { get; private set; }

        public LoginForm(Config config)
        {
            InitializeComponent();
            LanguageManager.Instance.UpdateControls(Controls, "General");

            _config = config;
            Cookies = new CookieCollection();
            tbLoginUrl.Text = config.LoginUrl;
        }

        /// <summary>
        /// Only WebException, IOException and UriFormatException are turned into a failed login;
        /// other exceptions are not caught here.
        /// </summary>
        private async void bOK_Click(object sender, EventArgs e)
        {
            bOK.Enabled = false;
            lLoginFailed.Visible = false;
            Cursor = Cursors.WaitCursor;

            // The texts are read here, on the UI thread, because the lambda runs on a pool thread
            // that must not touch controls.
            string userName = tbUserName.Text;
            string password = tbPassword.Text;
            bool success;
            try
            {
                success = await Task.Run(() => LogIn(userName, password));
            }
            catch (Exception ex) when (ex is WebException || ex is IOException || ex is UriFormatException)
            {
                Log.Write(ex);
                success = false;
            }

            // After the await, the code runs on the UI thread again, so it can update controls.
            Cursor = Cursors.Default;
            bOK.Enabled = true;

            // Setting DialogResult closes the modal dialog; a failure leaves it open for another
            // try.
            if (success)
                DialogResult = DialogResult.OK;
            else
                lLoginFailed.Visible = true;
        }

        /// <summary>
        /// True when the answer to the sent form has no password field any more.
        /// </summary>
        private bool LogIn(string userName, string password)
        {
            HtmlNode form = FindLoginForm(Send(new Uri(_config.LoginUrl), "GET", string.Empty));
            if (form == null)
                return false;

            // The first text field gets the user name, password fields the password; the others
            // (hidden ones, checked boxes, the first submit button) are sent as the page has them.
            var parameters = new List<string>();
            bool userNameSet = false, submitSet = false;
            foreach (HtmlNode input in form.Descendants().Where(x => x.Name == "input" || x.Name == "select" || x.Name == "textarea"))
            {
                string name = HtmlEntity.DeEntitize(input.GetAttributeValue("name", string.Empty));
                string type = input.GetAttributeValue("type", "text").ToLower();
                string value = HtmlEntity.DeEntitize(input.GetAttributeValue("value", string.Empty));

                // Nameless fields, unchecked boxes and radios, non-submitting buttons, file fields
                // and every submit after the first are not sent.
                if (name.Length == 0 || ((type == "checkbox" || type == "radio") && input.Attributes["checked"] == null)
                    || type == "reset" || type == "button" || type == "image" || type == "file" || (type == "submit" && submitSet))
                    continue;

                if (type == "password")
                {
                    value = password;
                }
                else if (!userNameSet && input.Name == "input" && (type == "text" || type == "email"))
                {
                    value = userName;
                    userNameSet = true;
                }
                else if (input.Name == "select")
                {
                    // A select sends its selected option, or its first option when none is marked
                    // selected.
                    HtmlNode option = input.SelectSingleNode(".//option[@selected]") ?? input.SelectSingleNode(".//option");
                    value = option != null ? HtmlEntity.DeEntitize(option.GetAttributeValue("value", string.Empty)) : string.Empty;
                }
                else if (input.Name == "textarea")
                {
                    value = HtmlEntity.DeEntitize(input.InnerText);
                }

                submitSet |= type == "submit";
                parameters.Add(Uri.EscapeDataString(name) + "=" + Uri.EscapeDataString(value));
            }

            string action = HtmlEntity.DeEntitize(form.GetAttributeValue("action", string.Empty)).Trim();
            var actionUri = new Uri(_uris.Last(), action);
            string data = string.Join("&", parameters);

            HtmlDocument answer = form.GetAttributeValue("method", "GET").ToUpper() == "POST"
                ? Send(actionUri, "POST", data)
                : Send(new Uri(actionUri.GetLeftPart(UriPartial.Path) + "?" + data), "GET", string.Empty);

            foreach (Uri uri in _uris)
            {
                foreach (Cookie cookie in _container.GetCookies(uri))
                    Cookies.Add(cookie);
            }

            return FindLoginForm(answer) == null;
        }

        private static HtmlNode FindLoginForm(HtmlDocument document)
        {
            // translate lowercases the letters of "PASSWORD", so type="Password" also matches.
            return document.DocumentNode.SelectSingleNode("//form[.//input[translate(@type, 'PASSWORD', 'password')='password']]");
        }

        /// <summary>
        /// Redirects are followed here, so the cookies each answer sets are kept.
        /// </summary>
        private HtmlDocument Send(Uri uri, string method, string data)
        {
            for (int i = 0; i <= MaxRedirects; i++)
            {
                _uris.Add(uri);
                var request = (HttpWebRequest) WebRequest.Create(uri);
                request.Method = method;
                // With redirects handled in the loop, every hop is recorded in _uris and its
                // cookies can be read back per address.
                request.AllowAutoRedirect = false;
                request.UserAgent = _config.UserAgent;
                request.Proxy = _config.Proxy;
                request.CookieContainer = _container;
                if (_config.HttpAuthorizationRequired)
                    request.Headers[HttpRequestHeader.Authorization] = _config.HttpAuthorizationHeader;

                if (method == "POST")
                {
                    byte[] body = Encoding.UTF8.GetBytes(data);
                    request.ContentType = "application/x-www-form-urlencoded";
                    // ContentLength counts UTF-8 bytes, which differ from the character count for
                    // non-ASCII input.
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(body, 0, body.Length);
                }

                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse) request.GetResponse();
                }
                catch (WebException ex) when (ex.Response is HttpWebResponse)
                {
                    // An error status that still has a response, such as 401 or 500, is parsed
                    // like a normal page; WebExceptions without a response propagate to bOK_Click.
                    response = (HttpWebResponse) ex.Response;
                }

                using (response)
                {
                    int code = (int) response.StatusCode;
                    string location = response.Headers[HttpResponseHeader.Location];
                    // Only a 3xx with a Location header is followed. A relative Location is
                    // resolved against the current address, and the method becomes GET, so the
                    // POST body is not sent again.
                    if (code >= 300 && code < 400 && !string.IsNullOrEmpty(location))
                    {
                        uri = new Uri(uri, location);
                        method = "GET";
                        continue;
                    }

                    var document = new HtmlDocument();
                    document.Load(response.GetResponseStream(), Encoding.UTF8);
                    return document;
                }
            }

            // Reached only when all eleven responses were redirects.
            throw new WebException("Too many redirections", WebExceptionStatus.ProtocolError);
        }
    }
}
