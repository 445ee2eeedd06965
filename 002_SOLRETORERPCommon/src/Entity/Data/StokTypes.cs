using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Stok türü
    /// </summary>
    public enum StokTuru
    {
        /// <summary>
        /// Malzeme
        /// </summary>
        [Display(Name = "Malzeme")]
        Malzeme = 1
    }

    /// <summary>
    /// Stok fiyat kartı türü
    /// </summary>
    public enum StokFiyatKartiTuru : byte
    {
        /// <summary>
        /// Alış fiyat kartı
        /// </summary>
        [Display(Name = "Alış Fiyat Kartı")]
        AlisFiyatKarti = 1,
        /// <summary>
        /// Satış fiyat kartı
        /// </summary>
        [Display(Name = "Satış Fiyat Kartı")]
        SatisFiyatKarti = 2
    }
}
