/*
 * Orders objects by the integer value of their string form; values that do not parse as integers
 * sort before those that do, and two such values compare equal.
 */
using System.Collections;

namespace AutoMagicTest
{
    public class IntegerComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            int a;
            if (!int.TryParse(x.ToString(), out a))
            {
                return int.TryParse(y.ToString(), out a) ? -1 : 0;
            }
            int b;
            if(!int.TryParse(y.ToString(), out b))
            {
                return 1;
            }
            if (a < b)
            {
                return -1;
            }
            if (a > b)
            {
                return 1;
            }
            return 0;
        }
    }
}
