/*
 * Checks that each page rule kind gives the same IsMatch answer in its white and its black form.
 * Both forms get the same Content and address, and each result must equal the expected value.
 */
using AutoMagicTest.Core.PageRules;
using Xunit;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// Each rule type decides IsMatch the same way in its white and its black form.
    /// </summary>
    public class PageRuleTests
    {
        /// <summary>
        /// Content is assigned before every match, so one rule pair can be reused across calls with
        /// new patterns, as the pattern test does.
        /// </summary>
        private static void AssertBoth(IWhitePageRule white, IBlackPageRule black, string content, string url, bool expected)
        {
            white.Content = content;
            black.Content = content;

            Assert.Equal(expected, white.IsMatch(url));
            Assert.Equal(expected, black.IsMatch(url));
        }

        [Fact]
        public void EqualMatchesOnlyTheSameAddress()
        {
            // The address carries leading and trailing spaces and still matches, so Equal compares
            // the address after trimming.
            AssertBoth(new WhiteEqual(), new BlackEqual(), "http://a.test/b", " http://a.test/b ", true);
            AssertBoth(new WhiteEqual(), new BlackEqual(), "http://a.test/b", "http://a.test/b/c", false);
        }

        [Fact]
        public void SubUrlMatchesAddressesStartingWithIt()
        {
            AssertBoth(new WhiteSubUrl(), new BlackSubUrl(), "http://a.test/shop/", "http://a.test/shop/item?id=1", true);
            AssertBoth(new WhiteSubUrl(), new BlackSubUrl(), "http://a.test/shop/", "http://a.test/", false);
        }

        [Fact]
        public void PhrasesMatchWhenEveryPhraseOccurs()
        {
            // The content "admin login" holds two phrases. The first address contains both, while
            // the second lacks "admin" and fails.
            AssertBoth(new WhitePhrases(), new BlackPhrases(), "admin login", "http://a.test/login.php?admin=1", true);
            AssertBoth(new WhitePhrases(), new BlackPhrases(), "admin login", "http://a.test/login.php", false);
        }

        [Fact]
        public void PatternMatchesTheWholeAddressWithItsNamedExpressions()
        {
            WhitePattern white = new WhitePattern();
            BlackPattern black = new BlackPattern();
            // The {id} placeholder in Content is filled from the named expression, so both forms
            // need the same entry.
            white.Expressions.Add(new PatternExpression { Name = "id", Expression = "[0-9]+" });
            black.Expressions.Add(new PatternExpression { Name = "id", Expression = "[0-9]+" });

            AssertBoth(white, black, @"http://a\.test/product/{id}", "http://a.test/product/12", true);
            AssertBoth(white, black, @"http://a\.test/product/{id}", "http://a.test/product/x", false);
            // The trailing "/reviews" makes the match fail, so the pattern must cover the whole
            // address and not just its start.
            AssertBoth(white, black, @"http://a\.test/product/{id}", "http://a.test/product/12/reviews", false);
            // A pattern that is no regular expression matches nothing.
            AssertBoth(white, black, "http://a.test/(", "http://a.test/(", false);
        }
    }
}
