namespace AutoMagicTest.Verifiers
{
    using System.Text;

    using HtmlAgilityPack;

    public class Text : Default, IVerifier
    {
        #region Properties and Fields

        public VerifierType Type => VerifierType.Text;

        public string TextToVerify { get; set; }

        #endregion

        #region Construction

        public Text()
        {
            // Starts empty so EncaseXpathString never receives null.
            TextToVerify = string.Empty;
        }

        #endregion

        #region Methods

        public Result Verify(HtmlDocument htmlDocument)
        {
            var result = new Result(this);

            var x = EncaseXpathString(TextToVerify);

            // Matches any element with a direct text node containing the text; an empty string
            // matches every such element.
            var nodes = htmlDocument.DocumentNode.SelectNodes("//*[text()[contains(.," + x + ")]]");

            // SelectNodes returns null rather than an empty collection when nothing matches, so
            // both cases count as a fail.
            result.Pass = nodes != null && nodes.Count > 0;

            return result;
        }

        /// <summary>
        /// Returns string containing only valid Xpath since we can't use normal escaping methods
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        private string EncaseXpathString(string input)
        {
            // if no " then embed in " 
            //     else if no ' then embed in '
            //         else embed in " using concat to add "
            //             e.g. O'Brien said "it can't be done"
            //
            //         concat("O'Brien said ",'"',"it can't be done",'"')

            if (!input.Contains("\""))
            {
                // Plain literal when no double quote is present; single quotes inside are then
                // harmless.
                return string.Format("\"{0}\"", input);
            }

            // Reached only when a double quote is present, so single quotes wrap it if none occur.
            if (!input.Contains("'"))
            {
                return string.Format("'{0}'", input);
            }

            var sb = new StringBuilder("concat(");
            // Parts are the text between double quotes; each is closed by a quoted double quote,
            // e.g. a"b gives concat("a",'"',"b").
            int current = 0, location = input.IndexOf("\"");

            while (location != -1)
            {
                if (current != 0)
                {
                    sb.Append(",");
                }

                sb.AppendFormat("\"{0}\",'\"'", input.Substring(current, location - current));

                // Skip past the double quote just emitted so the next search starts after it.
                current = location = location + 1;
                location = input.IndexOf("\"", current);
            }

            // A trailing part only exists when the text does not end in a double quote; otherwise
            // the last quoted double quote closes the list.
            if (current < input.Length)
            {
                sb.AppendFormat(",\"{0}\"", input.Substring(current));
            }

            sb.Append(")");
            return sb.ToString();
        }

        #endregion
    }
}
