/*
 * One cash slip list row, with type and workplace as text.
 */
using System;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Kasa fişi listesinin satırı
    /// </summary>
    public class KasaFisiView
    {
        public int Id { get; set; }
        /// <summary>
        /// The enum value beside the Modul text lets code test the source module without parsing
        /// display text.
        /// </summary>
        public KasaHareketiModul ModulId { get; set; }
        public string Modul { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string Tur { get; set; }
        public string Aciklama { get; set; }
        public double Bakiye { get; set; }
        public string Isyeri { get; set; }
    }
}
