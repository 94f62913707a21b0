namespace AutoMagicTest.Verifiers
{
    using HtmlAgilityPack;

    /// <summary>
    /// A check run on a loaded page.
    /// </summary>
    public interface IVerifier
    {
        VerifierType Type { get; }

        Result Verify(HtmlDocument htmlDocument);
    }
}
