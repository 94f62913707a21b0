/*
 * Runs an HTTP server on a free loopback port that answers from an in-memory table of paths, each
 * with a content type and a body, filled by the constructor with linked pages and asset files. A
 * background thread accepts requests and hands each one to the thread pool. Serve checks the
 * request in a fixed order: basic authentication, the login post, the session cookie, then the
 * table, with 404 for any path not in it. BasicCredentials, LoginRequired and Delay are read again
 * on every request, so a test may change them while the site runs. Dispose closes the listener,
 * which also ends the accept loop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// A small site served on 127.0.0.1 for the analyzer tests: pages linking each other, a broken
    /// link, an external link, a form, CSS/JS/image/font files, a page with HTML errors and one
    /// with SEO faults. Optionally asks for HTTP basic authentication or a login cookie.
    /// </summary>
    public sealed class TestSite : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// Keys are absolute request paths such as "/about.html"; each value holds the content type
        /// at [0] and the body at [1].
        /// </summary>
        private readonly Dictionary<string, string[]> _files = new Dictionary<string, string[]>();

        /// <summary>
        /// Ends with "/", so a relative page can be appended directly, as in Url + "login.html".
        /// </summary>
        public string Url { get; private set; }
        /// <summary>"user:password" that basic authentication asks for; null for none.</summary>
        public string BasicCredentials { get; set; }
        /// <summary>With a login, pages other than /login.html need the cookie of a good login.</summary>
        public bool LoginRequired { get; set; }
        /// <summary>
        /// Milliseconds that Serve waits before answering each request; the default 0 adds no wait.
        /// </summary>
        public int Delay { get; set; }

        public TestSite()
        {
            // Port 0 lets the system pick a free port; the probe listener is stopped at once, so
            // the port is released before HttpListener binds it.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint) port.LocalEndpoint).Port + "/";
            port.Stop();

            // {0} is used three times, so a page named "About" gets that title, a "Page About"
            // description and an h1 of "About".
            const string head = "<html><head><title>{0}</title><meta name=\"description\" content=\"Page {0}\"><link rel=\"stylesheet\" href=\"style.css\"></head><body><h1>{0}</h1>";
            // The home page covers every kind of link the analyzer meets: a working page, a 404,
            // an external host, mailto, an empty href, an image, and a GET form with a text field
            // limited to 8 characters, a select and a named submit button.
            Add("/", "text/html", string.Format(head, "Home") + "<script src=\"/app.js\"></script>"
                + "<a href=\"about.html\" title=\"About\">About</a> <a href=\"missing.html\" title=\"Missing\">Missing</a>"
                + " <a href=\"http://external.test/\" title=\"Out\">Out</a> <a href=\"mailto:a@b.test\" title=\"Mail\">Mail</a>"
                + " <a href=\"\" title=\"Empty\">Empty</a> <img src=\"logo.png\" alt=\"Logo\" title=\"Logo\">"
                + "<form action=\"search\" method=\"get\"><input type=\"text\" name=\"q\" maxlength=\"8\">"
                + "<select name=\"s\"><option value=\"1\">One</option><option value=\"2\" selected>Two</option></select>"
                + "<input type=\"submit\" name=\"go\" value=\"Go\"></form></body></html>");
            Add("/about.html", "text/html", string.Format(head, "About") + "<a href=\"/\" title=\"Home\">Home</a>"
                + " <a href=\"seo.html\" title=\"SEO\">SEO</a> <a href=\"bad.html\" title=\"Bad\">Bad</a>"
                + " <a href=\"missing.html\" title=\"Missing\">Missing</a></body></html>");
            // No title, no description, no h1, and an image and a link without title or alt, so
            // every SEO check has something to find.
            Add("/seo.html", "text/html", "<html><body><p>No title</p><img src=\"logo.png\"><a href=\"/\">Home</a></body></html>");
            // The tags are mismatched and left unclosed on purpose, to give the HTML checker
            // errors.
            Add("/bad.html", "text/html", string.Format(head, "Bad") + "<div><b>bold</i></div></span></body></html>");
            // AbsolutePath drops the query string, so every GET of the home form reaches this
            // entry whatever it sends.
            Add("/search", "text/html", string.Format(head, "Results") + "</body></html>");
            // The hidden field t=1 is part of the exact body that Serve accepts as a good login.
            Add("/login.html", "text/html", "<html><body><form action=\"login\" method=\"post\"><input type=\"hidden\" name=\"t\" value=\"1\">"
                + "<input type=\"text\" name=\"user\"><input type=\"password\" name=\"pass\"><input type=\"submit\" value=\"OK\"></form></body></html>");
            // The stylesheet points to bg.png and /font.woff, so these two files are reached only
            // by following URLs inside the CSS.
            Add("/style.css", "text/css", "body { background: url('bg.png') } @font-face { font-family: f; src: url(/font.woff) }");
            Add("/app.js", "application/javascript", "var a = 1;");
            // These bodies are short text, not real image or font data; only the content type
            // marks their kind.
            Add("/logo.png", "image/png", "PNGLOGO");
            Add("/bg.png", "image/png", "PNGBG");
            Add("/font.woff", "font/woff", "WOFF");

            // HttpListener accepts a prefix only if it ends in "/", and Url always does.
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // A background thread does not keep the test process alive after the tests finish.
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Adding an existing path replaces its entry, so a test can change a page after the site
        /// has started.
        /// </summary>
        public void Add(string path, string contentType, string body)
        {
            _files[path] = new[] { contentType, body };
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                try
                {
                    // GetContext blocks until a request arrives; once Close is called it throws,
                    // and the catch below ends the thread.
                    HttpListenerContext context = _listener.GetContext();
                    // Each request runs on its own pool thread, so the Delay of one request does
                    // not hold up the others.
                    ThreadPool.QueueUserWorkItem(p => Serve(context));
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        private void Serve(HttpListenerContext context)
        {
            Thread.Sleep(Delay);
            HttpListenerResponse response = context.Response;
            string path = context.Request.Url.AbsolutePath;
            string[] file;

            // The header has to equal "Basic " plus the Base64 of the UTF-8 credentials exactly; a
            // missing header is null and so fails too. Because this check comes first, it guards
            // the login and every page.
            if (BasicCredentials != null && context.Request.Headers["Authorization"] != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(BasicCredentials)))
            {
                response.StatusCode = 401;
                response.AddHeader("WWW-Authenticate", "Basic realm=\"test\"");
                file = new[] { "text/html", "<html><body>401</body></html>" };
            }
            else if (LoginRequired && path == "/login")
            {
                // Reads the form-encoded POST body as one string, for example
                // "t=1&user=tester&pass=secret".
                string body = new System.IO.StreamReader(context.Request.InputStream).ReadToEnd();
                // The cookie is set only when the body matches this exact text, in this field
                // order.
                if (body == "t=1&user=tester&pass=secret")
                    response.AppendCookie(new Cookie("session", "ok", "/"));
                // A body ending in pass=secret goes to the home page, and anything else goes back
                // to login.html.
                response.Redirect(Url + (body.EndsWith("pass=secret") ? "" : "login.html"));
                file = new[] { "text/html", "" };
            }
            else if (LoginRequired && path != "/login.html" && (context.Request.Cookies["session"] == null || context.Request.Cookies["session"].Value != "ok"))
            {
                // login.html is exempt from this check, otherwise the redirect to it would loop
                // forever.
                response.Redirect(Url + "login.html");
                file = new[] { "text/html", "" };
            }
            else if (!_files.TryGetValue(path, out file))
            {
                response.StatusCode = 404;
                file = new[] { "text/html", "<html><body>Not found</body></html>" };
            }

            // ContentLength64 is the byte count, not the character count, so the body is encoded
            // first.
            byte[] bytes = Encoding.UTF8.GetBytes(file[1]);
            // Only HTML answers get a charset, for example "text/html; charset=utf-8"; other types
            // are sent as they are.
            response.ContentType = file[0] + (file[0] == "text/html" ? "; charset=utf-8" : "");
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            // Close sends the response and frees the connection for this request.
            response.Close();
        }

        public void Dispose()
        {
            // Sets IsListening to false and makes the pending GetContext throw, which ends Listen.
            _listener.Close();
        }
    }
}
