/*
 * One line of an account card statement, where lines from different modules are told apart by
 * Modul, Tur and slip number as text.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Cari kart ekstresinin satırı
    /// </summary>
    public class CariKartEkstreView
    {
        public int Id { get; set; }
        public int SatirId { get; set; }
        public string Modul { get; set; }
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string CariAd { get; set; }
        public string CariKod { get; set; }
        /// <summary>
        /// Debit and credit stay in separate columns here, unlike the movement rows that carry only
        /// Bakiye.
        /// </summary>
        public double Borc { get; set; }
        public double Alacak { get; set; }
        public string Aciklama { get; set; }
        public string Isyeri { get; set; }
        public string Kasa { get; set; }
    }
}
