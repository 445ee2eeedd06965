/*
 * One bank movement row flattened for a grid: each foreign key sits beside its display text, and
 * Modul and Tur arrive as text rather than the entity's enum and byte.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Banka hareketi satırı
    /// </summary>
    public class BankaHareketiView
    {
        public int Id { get; set; }
        /// <summary>
        /// With Modul, this names the source slip row, as ReferansId does on BankaHareketi.
        /// </summary>
        public int ReferansId { get; set; }
        public string Modul { get; set; }
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public int BankaId { get; set; }
        public string Banka { get; set; }
        public int BankaHesabiId { get; set; }
        public string BankaHesabi { get; set; }
        /// <summary>
        /// Nullable, like the entity's CariKartId, so a movement may have no account card.
        /// </summary>
        public int? CariKartId { get; set; }
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        /// <summary>
        /// A single balance figure in place of the entity's separate Borc and Alacak columns.
        /// </summary>
        public double Bakiye { get; set; }
        public int IsyeriId { get; set; }
        public string Isyeri { get; set; }
        public int? KasaId { get; set; }
        public string Kasa { get; set; }
        public string Aciklama { get; set; }
        public bool Aktif { get; set; }
    }
}
