/*
 * Holds one account card read in from outside for import, with every field kept as a string so
 * values arrive unparsed and unvalidated.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Dışarıdan aktarılan cari kart
    /// </summary>
    public class AktarimCariKartView
    {
        public string Kod { get; set; }
        public string Unvan { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Adres { get; set; }
        public string Ilgili { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
        /// <summary>
        /// As text, identity and tax numbers keep any leading zeros.
        /// </summary>
        public string TCKimlikNo { get; set; }
        public string VergiKimlikNo { get; set; }
        public string VergiDairesi { get; set; }
    }
}
