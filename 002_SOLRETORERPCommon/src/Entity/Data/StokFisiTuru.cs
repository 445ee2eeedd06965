using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Stok fisi Tur
    /// </summary>
    public enum StokFisiTuru : byte
    {
        /// <summary>
        /// Devir fisi
        /// </summary>
        [Display(Name = "Devir Fişi")]
        DevirFisi = 1,
        /// <summary>
        /// Sayim Fazlasi Fisi
        /// </summary>
        [Display(Name = "Sayım Fazlası Fişi")]
        SayimFazlasiFisi = 2,
        /// <summary>
        /// Sayim Eksigi Fisi
        /// </summary>
        [Display(Name = "Sayım Eksiği Fişi")]
        SayimEksigiFisi = 3,
        /// <summary>
        /// Depo Transferi
        /// </summary>
        [Display(Name = "Virman Fişi")]
        VirmanFisi = 4
    }
}
