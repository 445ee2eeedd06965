using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Banka hareketi modül
    /// </summary>
    public enum BankaHareketiModul
    {
        /// <summary>
        /// Kasa fişi
        /// </summary>
        [Display(Name = "Kasa Fişi")]
        KasaFisi = 4,
        /// <summary>
        /// Banka fisi
        /// </summary>
        [Display(Name = "Banka Fişi")]
        BankaFisi = 5
    }
}
