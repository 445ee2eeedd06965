/*
 * One credit card draw row: bank and bank account names, slip date and number, the account card's
 * code and title, and an amount.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Kredi kartı çekimi satırı
    /// </summary>
    public class KrediKartiCekimView
    {
        public int Id { get; set; }
        public string Banka { get; set; }
        public string BankaHesabi { get; set; }
        public DateTime FisTarihi { get; set; }
        public string FisNumarasi { get; set; }
        public string CariHesapKodu { get; set; }
        public string CariHesapUnvani { get; set; }
        /// <summary>
        /// A single amount rather than Borc and Alacak.
        /// </summary>
        public double Tutar { get; set; }
        public string Aciklama { get; set; }
    }
}
