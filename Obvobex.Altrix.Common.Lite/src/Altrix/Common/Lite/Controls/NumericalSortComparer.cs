/*
 * Three IComparer implementations that DataGridFieldColumn installs on grid columns. DateComparer
 * compares filter values by calendar day. VersionComparer orders dotted version strings.
 * NumericalSortComparer orders cell text so that runs of digits compare by value. DateComparer and
 * VersionComparer place null after any non-null value and treat two nulls as equal.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    class DateComparer : System.Collections.IComparer{ 
        public DateComparer() {
        }
        /// <summary>
        /// Both values are parsed from ToString with the current culture, and only the date parts
        /// are compared, so two times on the same day give 0. An unparseable x sorts after y, and
        /// an unparseable y sorts before x.
        /// </summary>
        int System.Collections.IComparer.Compare(object x, object y) {
            if (x == null)
            {
                return y == null ? 0 : 1;
            }
            if (y == null) return -1;
            DateTime dtx;
            if (!DateTime.TryParse(x.ToString(), out dtx))
                return 1;
            DateTime dty;
            if (!DateTime.TryParse(y.ToString(), out dty))
                return -1;
            return DateTime.Compare(dtx.Date, dty.Date);
        }
    }

    class VersionComparer : System.Collections.IComparer {
        public VersionComparer() {
        }
        int System.Collections.IComparer.Compare(object x, object y) {
            string a = null;
            string b = null;


            // A cell contributes its Value only when that value is a string; any other cell value
            // counts as null.
            if (x is UltraGridCell) 
                a = (x as UltraGridCell).Value as string;
            else 
                a = (x != null) ? x.ToString() : null;

            if (y is UltraGridCell)
                b = (y as UltraGridCell).Value as string;
            else
                b = (y != null) ? y.ToString() : null;
            return Compara(a, b);
        }

        /// <summary>
        /// Compares up to four dot-separated parts as integers, so '2.10' is greater than '2.9'
        /// because 10 &gt; 9. Parts beyond the fourth are ignored, so '1.2.3.4.5' equals
        /// '1.2.3.4.9'. When a compared part is not an integer, the whole strings fall back to
        /// string.Compare.
        /// </summary>
        private int Compara(string xs, string ys)
        {
            if (xs == null)
            {
                return ys == null ? 0 : 1;
            }
            if (ys == null) return -1;
            string[] xa = xs.Split('.');
            string[] ya = ys.Split('.');
            int xi;
            int yi;
            bool xr = int.TryParse(xa[0], out xi);
            bool yr = int.TryParse(ya[0], out yi);
            // A non-numeric first part, as in 'beta' against '1.0', makes the whole comparison
            // textual.
            if (!xr || !yr) return string.Compare(xs, ys);
            if (xi == yi)
            {
                if (xa.Length > 1 && ya.Length > 1)
                {
                    xr = int.TryParse(xa[1], out xi);
                    yr = int.TryParse(ya[1], out yi);
                }
                else
                {
                    // When leading parts are equal, the version with more parts is larger, e.g.
                    // "2.1" > "2". Two single-part versions that are equal return 0.
                    if (xa.Length > 1) return 1;
                    if (ya.Length > 1) return -1;
                    return 0;
                }
                if (!xr || !yr) return string.Compare(xs, ys);
                if (xi == yi)
                {
                    if (xa.Length > 2 && ya.Length > 2)
                    {
                        xr = int.TryParse(xa[2], out xi);
                        yr = int.TryParse(ya[2], out yi);
                    }
                    else
                    {
                        if (xa.Length > 2) return 1; if (ya.Length > 2) return -1; return 0;
                    }
                }
                if (!xr || !yr) return string.Compare(xs, ys);
                if (xi == yi)
                {
                    if (xa.Length > 3 && ya.Length > 3)
                    {
                        xr = int.TryParse(xa[3], out xi);
                        yr = int.TryParse(ya[3], out yi);
                    }
                    else
                    {
                        if (xa.Length > 3) return 1; if (ya.Length > 3) return -1; return 0;
                    }
                }
                if (!xr || !yr) return string.Compare(xs, ys);
            }
            return xi > yi ? 1 : (xi == yi ? 0 : -1);
        }
    }

    class NumericalSortComparer : System.Collections.IComparer
    {
        public NumericalSortComparer() {
        }

        int System.Collections.IComparer.Compare(object x, object y)
        {
            // Both arguments must be UltraGridCells, and their display text is what gets compared.
            string s1 = ((UltraGridCell)x).Text.ToString();
            string s2 = ((UltraGridCell)y).Text.ToString();

            if (s1 == null || s2 == null)
                return 0;

            int len1 = s1.Length;
            int len2 = s2.Length;
            int marker1 = 0;
            int marker2 = 0;

            // Walk through two the strings with two markers.
            while (marker1 < len1 && marker2 < len2)
            {
                // Each round reads one chunk from each string. A chunk ends at the first character
                // whose digit-ness differs from the chunk's first character, and the marker is
                // left on that character for the next round.
                char ch1 = s1[marker1];
                char ch2 = s2[marker2];

                // Some buffers we can build up characters in for each chunk.
                char[] space1 = new char[len1];
                int loc1 = 0;
                char[] space2 = new char[len2];
                int loc2 = 0;

                // Walk through all following characters that are digits or
                // characters in BOTH strings starting at the appropriate marker.
                // Collect char arrays.
                do
                {
                    space1[loc1++] = ch1;
                    marker1++;

                    if (marker1 < len1)
                    {
                        ch1 = s1[marker1];
                    }
                    else
                    {
                        break;
                    }
                } while (Char.IsDigit(ch1) == Char.IsDigit(space1[0]));

                do
                {
                    space2[loc2++] = ch2;
                    marker2++;

                    if (marker2 < len2)
                    {
                        ch2 = s2[marker2];
                    }
                    else
                    {
                        break;
                    }
                } while (Char.IsDigit(ch2) == Char.IsDigit(space2[0]));

                // If we have collected numbers, compare them numerically.
                // Otherwise, if we have strings, compare them alphabetically.
                string str1 = new String(space1);
                string str2 = new String(space2);

                int result;

                // Two digit chunks are parsed as decimals, so a chunk 10 ranks above 9. A digit
                // chunk against a text chunk, or two text chunks, use culture-sensitive string
                // comparison.
                if (Char.IsDigit(space1[0]) && Char.IsDigit(space2[0]))
                {
                    decimal thisNumericChunk = decimal.Parse(str1);
                    decimal thatNumericChunk = decimal.Parse(str2);
                    result = thisNumericChunk.CompareTo(thatNumericChunk);
                }
                else
                {
                    result = str1.CompareTo(str2);
                }

                if (result != 0)
                {
                    return result;
                }
            }
            // When every compared chunk is equal, the shorter text sorts first; lengths 2 and 3
            // give -1.
            return len1 - len2;
        }
    }
}
