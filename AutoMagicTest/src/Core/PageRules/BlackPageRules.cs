/*
 * Page rules decide whether a URL matches by handing it to a strategy object that each rule builds
 * in its constructor. Each strategy keeps a reference to the rule itself, so it always reads the
 * rule's current Content or Phrases rather than a copy taken at construction. Equal rules compare
 * the whole trimmed URL, sub-URL rules compare a prefix, and phrase rules require every
 * space-separated phrase to appear somewhere in the URL. White rules add a target occurrence
 * count, which callers can compare with a running count.
 */
using AutoMagicTest.Custom;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AutoMagicTest.Core.PageRules
{
    public class PatternExpression
    {
        public string Name { get; set; }
        public string Expression { get; set; }
    }

    public partial class PatternStrategy : IPageRuleStrategy
    {
        /// <summary>
        /// Set from the constructor; no member shown here reads it.
        /// </summary>
        IPatternPageRule _pageRule = null;

        public PatternStrategy(IPatternPageRule PageRule)
        {
            _pageRule = PageRule;
        }
    }

    public class SubUrlStrategy : IPageRuleStrategy
    {
        IPageRule _pageRule = null;

        public SubUrlStrategy(IPageRule PageRule)
        {
            _pageRule = PageRule;
        }

        public bool IsMatch(string url)
        {
            url = url.Trim();

            // Without this guard, Substring would throw ArgumentOutOfRangeException when the URL
            // is shorter than the prefix.
            if (url.Length < _pageRule.Content.Length)
                return false;

            if (_pageRule.Content == url.Substring(0,_pageRule.Content.Length))
                return true;

            return false;
        }
    }

    public class PhrasesStrategy : IPageRuleStrategy
    {
        IPhrasesPageRule _pageRule = null;

        public PhrasesStrategy(IPhrasesPageRule PageRule)
        {
            _pageRule = PageRule;
        }

        /// <summary>
        /// All phrases must occur, in any order. With Phrases ["login", "error"], "/login?e=error"
        /// matches but "/login" does not. An empty phrase list matches every URL.
        /// </summary>
        public bool IsMatch(string url)
        {
            url = url.Trim();

            foreach (var phrase in _pageRule.Phrases)
            {
                // String.Contains("") is true, so the empty phrases produced by doubled spaces in
                // Content never cause a rejection.
                if (!url.Contains(phrase))
                    return false;
            }

            return true;
        }
    }

    public abstract class BlackPageRule : Model
    {
        /// <summary>
        /// Each concrete rule's constructor must assign this, because IsMatch calls it without a
        /// null check.
        /// </summary>
        protected IPageRuleStrategy _pageRuleStrategy = null;

        public PageRuleType Type { get; protected set; }
        public virtual string Content { get; set; }
        public virtual string DisplayedText { get { return Content; } }

        /// <summary>
        /// A null url throws at Trim, so callers must pass a non-null string. The strategies trim
        /// again, which has no further effect.
        /// </summary>
        public bool IsMatch(string url) 
        {
            return _pageRuleStrategy.IsMatch(url.Trim());
        }

        /// <summary>
        /// Copies only Content onto the freshly built instance. Everything else, including the
        /// strategy and Type, comes from that instance's own constructor.
        /// </summary>
        protected IBlackPageRule Clone(IBlackPageRule PageRule)
        {
            PageRule.Content = Content;

            return PageRule;
        }
    }

    public class EqualStrategy : IPageRuleStrategy
    {
        IPageRule _pageRule = null;

        public EqualStrategy(IPageRule PageRule)
        {
            _pageRule = PageRule;
        }

        public bool IsMatch(string url)
        {
            // Only the URL is trimmed, so a Content value with surrounding spaces never matches.
            return _pageRule.Content == url.Trim();
        }
    }

    public class BlackPhrases : BlackPageRule, IPhrasesPageRule, IBlackPageRule, ICloneable
    {
        public const char Delimiter = ' ';

        private string _content;

        /// <summary>
        /// Shows wildcard form, for example Content "login error" becomes "*login*error*".
        /// </summary>
        public override string DisplayedText { get { return "*" + Content.Replace(" ", "*") + "*"; } }

        public override string Content
        {
            get
            {
                return _content;
            }
            set
            {
                _content = value;
                // Phrases is rebuilt on each assignment, which keeps it consistent with Content.
                // This also makes Clone carry the phrases over when it copies Content.
                Phrases.Clear();

                // Splits on single spaces and trims each piece; a null value would throw here.
                foreach (string phrase in _content.Split(Delimiter))
                {
                    Phrases.Add(phrase.Trim());
                }
            }
        }
        public List<string> Phrases { get; private set; }

        public BlackPhrases()
        {
            Type = PageRuleType.Phrases;

            Phrases = new List<string>();
            
            _pageRuleStrategy = new PhrasesStrategy(this);
        }

        public object Clone()
        {
            return Clone(new BlackPhrases());
        }
    }

    public class BlackSubUrl : BlackPageRule, IPageRule, IBlackPageRule, ICloneable
    {
        public override string DisplayedText { get { return Content + "*"; } }

        public BlackSubUrl()
        {
            Type = PageRuleType.SubUrl;
            
            _pageRuleStrategy = new SubUrlStrategy(this);
        }

        public object Clone()
        {
            return Clone(new BlackSubUrl());
        }
    }

    public class BlackPattern : BlackPageRule, IPatternPageRule, IBlackPageRule, ICloneable
    {
        public List<PatternExpression> Expressions { get; private set; }

        public BlackPattern()
        {
            Type = PageRuleType.Pattern;

            Expressions = new List<PatternExpression>();

            _pageRuleStrategy = new PatternStrategy(this);
        }

        public object Clone()
        {
            return Clone(new BlackPattern());
        }
    }

    public class WhitePageRule : BlackPageRule
    {
        public int NumberOfOccurrences { get; set; }
        /// <summary>
        /// True only when a positive target has been reached exactly. With a target of 2 and a
        /// count of 2 it is true; with 0 and 0 it is false; with a target of 2 and a count of 3 it
        /// is false.
        /// </summary>
        public bool IsAllOccurrences { get { return NumberOfOccurrences > 0 && OccurrenceCount == NumberOfOccurrences; } }
        public int OccurrenceCount { get; set; }

        /// <summary>
        /// OccurrenceCount is not copied, so a clone starts counting from zero.
        /// </summary>
        protected IWhitePageRule Clone(IWhitePageRule PageRule)
        {
            PageRule.Content = Content;
            PageRule.NumberOfOccurrences = NumberOfOccurrences;

            return PageRule;
        }
    }

    public class WhitePattern : WhitePageRule, IPatternPageRule, IWhitePageRule, IBlackPageRule, ICloneable
    {
        public List<PatternExpression> Expressions { get; private set; }

        public WhitePattern()
        {
            Type = PageRuleType.Pattern;

            Expressions = new List<PatternExpression>();

            _pageRuleStrategy = new PatternStrategy(this);
        }

        public object Clone()
        {
            return Clone(new WhitePattern());
        }
    }
    
    public class WhiteSubUrl : WhitePageRule, IPageRule, IWhitePageRule, IBlackPageRule, ICloneable
    {
        public override string DisplayedText { get { return Content + "*"; } }

        public WhiteSubUrl()
        {
            Type = PageRuleType.SubUrl;

            _pageRuleStrategy = new SubUrlStrategy(this);
        }

        public object Clone()
        {
            return Clone(new WhiteSubUrl());
        }
    }

    public class WhitePhrases : WhitePageRule, IPhrasesPageRule, IWhitePageRule, IBlackPageRule, ICloneable
    {
        public const char Delimiter = ' ';

        private string _content;

        /// <summary>
        /// Same wildcard rendering as BlackPhrases: "a b" becomes "*a*b*".
        /// </summary>
        public override string DisplayedText { get { return "*" + Content.Replace(" ", "*") + "*"; } }

        public override string Content
        {
            get
            {
                return _content;
            }
            set
            {
                _content = value;
                // Rebuilt on each set so that PhrasesStrategy always sees the phrases of the
                // current Content.
                Phrases.Clear();

                foreach (string phrase in _content.Split(Delimiter))
                {
                    Phrases.Add(phrase.Trim());
                }
            }
        }
        public List<string> Phrases { get; private set; }

        public WhitePhrases()
        {
            Type = PageRuleType.Phrases;

            Phrases = new List<string>();

            _pageRuleStrategy = new PhrasesStrategy(this);
        }

        public object Clone()
        {
            return Clone(new WhitePhrases());
        }
    }

    public class BlackEqual : BlackPageRule, IPageRule, IBlackPageRule, ICloneable
    {
        public BlackEqual()
        {
            Type = PageRuleType.Equal;

            _pageRuleStrategy = new EqualStrategy(this);
        }

        public object Clone()
        {
            return Clone(new BlackEqual());
        }
    }

    public class WhiteEqual : WhitePageRule, IPageRule, IWhitePageRule, IBlackPageRule, ICloneable
    {
        public WhiteEqual()
        {
            Type = PageRuleType.Equal;

            // Unlike the other white rules, which leave the target at 0, an equal rule expects one
            // occurrence by default. This lets IsAllOccurrences become true once OccurrenceCount
            // reaches 1.
            NumberOfOccurrences = 1;

            _pageRuleStrategy = new EqualStrategy(this);
        }

        public object Clone()
        {
            return Clone(new WhiteEqual());
        }
    }
}
