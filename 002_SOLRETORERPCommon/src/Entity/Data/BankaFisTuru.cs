using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Banka fisi Tur
    /// </summary>
    public enum BankaFisTuru : byte
    {
        /// <summary>
        /// Gelen havale
        /// </summary>
        [Display(Name = "Gelen Havale")]
        GelenHavale = 1,
        /// <summary>
        /// Gonderilen havale
        /// </summary>
        [Display(Name = "Gönderilen Havale")]
        GonderilenHavale = 2,
        /// <summary>
        /// Banka Virman Fişi
        /// </summary>
        [Display(Name = "Banka Virman Fişi")]
        BankaVirmanFisi = 3,

        /// <summary>
        /// Cari kredi kartı çekim fişi
        /// </summary>
        [Display(Name = "Cari Kredi Kartı Çekim Fişi")]
        CariKrediKartiCekimFisi = 11,
        /// <summary>
        /// Firma kredi kartı çekim fişi
        /// </summary>
        [Display(Name = "Firma Kredi Kartı Çekim Fişi")]
        FirmaKrediKartiCekimFisi = 12,
        /// <summary>
        /// Cari kredi kartı tahsil fişi
        /// </summary>
        [Display(Name = "Cari Kredi Kartı Tahsil Fişi")]
        CariKrediKartiTahsilFisi = 13,
        /// <summary>
        /// Firma kredi kartı tahsil fişi
        /// </summary>
        [Display(Name = "Firma Kredi Kartı Tahsil Fişi")]
        FirmaKrediKartiTahsilFisi = 14
    }
}
