/*
 * One cash movement row with HareketView's audit columns; the cash box and workplace keys sit
 * beside their display names.
 */
using System;
using SOLRETOR.ERP.Common.View.Core;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Kasa hareketi satırı
    /// </summary>
    public class KasaHareketiView : HareketView
    {
        public int Id { get; set; }
        /// <summary>
        /// With Modul, this names the slip the movement came from.
        /// </summary>
        public int ReferansId { get; set; }
        public string Modul { get; set; }
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public int KasaId { get; set; }
        public string Kasa { get; set; }
        /// <summary>
        /// A single balance figure in place of separate debit and credit columns.
        /// </summary>
        public double Bakiye { get; set; }
        public int IsyeriId { get; set; }
        public string Isyeri { get; set; }
        public string Aciklama { get; set; }
        public bool Aktif { get; set; }
    }
}
