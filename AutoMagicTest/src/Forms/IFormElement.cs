namespace AutoMagicTest.Forms
{
    /// <summary>
    /// An element of a form that sends one named value (TextInput, CheckBox, RadioButton, Select,
    /// Textarea).
    /// </summary>
    public interface IFormElement
    {
        long Id { get; }

        string Name { get; }

        string Value { get; }
    }
}
