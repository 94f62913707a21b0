using System;

namespace AutoMagicTest.Core
{
    /// <summary>
    /// Classe che considera da analizzare i soli link interni.
    /// </summary>
    public class InternalLinkToAnalysis : ICorrectLinkToAnalysis
    {
        public bool IsCorrect(Link link)
        {
            return link.Type == LinkType.Internal;
        }
    }
}
