/*
 * One stock movement row with HareketView's audit columns; the stock, unit, workplace and
 * warehouse keys are each paired with display text, alongside quantity, unit price and amount.
 */
using System;
using SOLRETOR.ERP.Common.View.Core;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Stok hareketi satırı
    /// </summary>
    public class StokHareketiView : HareketView
    {
        public int Id { get; set; }
        public int ReferansId { get; set; }
        public string Modul { get; set; }
        /// <summary>
        /// For movements from a waybill invoice, this text can come from
        /// IrsaliyeFaturaView.GetTurAciklama, which reads the stored byte as a FaturaTuru.
        /// </summary>
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public int StokId { get; set; }
        public string StokKodu { get; set; }
        public string StokAciklamasi { get; set; }
        public int BirimId { get; set; }
        public string Birim { get; set; }
        public double BirimFiyat { get; set; }
        public double Tutar { get; set; }
        /// <summary>
        /// Miktar, BirimFiyat and Tutar are separate fields, each filled on its own.
        /// </summary>
        public double Miktar { get; set; }
        public int IsyeriId { get; set; }
        public string Isyeri { get; set; }
        public int DepoId { get; set; }
        public string Depo { get; set; }
        public bool Aktif { get; set; }
    }
}
