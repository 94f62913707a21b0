/*
 * Read-only copy of a validation outcome, handed to Validated handlers once the Validating
 * handlers have finished.
 */
namespace AutoMagicTest.Custom
{
    public class ErrorValidatedArgs
    {
        public bool IsValid { get; private set; }

        public string Message { get; private set; }

        public ErrorValidatedArgs(ErrorValidatingArgs args)
        {
            IsValid = args.IsValid;
            Message = args.Message;
        }
    }
}
