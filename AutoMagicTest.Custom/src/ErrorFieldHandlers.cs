namespace AutoMagicTest.Custom
{
    /// <summary>
    /// Raised by Error.Validate before the field is coloured; the handler fills in the args.
    /// </summary>
    public delegate void ErrorFieldValidatingHandler(ErrorValidatingArgs args);

    /// <summary>
    /// Raised by Error.Validate with the outcome of the validation.
    /// </summary>
    public delegate void ErrorFieldValidatedHandler(ErrorValidatedArgs args);
}
