using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Cari hesap hareketi modül
    /// </summary>
    public enum CariHesapHareketiModul : byte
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
        /// Banka hareketi
        /// </summary>
        [Display(Name = "Banka Hareketi")]
        BankaHareketi = 5
    }
}
