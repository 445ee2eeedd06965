using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Kasa hareketi modül
    /// </summary>
    public enum KasaHareketiModul : byte
    {
        /// <summary>
        /// Fatura
        /// </summary>
        [Display(Name = "Fatura")]
        Fatura = 1,
        /// <summary>
        /// Cari hesap fişi
        /// </summary>
        [Display(Name = "Cari Hesap Fişi")]
        CariHesapFisi = 2,

        /// <summary>
        /// Stored as a byte in KasaHareketi.Modul, so existing values must not be renumbered.
        /// </summary>
        [Display(Name = "Kasa Fişi")]
        KasaFisi = 5
    }
}
