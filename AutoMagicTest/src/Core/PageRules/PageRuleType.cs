namespace AutoMagicTest.Core.PageRules
{
    /// <summary>
    /// Kind of a page rule. The values equal the Ids of the PageRuleType lookup rows
    /// (ProjectDatabase/PageRuleTable.cs) and the item indexes of the rule forms' type combo, where
    /// index 0 is the "select" prompt.
    /// </summary>
    public enum PageRuleType
    {
        Equal = 1,
        SubUrl = 2,
        Phrases = 3,
        Pattern = 4
    }
}
