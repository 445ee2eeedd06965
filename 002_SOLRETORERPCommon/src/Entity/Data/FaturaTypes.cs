using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Fatura tür
    /// </summary>
    public enum FaturaTuru : byte
    {
        /// <summary>
        /// Alış faturası
        /// </summary>
        [Display(Name = "Alış Faturası")]
        AlisFaturasi = 1,
        /// <summary>
        /// Satış faturası
        /// </summary>
        [Display(Name = "Satış Faturası")]
        SatisFaturasi = 2
    }

    /// <summary>
    /// Fatura durum
    /// </summary>
    public enum FaturaDurumu : byte
    {
        /// <summary>
        /// Values start at 1, so an unset Durum of 0 matches neither value.
        /// </summary>
        [Display(Name = "Sevk Edilmedi")]
        SevkEdilmedi = 1,
        /// <summary>
        /// Sits alongside the nullable Fatura.SevkTarihi.
        /// </summary>
        [Display(Name = "Sevk Edildi")]
        SevkEdildi = 2
    }

    /// <summary>
    /// Fatura satırı türü
    /// </summary>
    public enum FaturaSatiriTuru : byte
    {
        /// <summary>
        /// Normal malzeme
        /// </summary>
        [Display(Name = "Malzeme")]
        Malzeme = 1
    }
}
