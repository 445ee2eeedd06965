using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System;
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Account card movement in a per-period table. Modul and ReferansId name the source row
    /// (invoice, account slip or bank movement) without a foreign key.
    /// </summary>
    [DynamicTable("CariHesapHareketi", TabloTuru.Donem)]
    public class CariHesapHareketi : BaseEntity
    {
        public CariHesapHareketiModul Modul { get; set; }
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
        /// Cari Kart Id
        /// </summary>
        public int CariKartId { get; set; }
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

        public virtual CariKart CariKart { get; set; }
        public virtual Isyeri Isyeri { get; set; }
        public virtual Kasa Kasa { get; set; }
    }
}
