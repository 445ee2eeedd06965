using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Stok hareketi modül
    /// </summary>
    public enum StokHareketiModul : byte
    {
        /// <summary>
        /// Fatura satiri
        /// </summary>
        [Display(Name = "Fatura Satırı")]
        FaturaSatiri = 1,
        /// <summary>
        /// İrsaliyeli fatura
        /// </summary>
        [Display(Name = "İrsaliyeli Fatura")]
        IrsaliyeFatura = 2,
        /// <summary>
        /// Stok fisi
        /// </summary>
        [Display(Name = "Stok Fişi")]
        StokFisi = 3
    }
}
