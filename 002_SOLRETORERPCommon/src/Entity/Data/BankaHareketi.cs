using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System;
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Bank account movement in a per-period table. Modul and ReferansId name the source row
    /// (bank slip or cash slip) without a foreign key.
    /// </summary>
    [DynamicTable("BankaHareketi", TabloTuru.Donem)]
    public class BankaHareketi : BaseEntity
    {
        public BankaHareketiModul Modul { get; set; }
        public int ReferansId { get; set; }
        public byte Tur { get; set; }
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
        /// Banka hesabı Id
        /// </summary>
        public int BankaHesabiId { get; set; }
        /// <summary>
        /// Cari Kart Id
        /// </summary>
        public int? CariKartId { get; set; }
        /// <summary>
        /// Borç
        /// </summary>
        public double Borc { get; set; }
        /// <summary>
        /// Alacak
        /// </summary>
        public double Alacak { get; set; }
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
        /// The paired movement of a credit card draw and its collection.
        /// </summary>
        public int? CaprazHareketId { get; set; }

        public virtual BankaHesabi BankaHesabi { get; set; }
        public virtual CariKart CariKart { get; set; }
        public virtual Isyeri Isyeri { get; set; }
        public virtual Kasa Kasa { get; set; }
        public virtual BankaHareketi CaprazHareket { get; set; }
    }
}
