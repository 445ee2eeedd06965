/*
 * One account slip list row; it inherits the audit columns from HareketView and shows type and
 * workplace as text.
 */
using System;
using SOLRETOR.ERP.Common.View.Core;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Cari hesap fişi listesinin satırı
    /// </summary>
    public class CariHesapFisiView : HareketView
    {
        public int Id { get; set; }
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string Aciklama { get; set; }
        public double Borc { get; set; }
        public double Alacak { get; set; }
        public double Bakiye { get; set; }
        public string Isyeri { get; set; }
        /// <summary>
        /// A flag in place of the entity's nullable KasaId, which is null when the slip moves no
        /// cash.
        /// </summary>
        public bool KasaHareketi { get; set; }
    }
}
