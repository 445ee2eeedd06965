using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Kasa fisi Tur
    /// </summary>
    public enum KasaFisiTuru : byte
    {
        /// <summary>
        /// Bankaye Yatirilan
        /// </summary>
        [Display(Name = "Bankaya Yatırılan")]
        BankayaYatirilan = 1,
        /// <summary>
        /// Bankadan Cekilen
        /// </summary>
        [Display(Name = "Bankadan Çekilen")]
        BankadanCekilen = 2,
        /// <summary>
        /// Kasadan Kasaya Transfer
        /// </summary>
        [Display(Name = "Kasadan Kasaya Transfer")]
        KasadanKasayaTransfer = 3
    }
}
