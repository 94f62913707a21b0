namespace AutoMagicTest.Core
{
    /// <summary>
    /// Kind of a file a page loads. The values equal the Ids of the ContentFileType lookup rows
    /// (ProjectDatabase/ContentFileTable.cs).
    /// </summary>
    public enum ContentFileType
    {
        CSS = 1,
        JS = 2,
        Image = 3,
        Font = 4
    }
}
