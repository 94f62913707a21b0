namespace AutoMagicTest.Core
{
    /// <summary>
    /// Type of an error. The values equal the Ids of the ErrotType lookup rows
    /// (ProjectDatabase/ErrorTable.cs): 1-6 are main errors (3-6 the HTML structure errors), 101-199
    /// the SEO errors (Error.CreateSEO).
    /// </summary>
    public enum ErrorType
    {
        LinkToErrorPage = 1,
        EmptyLink = 2,
        TagNotClosed = 3,
        TagNotOpened = 4,
        EndTagInvalidHere = 5,
        CharsetMismatch = 6,
        TitleNotExists = 101,
        TitleToManyCharacters = 102,
        TitleToManyWords = 103,
        DescriptionNotExists = 104,
        DescriptionToManyCharacters = 105,
        DescriptionToManyWords = 106,
        UrlToManyCharacters = 107,
        UrlIsNotNice = 108,
        ToManyExternalLinks = 109,
        UseFrame = 110,
        NotUseH1Tag = 111,
        ATagsNoTitle = 112,
        ImgTagsNoTitle = 113,
        ImgTagsNoAlt = 114,
        BrokenLinksExists = 115
    }
}
