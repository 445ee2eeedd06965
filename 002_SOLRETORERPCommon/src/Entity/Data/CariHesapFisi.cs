using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Account slip header in a per-period table; its lines are CariHesapHareketi rows whose Modul
    /// is CariHesapFisi. KasaId is null when the slip moves no cash.
    /// </summary>
    [DynamicTable("CariHesapFisi", TabloTuru.Donem)]
    public class CariHesapFisi : BaseEntity
    {
        /// <summary>
        /// Cari hesap fiş türü
        /// </summary>
        public CariHesapFisTuru Tur { get; set; }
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
        /// Açıklama
        /// </summary>
        [MaxLength(200)]
        public string Aciklama { get; set; }
        /// <summary>
        /// İşyeri Id
        /// </summary>
        public int IsyeriId { get; set; }
        /// <summary>
        /// Kasa Id
        /// </summary>
        public int? KasaId { get; set; }
        /// <summary>
        /// Özel kod Id
        /// </summary>
        public int? OzelKodId { get; set; }
        /// <summary>
        /// Yetki kodu Id
        /// </summary>
        public int? YetkiKoduId { get; set; }

        public virtual Isyeri Isyeri { get; set; }
        public virtual Kasa Kasa { get; set; }
        public virtual OzelKod OzelKod { get; set; }
        public virtual OzelKod YetkiKodu { get; set; }
    }
}
