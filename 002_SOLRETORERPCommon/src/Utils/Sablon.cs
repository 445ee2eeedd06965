namespace SOLRETOR.ERP.Common.Utils
{
    /// <summary>
    /// Codes and document numbers that count up, such as "0000000001" or "FAT0000009".
    /// </summary>
    public static class Sablon
    {
        /// <summary>
        /// Adds one to the digits at the end of the code and keeps their width and any prefix:
        /// "0000000009" gives "0000000010". A code with no digits at its end gets a 1 added.
        /// </summary>
        public static string Artir(string kod)
        {
            int i = kod.Length;
            while (i > 0 && char.IsDigit(kod[i - 1])) i--;

            string sayi = kod.Substring(i);
            if (sayi.Length == 0) return kod + "1";

            return kod.Substring(0, i) + (decimal.Parse(sayi) + 1).ToString().PadLeft(sayi.Length, '0');
        }
    }
}
