using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Banka hesap türü
    /// </summary>
    public enum BankaHesapTuru : byte
    {
        /// <summary>
        /// Ticari hesap
        /// </summary>
        [Display(Name = "Ticari Hesap")]
        TicariHesap = 1,
        /// <summary>
        /// Kredi kartı blokesi hesabı
        /// </summary>
        [Display(Name = "Kredi Kartı Bloke Hesabı")]
        KrediKartiBlokeHesabi = 2
    }
}
