/*
 * Pairs a link's Href with text describing how it changed; ModifiedContent starts empty.
 */
namespace AutoMagicTest.Core
{
    public class LinkDifferences
    {
        public string Href
        {
            get;
            private set;
        }

        public string ModifiedContent
        {
            get;
            set;
        }

        public LinkDifferences(Link link)
        {
            this.Href = link.Href;
            this.ModifiedContent = string.Empty;
        }
    }
}
