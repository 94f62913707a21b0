using System;
using System.Text.RegularExpressions;

namespace AutoMagicTest.Core.PageRules
{
    public partial class PatternStrategy
    {
        /// <summary>
        /// Content is a regular expression for the whole address; each "{Name}" in it stands for
        /// the rule's expression of that name, as the named group (?&lt;Name&gt;Expression). For
        /// example Content "http://a.pl/product/{id}" with the expression id = "[0-9]+" matches
        /// "http://a.pl/product/12" but not "http://a.pl/product/x". A pattern that is no valid
        /// regular expression matches nothing.
        /// </summary>
        public bool IsMatch(string url)
        {
            url = url.Trim();

            string pattern = _pageRule.Content;

            foreach (PatternExpression expression in _pageRule.Expressions)
            {
                pattern = pattern.Replace("{" + expression.Name + "}", "(?<" + expression.Name + ">" + expression.Expression + ")");
            }

            try
            {
                return Regex.IsMatch(url, "^(?:" + pattern + ")$");
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
