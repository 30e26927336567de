using System;

namespace Obledor.AlphaNumericSorter
{
    /// <summary>
    /// Compares strings in natural order: runs of digits compare by their number, so "Box 2" comes before "Box 10".
    /// </summary>
    public static class AlphanumericStringSort
    {
        public static int Compare(string a, string b)
        {
            if (a == null || b == null)
                return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);

            int i = 0, j = 0;
            while (i < a.Length && j < b.Length)
            {
                if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
                {
                    int startA = i, startB = j;
                    while (i < a.Length && char.IsDigit(a[i])) i++;
                    while (j < b.Length && char.IsDigit(b[j])) j++;
                    string numA = a.Substring(startA, i - startA).TrimStart('0');
                    string numB = b.Substring(startB, j - startB).TrimStart('0');
                    int result = numA.Length != numB.Length ? numA.Length.CompareTo(numB.Length) : string.CompareOrdinal(numA, numB);
                    if (result != 0)
                        return result;
                }
                else
                {
                    int result = string.Compare(a[i].ToString(), b[j].ToString(), StringComparison.CurrentCultureIgnoreCase);
                    if (result != 0)
                        return result;
                    i++;
                    j++;
                }
            }
            return (a.Length - i).CompareTo(b.Length - j);
        }
    }
}
