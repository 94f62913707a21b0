/*
 * Mutable validation outcome; it starts out valid with an empty message.
 */
namespace AutoMagicTest.Custom
{
    public class ErrorValidatingArgs
    {
        public bool IsValid { get; set; }

        public string Message { get; set; }

        public ErrorValidatingArgs()
        {
            IsValid = true;
            Message = string.Empty;
        }
    }
}
