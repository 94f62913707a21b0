namespace AutoMagicTest.Core.PageRules
{
    /// <summary>
    /// A page rule: its stored Id, type and content, the text shown in lists, and the match of an
    /// address.
    /// </summary>
    public interface IPageRule
    {
        long Id { get; set; }

        PageRuleType Type { get; }

        string Content { get; set; }

        string DisplayedText { get; }

        bool IsMatch(string url);
    }
}
