/*
 * Checks an HTML document by running the stored XPath expression against it, passing only when at
 * least one node is selected.
 */
namespace AutoMagicTest.Verifiers
{
    using System;

    using HtmlAgilityPack;

    public class XPath : Default, IVerifier
    {
        #region Properties and Fields

        public VerifierType Type => VerifierType.XPath;

        public string XPathToVerify { get; set; }

        #endregion

        #region Construction

        public XPath()
        {
            XPathToVerify = string.Empty;
        }

        #endregion

        #region Methods

        public Result Verify(HtmlDocument htmlDocument)
        {
            var result = new Result(this);
            HtmlNodeCollection nodes = null;
           
            // An invalid expression throws here; it counts as no match, so the check fails instead
            // of throwing.
            try
            {
                nodes = htmlDocument.DocumentNode
                                    .SelectNodes(XPathToVerify);
            }
            catch (Exception)
            {
                nodes = null;
            }

            // SelectNodes returns null when nothing matches, so null and empty both mean failure.
            result.Pass = nodes != null && nodes.Count > 0;

            return result;
        }

        #endregion
    }
}
