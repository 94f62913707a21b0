using System;

namespace AutoMagicTest.Core.PageRules
{
    /// <summary>
    /// A rule in the config's BlackPageRules list; the white rules are listed as black rules too.
    /// </summary>
    public interface IBlackPageRule : IPageRule, ICloneable
    {
    }
}
