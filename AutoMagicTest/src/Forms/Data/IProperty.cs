namespace AutoMagicTest.Forms.Data
{
    /// <summary>
    /// A rule of a property set that says which value one form element sends.
    /// </summary>
    public interface IProperty
    {
        long Id { get; set; }

        PropertySet Set { get; set; }

        FormElementType FormElementType { get; set; }

        IFormElement FormElement { get; set; }

        PropertyType Type { get; }
    }
}
