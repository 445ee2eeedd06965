using SOLRETOR.ERP.Common.Attributes.EntityFramework;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Invoice header, stored in a per-period table (RD_01_Fatura while DONEM is 1). The unique
    /// index on FaturaNumarasi applies only within that table, so the same number can appear in
    /// another period's table. BelgeNumarasi may be empty but not null. Totals and the five general
    /// discount pairs are stored as set; nothing in this class derives them.
    /// </summary>
    [DynamicTable("Fatura", TabloTuru.Donem)]
    public class Fatura : BaseEntity
    {
        /// <summary>
        /// Fatura tür
        /// </summary>
        public FaturaTuru Tur { get; set; }
        /// <summary>
        /// Fatura numarası
        /// </summary>
        [Required, Index(IsUnique = true), MaxLength(50)]
        public string FaturaNumarasi { get; set; }
        /// <summary>
        /// Belge numarası
        /// </summary>
        [Required(AllowEmptyStrings = true), MaxLength(50)]
        public string BelgeNumarasi { get; set; }
        /// <summary>
        /// Fatura tarihi
        /// </summary>
        public DateTime Tarih { get; set; }
        /// <summary>
        /// Cari Kart Id
        /// </summary>
        public int? CariKartId { get; set; }
        /// <summary>
        /// Depo Id
        /// </summary>
        public int DepoId{ get; set; }
        /// <summary>
        /// KDV Dahil
        /// </summary>
        public bool KDVDahil { get; set; }
        /// <summary>
        /// Fatura durum
        /// </summary>
        public FaturaDurumu Durum { get; set; }
        /// <summary>
        /// Sevk tarihi
        /// </summary>
        public DateTime? SevkTarihi { get; set; }
        /// <summary>
        /// Kasa Id
        /// </summary>
        public int? KasaId { get; set; }
        /// <summary>
        /// Genel indirim yüzde 1
        /// </summary>
        public double GenelIndirimYuzdesi1 { get; set; }
        /// <summary>
        /// Genel indirim tutarı 1
        /// </summary>
        public double GenelIndirimTutari1 { get; set; }
        /// <summary>
        /// Genel indirim yüzde 2
        /// </summary>
        public double GenelIndirimYuzdesi2 { get; set; }
        /// <summary>
        /// Genel indirim tutarı 2
        /// </summary>
        public double GenelIndirimTutari2 { get; set; }
        /// <summary>
        /// Genel indirim yüzde 3
        /// </summary>
        public double GenelIndirimYuzdesi3 { get; set; }
        /// <summary>
        /// Genel indirim tutarı 3
        /// </summary>
        public double GenelIndirimTutari3 { get; set; }
        /// <summary>
        /// Genel indirim yüzde 4
        /// </summary>
        public double GenelIndirimYuzdesi4 { get; set; }
        /// <summary>
        /// Genel indirim tutarı 4
        /// </summary>
        public double GenelIndirimTutari4 { get; set; }
        /// <summary>
        /// Genel indirim yüzde 5
        /// </summary>
        public double GenelIndirimYuzdesi5 { get; set; }
        /// <summary>
        /// Genel indirim tutarı 5
        /// </summary>
        public double GenelIndirimTutari5 { get; set; }
        /// <summary>
        /// Toplam Tutar
        /// </summary>
        public double ToplamTutar { get; set; }
        /// <summary>
        /// Toplam KDV
        /// </summary>
        public double ToplamKDV { get; set; }
        /// <summary>
        /// Toplam İndirim
        /// </summary>
        public double ToplamIndirim { get; set; }
        /// <summary>
        /// Net Tutar
        /// </summary>
        public double NetTutar { get; set; }
        /// <summary>
        /// Açıklama
        /// </summary>
        [MaxLength(255)]
        public string Aciklama { get; set; }

        /// <summary>
        /// CariKart and Kasa are optional because their keys are nullable. Depo is required because
        /// DepoId is not.
        /// </summary>
        public virtual CariKart CariKart { get; set; }
        public virtual Depo Depo { get; set; }
        public virtual Kasa Kasa { get; set; }

        /// <summary>
        /// Private setter: callers add and remove lines but cannot replace the collection. EF fills
        /// it on load.
        /// </summary>
        public virtual ICollection<FaturaSatiri> Satirlar { get; private set; }

        public Fatura()
        {
            // A new invoice starts with an empty, non-null line set.
            Satirlar = new HashSet<FaturaSatiri>();
        }
    }
}
