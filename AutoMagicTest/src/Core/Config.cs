/*
 * Holds the settings for one analysis run: which URL schemes and hosts to include, how to
 * authenticate, whether to use a proxy, how to log in, and the page rules to apply. The
 * constructor fills in the browser and OS names and the default flags. Create then picks the URL
 * scheme from a project. UserAgent, HttpAuthorizationHeader and Proxy are each built on their
 * first read and cached in a private field. Clone makes a fresh Config, copies every publicly
 * settable property onto it and clones each rule.
 */
using AutoMagicTest.Core.PageRules;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace AutoMagicTest.Core
{
    public class Config : ICloneable
    {
        /// <summary>
        /// An empty string here means "not built yet". The first read of UserAgent or
        /// HttpAuthorizationHeader fills the field, and later reads return that stored value even
        /// if the properties it was built from have changed since.
        /// </summary>
        private string _userAgent = string.Empty;
        private string _httpAuthorizationHeader = string.Empty;

        public string OSName
        {
            get;
            private set;
        }

        public string BrowserName
        {
            get;
            private set;
        }

        public string UserAgent
        {
            get
            {
                // The result has the form "Mozilla/5.0 (compatible; BrowserName; OSName; Locale)",
                // using the values these properties hold at the moment of the first read.
                if (_userAgent == string.Empty)
                { _userAgent = "Mozilla/5.0 (compatible; " + BrowserName + "; " + OSName + "; " + Locale + ")"; }
                return _userAgent;
            }
        }

        public bool IncludeUrlsWithHttpScheme
        {
            get;
            set;
        }
        
        public bool IncludeUrlsWithHttpsScheme
        {
            get;
            set;
        }

        public bool IncludeUrlsWithSubdomain
        {
            get;
            set;
        }

        public bool CheckExternalLinks
        {
            get;
            set;
        }

        public bool DisableHtmlStructureErrors
        {
            get;
            set;
        }

        public bool TreatUnmetRulesAsErrors
        {
            get;
            set;
        }
        
        public bool ReduceMemoryRequirements
        {
            get;
            set;
        }

        public string Locale
        {
            get;
            set;
        }

        public bool HttpAuthorizationRequired
        {
            get;
            set;
        }

        public string HttpAuthorizationUserName
        {
            get;
            set;
        }

        public string HttpAuthorizationPassword
        {
            get;
            set;
        }

        public string HttpAuthorizationHeader
        {
            get
            {
                // Basic scheme: the user name and password are joined with a colon and
                // Base64-encoded with the default encoding. For example, user "a" and password "b"
                // give "a:b", which becomes "Basic YTpi". A null name or password is concatenated
                // as empty.
                if (_httpAuthorizationHeader == string.Empty)
                { _httpAuthorizationHeader = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(HttpAuthorizationUserName + ":" + HttpAuthorizationPassword)); }
                return _httpAuthorizationHeader;
            }
        }

        public bool UseProxy
        {
            get;
            set;
        }

        public string ProxyUrl
        {
            get;
            set;
        }

        public bool ProxyAuthorizationRequired
        {
            get;
            set;
        }

        public string ProxyUserName
        {
            get;
            set;
        }

        public string ProxyPassword
        {
            get;
            set;
        }

        public bool LoginRequired
        {
            get;
            set;
        }

        public string LoginUrl
        {
            get;
            set;
        }

        public bool LoginBeforeBeingAnalyzed
        {
            get;
            set;
        }

        public bool AnalyzeAllPages
        {
            get;
            set;
        }

        public List<IWhitePageRule> WhitePageRules
        {
            get;
            private set;
        }

        public List<IBlackPageRule> BlackPageRules
        {
            get;
            private set;
        }

        private IWebProxy _proxy;
        public IWebProxy Proxy
        {
            get
            {
                // The proxy is built once and then cached. Changing UseProxy or the proxy settings
                // after the first read has no effect on this instance.
                if (_proxy == null)
                {
                    if (UseProxy)
                    {
                        // The false argument is bypassOnLocal, so local addresses also go through
                        // ProxyUrl. Credentials are attached only when ProxyAuthorizationRequired
                        // is set.
                        _proxy = new WebProxy(ProxyUrl, false);
                        if (ProxyAuthorizationRequired)
                        {
                            _proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword);
                        }
                    }
                    else
                    {
                        // Without UseProxy, the system-wide default proxy from WebRequest is used.
                        _proxy = WebRequest.DefaultWebProxy;
                    }
                }
                return _proxy;
            }
        }

        /// <summary>
        /// Every Config built, including those made by Create and Clone, creates a WebBrowser
        /// control to read its version. The bool properties not set here start as false.
        /// </summary>
        public Config()
        {
            // Analysis config
            OSName = "Windows NT " + Environment.OSVersion.Version.Major + "." + Environment.OSVersion.Version.Minor;
            BrowserName = "MISE " + (new WebBrowser()).Version.Major + ".0";

            DisableHtmlStructureErrors = true;
            TreatUnmetRulesAsErrors = false;
            Locale = Settings.DefaultLocale;
            AnalyzeAllPages = true;

            // Page rules
            WhitePageRules = new List<IWhitePageRule>();
            BlackPageRules = new List<IBlackPageRule>();
        }

        /// <summary>
        /// The two scheme flags are made mutually exclusive. Only a Scheme that equals "https"
        /// exactly, with a case-sensitive comparison, selects HTTPS; any other value, such as
        /// "http" or "HTTPS", selects HTTP.
        /// </summary>
        public static Config Create(Project project)
        {
            var config = new Config();

            config.IncludeUrlsWithHttpsScheme = project.Scheme == "https";
            config.IncludeUrlsWithHttpScheme = !config.IncludeUrlsWithHttpsScheme;

            return config;
        }

        /// <summary>
        /// OSName and BrowserName are recomputed by the new instance's constructor. The cached user
        /// agent, authorization header and proxy are not copied, so the clone builds its own on
        /// first use.
        /// </summary>
        public object Clone()
        {
            var config = new Config();
            
            config.IncludeUrlsWithHttpScheme = this.IncludeUrlsWithHttpScheme;
            config.IncludeUrlsWithHttpsScheme = this.IncludeUrlsWithHttpsScheme;
            config.IncludeUrlsWithSubdomain = this.IncludeUrlsWithSubdomain;
            config.CheckExternalLinks = this.CheckExternalLinks;
            config.DisableHtmlStructureErrors = this.DisableHtmlStructureErrors;
            config.TreatUnmetRulesAsErrors = this.TreatUnmetRulesAsErrors;
            config.ReduceMemoryRequirements = this.ReduceMemoryRequirements;
            config.Locale = this.Locale;
            config.HttpAuthorizationRequired = this.HttpAuthorizationRequired;
            config.HttpAuthorizationUserName = this.HttpAuthorizationUserName;
            config.HttpAuthorizationPassword = this.HttpAuthorizationPassword;
            config.LoginRequired = this.LoginRequired;
            config.LoginUrl = this.LoginUrl;
            config.LoginBeforeBeingAnalyzed = this.LoginBeforeBeingAnalyzed;
            config.UseProxy = this.UseProxy;
            config.ProxyUrl = this.ProxyUrl;
            config.ProxyAuthorizationRequired = this.ProxyAuthorizationRequired;
            config.ProxyUserName = this.ProxyUserName;
            config.ProxyPassword = this.ProxyPassword;
            config.AnalyzeAllPages = this.AnalyzeAllPages;

            // Each rule is cloned, so the copy's rule lists can be edited without touching this
            // instance. The "as" cast stores null if a rule's Clone returns an object of another
            // type.
            foreach (var rule in this.WhitePageRules)
            { config.WhitePageRules.Add(rule.Clone() as IWhitePageRule); }
            foreach (var rule in this.BlackPageRules)
            { config.BlackPageRules.Add(rule.Clone() as IBlackPageRule); }

            return config;
        }
    }
}
