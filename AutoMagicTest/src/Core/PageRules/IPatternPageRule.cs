using System.Collections.Generic;

namespace AutoMagicTest.Core.PageRules
{
    /// <summary>
    /// A rule whose content is a pattern, with named expressions that the pattern can refer to.
    /// </summary>
    public interface IPatternPageRule : IPageRule
    {
        List<PatternExpression> Expressions { get; }
    }
}
