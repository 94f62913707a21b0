namespace AutoMagicTest.Core {
    /// <summary>
    /// Class representing an error
    /// </summary>
    public class Error {
        /// <summary>
        /// Identifier
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Parent instance
        /// </summary>
        public Page Page { get; private set; }

        /// <summary>
        /// Type of an error
        /// </summary>
        public ErrorType Type { get; set; }

        /// <summary>
        /// Group of an error
        /// </summary>
        public ErrorGroup Group { get; set; }

        /// <summary>
        /// Line at which an error occurred
        /// </summary>
        public int Line { get; set; }

        /// <summary>
        /// Line character position at which an error occurred
        /// </summary>
        public int LinePosition { get; set; }

        /// <summary>
        /// Content of an error
        /// </summary>
        public string Content1 { get; set; }

        public string Content2 { get; set; }

        public string Content3 { get; set; }

        public string Content4 { get; set; }

        public bool IsNotError { get; set; }

        /// <param name="page">Parent instance</param>
        public Error(Page page) {
            Page = page;
            Group = ErrorGroup.Main;
            Line = -1;
            LinePosition = -1;
            // Empty strings rather than null let the contents be stored and compared without null
            // checks.
            Content1 = Content2 = Content3 = Content4 = string.Empty;
        }

        /// <summary>
        /// Creates a new instance of a SEO error
        /// </summary>
        /// <param name="page">Parent instance</param>
        /// <param name="type">Type of an error (starts with 1)</param>
        /// <returns></returns>
        public static Error CreateSEO(Page page, ErrorType type) {
            // SEO error types are numbered 100 to 199; any other type yields null, so callers must
            // check the result.
            if ((int) type / 100 == 1) {
                return new Error(page) {Type = type, Group = ErrorGroup.SEO};
            }
            return null;
        }
    }
}
