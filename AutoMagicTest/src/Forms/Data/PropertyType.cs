namespace AutoMagicTest.Forms.Data
{
    /// <summary>
    /// Kind of a form element property. The values equal the Ids of the FormPropertyType lookup
    /// rows (ProjectDatabase/FormTable.cs).
    /// </summary>
    public enum PropertyType
    {
        None = 1,
        Empty = 2,
        Default = 3,
        Text = 4,
        Random = 5,
        RandomItem = 6
    }
}
