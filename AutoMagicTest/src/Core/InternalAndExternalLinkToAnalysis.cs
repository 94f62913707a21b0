using System;

namespace AutoMagicTest.Core
{
    /// <summary>
    /// Classe che considera da analizzare i link interni ed esterni.
    /// </summary>
    public class InternalAndExternalLinkToAnalysis : ICorrectLinkToAnalysis
    {
        public bool IsCorrect(Link link)
        {
            return link.Type == LinkType.Internal || link.Type == LinkType.External;
        }
    }
}
