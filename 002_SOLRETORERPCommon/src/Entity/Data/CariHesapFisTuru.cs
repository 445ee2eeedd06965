using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Cari hesap fisi Tur
    /// </summary>
    public enum CariHesapFisTuru : byte
    {
        /// <summary>
        /// Nakit tahsilati
        /// </summary>
        [Display(Name = "Nakit Tahsilatı")]
        NakitTahsilat = 1,
        /// <summary>
        /// Nakit odeme
        /// </summary>
        [Display(Name = "Nakit Ödeme")]
        NakitOdeme = 2,
        /// <summary>
        /// Borc dekontu
        /// </summary>
        [Display(Name = "Borç Dekontu")]
        BorcDekontu = 3,
        /// <summary>
        /// Alacak dekontu
        /// </summary>
        [Display(Name = "Alacak Dekontu")]
        AlacakDekontu = 4,
        /// <summary>
        /// Virman Fisi
        /// </summary>
        [Display(Name = "Virman Fişi")]
        VirmanFisi = 5,
        /// <summary>
        /// Acilis Fisi
        /// </summary>
        [Display(Name = "Açılış Fişi")]
        AcilisFisi = 6,

        /// <summary>
        /// Basit borc dekontu
        /// </summary>
        [Display(Name = "Borç Dekontu")]
        BasitBorcDekontu = 11,
        /// <summary>
        /// Basit tahsilat
        /// </summary>
        [Display(Name = "Tahsilat")]
        BasitTahsilat = 12
    }
}
