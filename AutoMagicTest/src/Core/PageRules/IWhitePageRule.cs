using System;

namespace AutoMagicTest.Core.PageRules
{
    /// <summary>
    /// A rule in the config's WhitePageRules list, with its target number of occurrences (0 means
    /// without limits) and the occurrences counted so far.
    /// </summary>
    public interface IWhitePageRule : IPageRule, ICloneable
    {
        int NumberOfOccurrences { get; set; }

        int OccurrenceCount { get; set; }

        bool IsAllOccurrences { get; }
    }
}
