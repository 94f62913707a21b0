/*
 * Holds two pages side by side so they can be passed and compared as one value.
 */
using AutoMagicTest.Forms;

namespace AutoMagicTest.Core
{
    public class PagePair
    {
        public Page Page1
        {
            get;
            set;
        }

        public Page Page2
        {
            get;
            set;
        }

        public PagePair(Page page1, Page page2)
        {
            this.Page1 = page1;
            this.Page2 = page2;
        }
    }
}
