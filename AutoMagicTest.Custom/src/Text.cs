using System.Text.RegularExpressions;

namespace AutoMagicTest.Custom
{
    public static class Text
    {
        /// <summary>
        /// The text without its blanks (spaces, tabs, line breaks).
        /// </summary>
        public static string ExceptBlanks(string text)
        {
            return Regex.Replace(text, @"\s+", string.Empty);
        }
    }
}
