/*
 * One account card movement row carrying HareketView's audit columns, with each key beside its
 * display text.
 */
using System;
using SOLRETOR.ERP.Common.View.Core;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Cari hesap hareketi satırı
    /// </summary>
    public class CariHesapHareketiView : HareketView
    {
        public int Id { get; set; }
        /// <summary>
        /// Together with Modul it names the invoice, account slip or bank movement the row came
        /// from, as on CariHesapHareketi.
        /// </summary>
        public int ReferansId { get; set; }
        public string Modul { get; set; }
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public double Bakiye { get; set; }
        /// <summary>
        /// Not nullable, matching the entity, where every movement has an account card.
        /// </summary>
        public int CariKartId { get; set; }
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public int IsyeriId { get; set; }
        public string Isyeri { get; set; }
        public bool Aktif { get; set; }
    }
}
