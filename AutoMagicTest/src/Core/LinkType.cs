namespace AutoMagicTest.Core
{
    /// <summary>
    /// Kind of a link found on a page. The values equal the Ids of the LinkType lookup rows
    /// (ProjectDatabase/LinkTable.cs), and the link image index is the value minus one.
    /// </summary>
    public enum LinkType
    {
        Empty = 1,
        Excluded = 2,
        Internal = 3,
        External = 4,
        File = 5,
        Mail = 6,
        Bookmark = 7,
        UnsupportedProtocol = 8
    }
}
