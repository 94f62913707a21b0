namespace AutoMagicTest.Verifiers
{
    /// <summary>
    /// Kind of a page check; not stored.
    /// </summary>
    public enum VerifierType
    {
        Text,
        XPath
    }
}
