namespace AutoMagicTest.Core
{
    /// <summary>
    /// Decides whether a found link is followed by the analysis.
    /// </summary>
    public interface ICorrectLinkToAnalysis
    {
        bool IsCorrect(Link link);
    }
}
