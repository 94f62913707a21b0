/*
 * Orders strings of the form "number unit", as written by Helper.NiceFileSize, first by the unit's
 * rank in a byte-unit list and then by the number. Malformed entries sort before well-formed ones.
 */
using System;
using System.Collections;

namespace AutoMagicTest
{
    public class FileSizeComparer : IComparer
    {
        string[] _fileSizeNames = new string[] { "B", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };

        public int Compare(object x, object y)
        {
            // Splits only at the first space, so "1.5 KB" gives "1.5" and "KB"; text with no space
            // yields one part.
            string[] checkX = x.ToString().Split(new char[] { ' ' }, 2);
            string[] checkY = y.ToString().Split(new char[] { ' ' }, 2);

            if (checkX.Length != 2)
            {
                // With both malformed this returns 0, so such entries compare as equal.
                return checkY.Length != 2 ? 0 : -1;
            }

            if (checkY.Length != 2)
            {
                return 1;
            }
            
            // A unit not in the list gets -1 and ranks below "B". Example: "2.0 KB" against "900.0
            // B" returns 1 here, before either number is read.
            int indexX = Array.IndexOf(_fileSizeNames, checkX[1]);
            int indexY = Array.IndexOf(_fileSizeNames, checkY[1]);
            
            if (indexX < indexY)
            {
                return -1;
            }

            if (indexX > indexY)
            {
                return 1;
            }

            double numberX;
            double numberY;

            // With equal units, a number that does not parse sorts first.
            if (!double.TryParse(checkX[0], out numberX))
            {
                return -1;
            }

            if (!double.TryParse(checkY[0], out numberY))
            {
                return 1;
            }

            if (numberX < numberY)
            {
                return -1;
            }

            if (numberX > numberY)
            {
                return 1;
            }

            return 0;
        }
    }
}
