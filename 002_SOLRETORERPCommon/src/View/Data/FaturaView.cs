/*
 * One invoice list row, with HareketView's audit columns, the account card's code and title beside
 * its key, and type and status as text.
 */
using System;
using SOLRETOR.ERP.Common.View.Core;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Fatura listesinin satırı
    /// </summary>
    public class FaturaView : HareketView
    {
        public int Id { get; set; }
        public string Tur { get; set; }
        public string Durum { get; set; }
        public DateTime Tarih { get; set; }
        public string FaturaNumarasi { get; set; }
        public string BelgeNumarasi { get; set; }
        /// <summary>
        /// Nullable, so a row may have no account card, and then its code and title columns have
        /// nothing to show.
        /// </summary>
        public int? CariKartId { get; set; }
        public string CariHesapKodu { get; set; }
        public string CariHesapUnvani { get; set; }
        public bool KDVDahil { get; set; }
        public double NetTutar { get; set; }
        public double ToplamIndirim { get; set; }
        public DateTime? SevkTarihi { get; set; }
    }
}
