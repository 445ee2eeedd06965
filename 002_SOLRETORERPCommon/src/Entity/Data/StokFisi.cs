using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System;
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Stock slip header in a per-period table. CariKartId is nullable, so a slip can have no
    /// account. FisNumarasi has no unique index.
    /// </summary>
    [DynamicTable("StokFisi", TabloTuru.Donem)]
    public class StokFisi : BaseEntity
    {
        /// <summary>
        /// Stok Fiş Türü
        /// </summary>
        public StokFisiTuru Tur { get; set; }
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
        /// Cari Kart Id
        /// </summary>
        public int? CariKartId { get; set; }
        /// <summary>
        /// Açıklama
        /// </summary>
        [MaxLength(255)]
        public string Aciklama { get; set; }

        public virtual CariKart CariKart { get; set; }
    }
}
