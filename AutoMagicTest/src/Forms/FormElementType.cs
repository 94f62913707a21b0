namespace AutoMagicTest.Forms
{
    /// <summary>
    /// Kind of a form element. Stored as an integer in FormProperty.FormElementType (no lookup
    /// table), so the values must not change.
    /// </summary>
    public enum FormElementType
    {
        TextInput = 1,
        CheckBox = 2,
        RadioButton = 3,
        Select = 4,
        Textarea = 5
    }
}
