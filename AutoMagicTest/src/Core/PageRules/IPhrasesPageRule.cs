using System.Collections.Generic;

namespace AutoMagicTest.Core.PageRules
{
    /// <summary>
    /// A rule whose content is split into phrases that must all occur in the address.
    /// </summary>
    public interface IPhrasesPageRule : IPageRule
    {
        List<string> Phrases { get; }
    }
}
