using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Bank slip header in a per-period table; its lines are BankaHareketi rows whose Modul is
    /// BankaFisi and whose ReferansId is this Id.
    /// </summary>
    [DynamicTable("BankaFisi", TabloTuru.Donem)]
    public class BankaFisi : BaseEntity
    {
        /// <summary>
        /// Banka fiş türü
        /// </summary>
        public BankaFisTuru Tur { get; set; }
        /// <summary>
        /// Fiş numarası
        /// </summary>
        [Required, Index(IsUnique = true), MaxLength(50)]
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
        /// Özel kod Id
        /// </summary>
        public int? OzelKodId { get; set; }
        /// <summary>
        /// Açıklama
        /// </summary>
        [MaxLength(200)]
        public string Aciklama { get; set; }
        /// <summary>
        /// Toplam borç
        /// </summary>
        public double ToplamBorc { get; set; }
        /// <summary>
        /// Toplam alacak
        /// </summary>
        public double ToplamAlacak { get; set; }

        public virtual Isyeri Isyeri { get; set; }
        public virtual OzelKod OzelKod { get; set; }
    }
}
