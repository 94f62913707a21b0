namespace AutoMagicTest.Core
{
    /// <summary>
    /// Status of an analysed page. The values equal the Ids of the PageStatus lookup rows
    /// (ProjectDatabase/PageTable.cs); the windows index images and combo items by value minus one.
    /// </summary>
    public enum PageStatus
    {
        None = 1,
        Pass = 2,
        Fail = 3,
        Restriction = 4
    }
}
