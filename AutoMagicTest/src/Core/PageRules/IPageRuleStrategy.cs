namespace AutoMagicTest.Core.PageRules
{
    /// <summary>
    /// The way a page rule compares an address with its content.
    /// </summary>
    public interface IPageRuleStrategy
    {
        bool IsMatch(string url);
    }
}
