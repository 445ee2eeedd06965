using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System;
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Cash slip header in a per-period table. FisNumarasi is required but has no unique index.
    /// IsyeriId is required.
    /// </summary>
    [DynamicTable("KasaFisi", TabloTuru.Donem)]
    public class KasaFisi : BaseEntity
    {
        /// <summary>
        /// Kasa Fış Türü
        /// </summary>
        public KasaFisiTuru Tur { get; set; }
        /// <summary>
        /// Fiş numarası
        /// </summary>
        [Required, MaxLength(50)]
        public string FisNumarasi { get; set; }
        /// <summary>
        /// Fiş tarihi
        /// </summary>
        public DateTime Tarih { get; set; }
        /// <summary>
        /// İşyeri Id
        /// </summary>
        public int IsyeriId { get; set; }
        /// <summary>
        /// Açıklama
        /// </summary>
        [MaxLength(200)]
        public string Aciklama { get; set; }

        public virtual Isyeri Isyeri { get; set; }
    }
}
