namespace AutoMagicTest.Core
{
    /// <summary>
    /// Group of an error. The values equal the Ids of the ErrorGroup lookup rows
    /// (ProjectDatabase/ErrorTable.cs) and the menu Tags "1"/"2" of the version window.
    /// </summary>
    public enum ErrorGroup
    {
        Main = 1,
        SEO = 2
    }
}
